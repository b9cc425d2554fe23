// Stand-in for WatiN.Core, the library that drives Internet Explorer, which no package registry
// serves and which needs a Windows browser. Only what 001_NordaVan's ProcessHTML calls is here: a
// plain browser that opens a local page file and hands back its HTML as loaded.
using System;
using System.IO;

namespace WatiN.Core
{
    public static class Settings
    {
        /// <summary>
        /// Whether opening a browser moves the mouse pointer to the top left of the screen. There
        /// is no pointer to move here: the value is kept and read by nobody.
        /// </summary>
        public static bool AutoMoveMousePointerToTopLeft { get; set; } = true;
    }

    /// <summary>
    /// A browser: GoTo loads a page, Html is the HTML of the page loaded.
    /// </summary>
    public class IE
    {
        string html;

        /// <summary>
        /// Whether the browser window shows; this browser has no window.
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Loads the page at url: a file path or a file:// address.
        /// </summary>
        public void GoTo(string url)
        {
            Uri uri;
            string path = url;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile)
                path = uri.LocalPath;
            html = File.ReadAllText(path);
        }

        /// <summary>
        /// Waits at most the given time for the page to complete; a page is complete once GoTo
        /// returns, so there is nothing to wait for.
        /// </summary>
        public void WaitForCompleteMS(int waitTimeout)
        {
        }

        /// <summary>
        /// The HTML of the page loaded; null before the first GoTo.
        /// </summary>
        public string Html
        {
            get { return html; }
        }

        public void Close()
        {
            html = null;
        }
    }
}
