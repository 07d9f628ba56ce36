// Stand-in for the maker's SmartX library: SmartTimer (UI timer on System.Windows.Forms.Timer),
// written from the callers in src/, not from the real library.
using System;
using System.ComponentModel;

namespace SmartX
{
    public class SmartTimer : Component
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public SmartTimer(IContainer container)
        {
            container?.Add(this);
            timer.Tick += (s, e) => Tick?.Invoke(this, e);
        }

        /// <summary>Raised on the UI thread every Interval ms while started.</summary>
        public event EventHandler Tick;

        public int Interval
        {
            get => timer.Interval;
            set => timer.Interval = Math.Max(1, value);
        }

        public long StartTime { get; set; }
        public long EndTime { get; set; }
        public long NowMillisecond { get; set; }
        public int[] IntervalSeries { get; set; }

        public void Start() => timer.Start();
        public void Stop() => timer.Stop();

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
