/*
 * Renders an HTML string in a hidden Internet Explorer window driven by WatiN and returns the
 * markup the browser holds after loading it. Process writes the HTML to a temporary .htm file,
 * opens it, reads ie.Html, closes the browser and deletes the file. ProcessorState only holds
 * string names for states.
 */
using System;
using System.Linq;
using log4net;
using System.IO;
using System.Web;
using System.Windows.Forms;
using WatiN.Core;

namespace NordaVan
{
    class ProcessHTML
    {
        bool isdone = false;
        public bool stop = false;
        public string Process(string html)
        {
            try
            {
                // IE's mark-of-the-web comment makes the local file open under the zone of the
                // given address instead of the local machine zone.
                html = "<!-- saved from url=(0037)http://www.htmlrender.example/11.html -->\r\n" + html;             
                string fileName = Path.GetRandomFileName();
                string tempPath = string.Format("{0}{1}", Path.GetTempPath(), fileName);
                // GetTempPath ends with a separator, so a random name such as ab12cd34.xyz becomes
                // ab12cd34.htm in that folder.
                tempPath = Path.ChangeExtension(tempPath, "htm");

                File.WriteAllText(tempPath, html);

                string result = "";
                WatiN.Core.Settings.AutoMoveMousePointerToTopLeft = false;
                IE ie = null;
                try
                {
                    ie = new IE();
                    ie.Visible = false;
                    ie.GoTo(tempPath);
                    ie.WaitForCompleteMS(120);

                    result = ie.Html;

                    ie.Close();
                }
                catch (Exception)
                {
                    // A failed page still closes the hidden browser.
                    if (ie != null) ie.Close();
                }
                // The file is deleted whether or not the browser step worked; a throw here goes to
                // the outer catch.
                File.Delete(tempPath);

                // result stays empty if the browser fails, and the outer catch also returns empty,
                // so callers get "" for any failure.
                return result;
            }
            catch (Exception)
            {
                return "";

            }


        }
        static string captcha_lock = "captcha_lock";
    }

    public class ProcessorState
    {
        public const string Working = "working";
        public const string Error = "error";
        public const string Attention = "attention";
        public const string UserInput = "userInput";
        public const string Complete = "complate";
        public const string Aborted = "aborted";
        public const string Finished = "finished";
        public const string Hide = "hide";
    }

}
