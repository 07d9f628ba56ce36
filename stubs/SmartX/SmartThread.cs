// Stand-in for the maker's SmartX library: SmartThread (worker that repeatedly calls its
// UIThreadFunction handler on the UI thread until End) and ThreadArgs, written from the callers in
// src/, not from the real library.
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace SmartX
{
    /// <summary>Argument of SmartThread.UIThreadHandler (no member is used by the callers).</summary>
    public class ThreadArgs : EventArgs
    {
    }

    public class SmartThread : Component
    {
        public enum ThreadState { Stopped = 0, Running = 1 }

        public delegate void UIThreadHandler(ThreadArgs args);

        /// <summary>Called on the UI thread, synchronously, about every 100 ms while running.</summary>
        public event UIThreadHandler UIThreadFunction;

        private volatile ThreadState state = ThreadState.Stopped;
        private Thread worker;
        private int generation;

        public SmartThread(IContainer container)
        {
            container?.Add(this);
        }

        public ThreadPriority Priority { get; set; } = ThreadPriority.Normal;

        public ThreadState State => state;

        public void Start()
        {
            if (state == ThreadState.Running) return;
            Control ui = UiThread.Capture();
            int gen = Interlocked.Increment(ref generation);
            state = ThreadState.Running;
            worker = new Thread(() => Run(ui, gen)) { IsBackground = true, Priority = Priority, Name = "SmartThread" };
            worker.Start();
        }

        /// <summary>Stops the worker; callable from inside the handler (does not wait).</summary>
        public void End()
        {
            Interlocked.Increment(ref generation);
            state = ThreadState.Stopped;
        }

        private void Run(Control ui, int gen)
        {
            while (gen == Volatile.Read(ref generation))
            {
                UiThread.Send(ui, () =>
                {
                    if (gen == Volatile.Read(ref generation)) UIThreadFunction?.Invoke(new ThreadArgs());
                });
                Thread.Sleep(100);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) End();
            base.Dispose(disposing);
        }
    }
}
