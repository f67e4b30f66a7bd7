using GarraZo.Tools;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApp1.Tests
{
    /// <summary>
    /// What the tests share: one working folder, where the program's start seeded vitek.db, and
    /// a UI thread for each test whose every wait is bounded.
    /// </summary>
    static class Ui
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "vitek-tests-" + Guid.NewGuid());
        /// <summary>DbTools.Antibiotics as the first start left it, read right after seeding.</summary>
        public static readonly List<string> AntibioticsAfterStart;

        static Ui()
        {
            // A window's control touched from a worker thread then throws, as on Windows under a debugger.
            Control.CheckForIllegalCrossThreadCalls = true;
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
            DbTools.FillDictionary();
            AntibioticsAfterStart = DbTools.Antibiotics.Keys.ToList();
        }

        /// <summary>
        /// Runs the body on the one UI thread of the tests (Mono's WinForms posts to the thread of
        /// its first window) and closes the windows it left open.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Bodies.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromSeconds(90))) throw new TimeoutException("The UI did not finish in time");
            if (error != null) throw new Exception(error.Message, error);
        }

        static readonly BlockingCollection<Action> Bodies = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            var bodies = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (var body in bodies.GetConsumingEnumerable()) body();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return bodies;
        }

        /// <summary>Pumps messages until the condition holds; throws after the time given.</summary>
        public static void Until(Func<bool> condition, int seconds = 20)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("Waited in vain");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers the next modal window: types the text into its focused box, when given, and
        /// presses the button; gives the window's caption. A window left open is closed.
        /// </summary>
        public static Func<string> Answer(string text, string button)
        {
            string caption = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            var end = DateTime.Now.AddSeconds(20);
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal && o.Visible);
                if (form == null && DateTime.Now < end) return;
                timer.Dispose();
                if (form == null) return;
                caption = form.Text;
                if (text != null) form.ActiveControl.Text = text;
                var press = All<Button>(form).FirstOrDefault(o => o.Text == button);
                if (press == null || DateTime.Now > end) form.Close();
                else press.PerformClick();
            };
            timer.Start();
            return () => caption;
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T found) yield return found;
                foreach (var inner in All<T>(child)) yield return inner;
            }
        }

        public static T Find<T>(Control root, string text) where T : Control => All<T>(root).First(o => o.Text == text);

        public static ToolStripMenuItem Menu(Form form, string menu, string item) =>
            (ToolStripMenuItem)((ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().First(o => o.Text == menu))
                .DropDownItems.Cast<ToolStripItem>().First(o => o.Text == item);

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>Writes a file of the lines given in the working folder and gives its full path.</summary>
        public static string File(string name, params string[] lines)
        {
            var path = Path.Combine(Folder, name);
            System.IO.File.WriteAllLines(path, lines);
            return path;
        }
    }
}
