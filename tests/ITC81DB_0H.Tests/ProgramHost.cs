using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ITC81DB_0H.Tests
{
    /// <summary>
    /// Runs the program as Program.Main does (Application.Run(new FormMain())) on its own UI
    /// thread, in a new empty folder that holds its "SD Card" and "Flash Disk" files.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        private readonly Thread ui;
        public FormMain Form { get; private set; }
        public string Folder { get; }

        public ProgramHost(string folder = null)
        {
            Folder = folder ?? Path.Combine(Path.GetTempPath(), "itc81db_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            var shown = new ManualResetEventSlim();
            Exception failure = null;
            ui = new Thread(() =>
            {
                try
                {
                    Form = new FormMain();
                    Form.Shown += (s, e) => shown.Set();
                    Application.Run(Form);
                }
                catch (Exception e) { failure = e; shown.Set(); }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.Wait(TimeSpan.FromSeconds(60)), "the program did not show its window");
            if (failure != null) throw new Exception("the program failed to start", failure);
        }

        /// <summary>Runs the action on the program's UI thread.</summary>
        public void Ui(Action action) { Form.Invoke(action); }
        public T Ui<T>(Func<T> func) { return (T)Form.Invoke(func); }

        /// <summary>Lets the UI thread handle what is queued (serial events, timers).</summary>
        public void WaitFor(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!Ui(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            try { Form.Invoke(new Action(() => Form.Close())); } catch (Exception) { }
            ui.Join(TimeSpan.FromSeconds(10));
        }
    }
}
