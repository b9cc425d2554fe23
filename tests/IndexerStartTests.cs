/*
 * Drives the main window Form1 in this process through its start, tray, toolbar and menu paths,
 * with UseIndexer written off to the registry before each test. Start builds the window with the
 * chosen show flag and pumps the message loop until its visibility matches. Private controls and
 * handlers are reached by reflection through Field and GetMethod. Tests that close the window call
 * KeepProcess first, and Dispose hides the tray icon, disposes the form and stops SingleInstance,
 * so each test leaves the shared static state as it found it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using MSIndexer;
using NordaVan;
using Xunit;

namespace Tests
{
    // 003's window as Program.Main starts it (UseIndexer off, so no indexing run), its toolbar and tray menu.
    public class IndexerStartTests : IDisposable
    {
        /// <summary>
        /// The window under test; it stays null until Start runs, which is why Dispose checks it.
        /// </summary>
        Form1 form;

        public IndexerStartTests()
        {
            // xUnit builds a new instance for every test, so this write happens before each one.
            MyRegistry.SetValue("UseIndexer", "False");
        }

        // The tray icon is taken down as Form1_FormClosed does; Mono would otherwise take it down
        // when the test domain unloads, on another thread, and fail.
        public void Dispose()
        {
            // This is skipped when Start never ran, or when the test already closed and disposed
            // the window.
            if (form != null && !form.IsDisposed)
            {
                Field<NotifyIcon>(form, "Tray").Visible = false;
                form.Dispose();
            }
            // This runs even when no form was made, so each test ends with SingleInstance stopped.
            SingleInstance.Stop();
        }

        void Start(bool show)
        {
            // Globals is static and shared by every test, so both flags are set again on each
            // start.
            MSIndexer.Globals.show = show;
            MSIndexer.Globals.allowclose = false;
            form = new Form1();
            form.Show();
            // Pump's result is ignored here, so a window that never reaches the wanted visibility
            // only shows up later as a failed assertion.
            Pump(() => form.Visible == show);
            Application.DoEvents();
        }

        // Form1_FormClosed ends the process; the tests that close the window keep theirs and only
        // take the tray icon down.
        void KeepProcess()
        {
            MethodInfo exit = typeof(Form1).GetMethod("Form1_FormClosed", BindingFlags.NonPublic | BindingFlags.Instance);
            // The lambda captures this local rather than the form field, because a test may call
            // Start again and replace form before this window closes.
            Form1 closing = form;
            // A new delegate to the same method on the same instance compares equal to the one the
            // designer added, so the -= finds and removes it.
            closing.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), closing, exit);
            closing.FormClosed += (s, e) => Field<NotifyIcon>(closing, "Tray").Visible = false;
        }

        T Field<T>(object o, string name)
        {
            // If no such field exists, GetField returns null and the call throws; a field of
            // another type throws on the cast.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static bool Pump(Func<bool> done)
        {
            // Polls every 20 ms and handles pending messages between checks, for at most 20
            // seconds. It returns done's last value so the caller can assert on it.
            for (DateTime end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
            return done();
        }

        // Answers the dialog of this type once it shows.
        static void Answer<T>(Action<T> answer) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // dialog runs its own message loop. That is why Answer must be called before the click
            // that opens the dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // The timer is disposed before answering, so no further tick can answer twice
                // while answer's clicks run.
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        [Fact]
        public void StartsInTheTrayAsDisabledAndASecondStartShowsItAndEnds()
        {
            TestDatabase.Load();
            Start(false);
            Assert.Equal("Status: Indexer is disabled", Field<LabelItem>(form, "lbStatus").Text);

            // The second copy is the same assembly run under mono, and the quotes keep a path with
            // spaces as one argument.
            Process second = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\"") { UseShellExecute = false });
            bool ended = second.WaitForExit(60000);
            // After 60 seconds a hung copy is killed so it does not outlive the test; the
            // assertion below still fails.
            if (!ended) second.Kill();
            Assert.True(ended);
            Assert.Equal(0, second.ExitCode);
            Assert.True(Pump(() => form.Visible));
        }

        [Fact]
        public void OptionsSavesTheSettingsAndRestarts()
        {
            Start(true);
            KeepProcess();
            // The dialog opens modally from the handler, so the answer is registered first and
            // runs inside that dialog's loop.
            Answer<OptionsForm>(options =>
            {
                Field<CheckBox>(options, "cbUseBLI").Checked = true;
                Field<TextBox>(options, "tbKeyBLI").Text = "bli-key";
                Field<TextBox>(options, "tbKeyINS").Text = "ins-key";
                Field<NumericUpDown>(options, "nudIndexerDelay").Value = 3;
                Field<Button>(options, "btnOK").PerformClick();
            });
            // The Options button is hidden in the designer; its handler is what a click runs.
            typeof(Form1).GetMethod("toolStripButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

            // The values are stored as strings: the checked box as "True" and the NumericUpDown
            // value 3 as "3".
            Assert.Equal("True", MyRegistry.GetValue("UseBLI"));
            Assert.Equal("bli-key", MyRegistry.GetValue("KeyBLI"));
            Assert.Equal("ins-key", MyRegistry.GetValue("KeyINS"));
            Assert.Equal("3", MyRegistry.GetValue("IndexerDelay"));
            Assert.True(form.IsDisposed);
            // Start succeeding shows that the restart left the single instance free for a new
            // process.
            Assert.True(SingleInstance.Start());
        }

        [Fact]
        public void SubmittedLinksAreQueuedForIndexing()
        {
            TestDatabase.Make();
            new DataManager().LoadDB();
            MSIndexer.Globals.dm = new DataManager();
            MSIndexer.Globals.dm.LoadDB_small();
            Start(true);
            Answer<ManualLinksForm>(links =>
            {
                // The input has a blank line and padded spaces. The expected result below shows
                // blank lines dropped and spaces trimmed.
                Field<TextBox>(links, "tbLinks").Text = "http://a.example.com/1\r\n\r\n  http://b.example.com/2  \r\n";
                Field<Button>(links, "btnSubmit").PerformClick();
            });
            Field<ButtonItem>(form, "buttonItem1").PerformClick();

            // Both sides are sorted, so the order in which links are stored does not matter.
            Assert.Equal(new[] { "http://a.example.com/1", "http://b.example.com/2" },
                MSIndexer.Globals.dm.GetLinks(DateTime.Today).Rows.Cast<dsMain.LinkManagerRow>().Select(r => r.link).OrderBy(l => l).ToArray());
        }

        [Fact]
        public void RunAtStartupWritesAndRemovesTheRunEntry()
        {
            Start(true);
            ToolStripMenuItem item = Field<ToolStripMenuItem>(form, "runAtstartupToolStripMenuItem");
            // The option must start off: the first click turns it on and writes the quoted
            // executable path with a minimized argument, and the second click below turns it off
            // again.
            item.PerformClick();
            RegistryKey run = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            Assert.Equal("\"" + Application.ExecutablePath + "\" minimized", run.GetValue("NordaVan Indexer"));
            Assert.Equal("1", MyRegistry.GetValue("IndexerStartup"));

            item.PerformClick();
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").GetValue("NordaVan Indexer"));
            Assert.Equal("0", MyRegistry.GetValue("IndexerStartup"));
        }

        [Fact]
        public void ClosingGoesToTheTrayAndRestoreBringsItBack()
        {
            Start(true);
            // With allowclose false, Close hides the window instead of disposing it.
            form.Close();
            Assert.False(form.IsDisposed);
            Assert.False(form.Visible);

            Field<ToolStripMenuItem>(form, "restoreToolStripMenuItem").PerformClick();
            // Restoring takes effect through window messages, so the test pumps until the window
            // is both visible and in the normal state.
            Assert.True(Pump(() => form.Visible && form.WindowState == FormWindowState.Normal));
        }

        [Fact]
        public void ExitClosesAndRestartHandsTheSingleInstanceOn()
        {
            Start(true);
            KeepProcess();
            bool closed = false;
            form.FormClosed += (s, e) => closed = true;
            Field<ButtonItem>(form, "toolStripButton2").PerformClick();
            Assert.True(closed);
            Assert.True(form.IsDisposed);
            // SingleInstance is stopped by hand so the second Start begins as a fresh start would.
            SingleInstance.Stop();

            Start(true);
            KeepProcess();
            // This is the restart button. Like Exit, it disposes the window, but it must also
            // leave the single instance free.
            Field<ButtonItem>(form, "toolStripButton13").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.True(SingleInstance.Start());
        }
    }
}
