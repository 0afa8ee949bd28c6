/*
 * Runs a program's form on its own STA thread with its own message loop and plays the POS against
 * the program's exchange folder. The constructor blocks until the loop first goes idle. After
 * that, every control access goes through On, which marshals the call onto that thread. Each wait
 * polls every 100 ms for up to 20 seconds. Test parallelization is off because NewFolder changes
 * the process-wide working directory that each program reads from.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bankterminal.Tests
{
    // Runs a program's form in its own message loop, as Main does, and plays the POS against its exchange folder.
    sealed class FormThread : IDisposable
    {
        public readonly string Folder;
        /// <summary>
        /// Captured right after the caller's NewFolder, so it names the temporary folder Dispose
        /// deletes; for BProxy this is the parent of Folder.
        /// </summary>
        string work = Environment.CurrentDirectory;
        Form form;
        Thread thread;

        public FormThread(string folder, Func<Form> create)
        {
            Folder = folder;
            var ready = new ManualResetEvent(false);
            Exception error = null;
            thread = new Thread(() =>
            {
                // A failing constructor sets ready at once and leaves the error for the test
                // thread to rethrow.
                try { form = create(); }
                catch (Exception e) { error = e; ready.Set(); return; }
                // The first idle message shows the loop is running and the form is up; later idle
                // messages only set the event again.
                Application.Idle += (s, e) => ready.Set();
                Application.Run(form);
            });
            // Windows Forms needs a single-threaded apartment; the background flag keeps a hung
            // loop from holding the process open.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(ready.WaitOne(20000), "the form did not start");
            if (error != null) throw error;
        }

        // A new temporary working folder for the next program.
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bankterminal-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            return dir;
        }

        /// <summary>
        /// Control.Invoke runs the call on the form's thread and waits for its value.
        /// </summary>
        public T On<T>(Func<T> call) { return (T)form.Invoke(call); }

        /// <summary>
        /// Searches all nested controls; a name with no match throws at [0].
        /// </summary>
        public Control Find(string name) { return On(() => form.Controls.Find(name, true)[0]); }

        public void Click(string name) { Control c = Find(name); On(() => { ((Button)c).PerformClick(); return 0; }); }

        public string Text(string name) { Control c = Find(name); return On(() => c.Text); }

        // Waits for the message box that the form shows over itself and answers it.
        public void Answer(DialogResult answer)
        {
            WaitFor(() => On(() =>
            {
                foreach (Form box in Application.OpenForms)
                    if (box != form) { box.DialogResult = answer; return true; }
                return false;
            }), "a message box");
        }

        // Waits until the named control, read on the form's thread, meets the condition.
        public void WaitFor(string name, Func<Control, bool> condition)
        {
            Control c = Find(name);
            WaitFor(() => On(() => condition(c)), name);
        }

        public void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }

        // Writes command.rq as the POS does (touch changes its attributes).
        public void Send(string command, bool touch)
        {
            string file = Path.Combine(Folder, "command.rq");
            File.WriteAllText(file, command + "\r\n");
            // Moves the last write time one second ahead, changing the file a second time after
            // its content is written.
            if (touch) File.SetLastWriteTimeUtc(file, DateTime.UtcNow.AddSeconds(1));
        }

        // Waits for result.res and takes it away.
        public string Result()
        {
            string res = Path.Combine(Folder, "result.res");
            // Also waits for command.rq to disappear, so a result.res present before the command
            // was taken is not read as its answer.
            WaitFor(() => File.Exists(res) && !File.Exists(Path.Combine(Folder, "command.rq")), "result.res");
            // Trailing line breaks are cut, so "0\r\n" reads as "0".
            string text = File.ReadAllText(res).TrimEnd('\r', '\n');
            File.Delete(res);
            return text;
        }

        public string Run(string command, bool touch)
        {
            Send(command, touch);
            return Result();
        }

        public void Dispose()
        {
            On(() => { form.Dispose(); return 0; });
            thread.Join(5000);
            // Moves the working directory out of the folder before deleting it.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(work, true);
        }
    }
}
