/*
 * Test harness. Run hands each test body to a single background STA thread that holds a
 * WindowsFormsSynchronizationContext. It waits until the body ends and rethrows any exception on
 * the caller. The other helpers make temporary folders, pages and sessions, and write the session
 * file before starting the program on it. They also pump messages while waiting, read the saved
 * session back and read controls from non-public fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Obsalin.Tests
{
    // Runs tests one after another on one thread with a Windows Forms message context, as Application.Run
    // gives the program (Mono's context posts to the thread that made the first one).
    static class Ui
    {
        /// <summary>
        /// Unbounded; the static thread consumes it for the life of the process.
        /// </summary>
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                // Set before any control exists, so that awaits inside the forms resume on this
                // thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in queue.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // The error is kept instead of escaping on the worker thread, so done is always
                // set and Run returns.
                queue.Add(() => { try { body(); } catch (Exception ex) { error = ex; } done.Set(); });
                done.Wait();
            }
            // Capture keeps the body's original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            // Pumps messages every 10 ms; the final check makes the result false on timeout.
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "obsalin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // A page with the lead's photo, as a file URL.
        public static string Page(string dir, string name)
        {
            string file = Path.Combine(dir, name + ".html");
            // The img src is relative, so it resolves to name.jpg beside the page; no image file
            // is written.
            File.WriteAllText(file, "<html><body><div class=\"image-gallery__slash\"><img src=\"" + name + ".jpg\"></div></body></html>");
            return new Uri(file).AbsoluteUri;
        }

        // Writes the session file and starts the program on it, as Program.Main does.
        public static FrmMenu Start(string dir, AppSession session)
        {
            string file = Path.Combine(dir, "session.json");
            File.WriteAllText(file, JsonConvert.SerializeObject(session));
            var menu = Program.Open(file);
            menu.Show();
            // Lets the shown windows handle their pending messages before the test checks them.
            Application.DoEvents();
            return menu;
        }

        public static AppSession Session(params string[] targets)
        {
            // The detail interval here is 0 to 0, unlike the default of 1 to 5 that the reset test
            // shows.
            var session = new AppSession("test", "tester", new AppSettings { IntervalDetailMin = 0, IntervalDetailMax = 0 });
            foreach (string url in targets) session.Targets.Add(new LeadTarget { TargetUrl = url, Name = "Shop" });
            return session;
        }

        public static AppSession Saved(FrmMenu menu)
            => JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(menu.LorvaVia.SessionFile));

        public static T Field<T>(object owner, string name)
            => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
