// Stand-in for the maker's SmartX library: SmartSplash (small animated "loading" window running on
// its own thread while the UI thread is busy), written from the callers in src/, not from the real
// library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartSplash : Component
    {
        private readonly object sync = new object();
        private Thread thread;
        private SplashWindow window;
        private bool finishRequested;

        public int AnimationInterval { get; set; } = 100;
        public bool CenterPosition { get; set; } = true;
        /// <summary>Name of the loading animation (shown as a caption here).</summary>
        public string LoadingImagePathname { get; set; }

        /// <summary>Shows the window on its own thread and returns at once.</summary>
        public void Start()
        {
            lock (sync)
            {
                if (thread != null) return;
                finishRequested = false;
                // Let the WinForms synchronization context belong to the calling (UI) thread before
                // the splash thread creates its window (Mono ties it to the first such thread).
                if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                    new WindowsFormsSynchronizationContext().Dispose();
                thread = new Thread(Run) { IsBackground = true, Name = "SmartSplash" };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
        }

        /// <summary>Closes the window; harmless when it is not shown.</summary>
        public void Finish()
        {
            Thread t;
            SplashWindow w;
            lock (sync)
            {
                finishRequested = true;
                t = thread;
                w = window;
                thread = null;
            }
            if (w != null)
            {
                try { w.BeginInvoke((MethodInvoker)w.Close); } catch { }
            }
            if (t != null && t != Thread.CurrentThread) t.Join(2000);
        }

        private void Run()
        {
            try
            {
                var w = new SplashWindow(Math.Max(20, AnimationInterval), CenterPosition);
                w.HandleCreated += (s, e) =>
                {
                    lock (sync)
                    {
                        window = w;
                        if (finishRequested) w.BeginInvoke((MethodInvoker)w.Close);
                    }
                };
                Application.Run(w);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SmartX: splash window failed: " + ex.Message);
            }
            finally
            {
                lock (sync) window = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Finish();
            base.Dispose(disposing);
        }

        private sealed class SplashWindow : Form
        {
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            private int frame;

            public SplashWindow(int interval, bool center)
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                TopMost = true;
                StartPosition = center ? FormStartPosition.CenterScreen : FormStartPosition.Manual;
                Size = new Size(220, 70);
                BackColor = Color.FromArgb(30, 30, 30);
                ForeColor = Color.White;
                Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold);
                DoubleBuffered = true;
                timer.Interval = interval;
                timer.Tick += (s, e) => { frame = (frame + 1) % 8; Invalidate(); };
                timer.Start();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                using (var p = new Pen(Color.Gray)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                for (int i = 0; i < 8; i++)
                {
                    int alpha = i == frame ? 255 : 80;
                    using (var b = new SolidBrush(Color.FromArgb(alpha, Color.DeepSkyBlue)))
                        g.FillEllipse(b, 20 + i * 23, Height - 24, 12, 12);
                }
                TextRenderer.DrawText(g, "Loading...", Font, new Rectangle(0, 6, Width, 30), ForeColor, TextFormatFlags.HorizontalCenter);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) timer.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
