// Stand-in for the maker's SmartX library: shared internal helpers (text layout, painting the
// background behind a control, COM port name mapping, raising events on the UI thread).
// Written from the callers in src/, not from the real library.
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SmartX
{
    internal static class Align
    {
        // Horizontal: 0 left, 1 center, 2 right. Vertical: 0 top, 1 middle, 2 bottom.
        public static StringFormat Format(int h, int v, bool wrap)
        {
            var f = new StringFormat();
            f.Alignment = h <= 0 ? StringAlignment.Near : h == 1 ? StringAlignment.Center : StringAlignment.Far;
            f.LineAlignment = v <= 0 ? StringAlignment.Near : v == 1 ? StringAlignment.Center : StringAlignment.Far;
            if (!wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            f.Trimming = StringTrimming.None;
            return f;
        }

        public static void DrawText(Graphics g, string text, Font font, Color color, Rectangle rect, int h, int v, bool wrap)
        {
            if (string.IsNullOrEmpty(text) || font == null) return;
            using (var brush = new SolidBrush(color))
            using (var format = Format(h, v, wrap))
            {
                g.DrawString(text, font, brush, rect, format);
            }
        }
    }

    internal static class Behind
    {
        // The background of a control with BackPictureBox/BackPictureBox2/BackPictureBox1: its own
        // colour when that is opaque and no back control is set, else what lies behind it.
        public static void PaintBackground(Control self, Graphics g, Control back, Control back2, Control back1)
        {
            if (self.BackColor.A < 255 || back != null || back2 != null)
                Paint(self, g, back, back2, back1);
            else
                using (var b = new SolidBrush(self.BackColor)) g.FillRectangle(b, self.ClientRectangle);
        }

        // Paints what lies behind 'self': the image of the given back control (a PictureBox or a
        // SmartGroupBox, as the designers set BackPictureBox/BackPictureBox2), else the parent's
        // background colour and image. Used for the pseudo-transparent look of the controls.
        public static void Paint(Control self, Graphics g, params Control[] backs)
        {
            Control parent = self.Parent;
            using (var b = new SolidBrush(parent != null ? parent.BackColor : SystemColors.Control))
                g.FillRectangle(b, self.ClientRectangle);

            Control src = null;
            Image img = null;
            foreach (Control c in backs)
            {
                img = ImageOf(c);
                if (img != null) { src = c; break; }
            }
            if (img == null && parent != null)
            {
                img = ImageOf(parent);
                if (img != null) src = parent;
            }
            if (img == null || src == null) return;

            try
            {
                Point pSelf = self.PointToScreen(Point.Empty);
                Point pSrc = src.PointToScreen(Point.Empty);
                if (!self.IsHandleCreated || !src.IsHandleCreated)
                {
                    // Fall back to the relative location when handles are not there yet.
                    pSelf = self.Location;
                    pSrc = src == parent ? Point.Empty : src.Location;
                }
                g.DrawImage(img, new Rectangle(pSrc.X - pSelf.X, pSrc.Y - pSelf.Y, img.Width, img.Height));
            }
            catch
            {
                // Painting the background is cosmetic only.
            }
        }

        private static Image ImageOf(Control c)
        {
            if (c == null) return null;
            if (c is SmartGroupBox gb) return gb.Image;
            if (c is PictureBox pb) return pb.Image;
            return c.BackgroundImage;
        }
    }

    internal static class ComPort
    {
        // COMn is mapped to a device path through the environment variable SMARTX_COMn
        // (e.g. SMARTX_COM2=/tmp/ttyBoard). Without the variable the name is used as given.
        public static string DevicePath(string name)
        {
            string v = Environment.GetEnvironmentVariable("SMARTX_" + name.ToUpperInvariant());
            return string.IsNullOrEmpty(v) ? name : v;
        }

        // Opens the port. Under Mono, SerialPort.Open also sets the DTR/RTS lines, which pseudo
        // terminals (used in place of real ports, e.g. made by socat or a simulator) refuse with
        // "Inappropriate ioctl for device". For them the device is opened and configured with
        // Mono's own serial helpers, without touching the modem lines, and handed to the
        // SerialPort, which then reads and writes as usual.
        public static void Open(SerialPort port)
        {
            try
            {
                port.Open();
            }
            catch (IOException) when (!port.IsOpen && Type.GetType("Mono.Runtime") != null)
            {
                if (!MonoOpenWithoutModemLines(port)) throw;
            }
        }

        private static bool MonoOpenWithoutModemLines(SerialPort port)
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            Type streamType = typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream");
            MethodInfo openSerial = streamType?.GetMethod("open_serial", Any);
            MethodInfo closeSerial = streamType?.GetMethod("close_serial", Any);
            MethodInfo setAttributes = streamType?.GetMethod("set_attributes", Any);
            FieldInfo fdField = streamType?.GetField("fd", Any);
            FieldInfo readTimeoutField = streamType?.GetField("read_timeout", Any);
            FieldInfo writeTimeoutField = streamType?.GetField("write_timeout", Any);
            FieldInfo portStream = typeof(SerialPort).GetField("stream", Any);
            FieldInfo portIsOpen = typeof(SerialPort).GetField("is_open", Any);
            if (openSerial == null || closeSerial == null || setAttributes == null || fdField == null
                || readTimeoutField == null || writeTimeoutField == null || portStream == null || portIsOpen == null)
                return false;

            int fd = (int)openSerial.Invoke(null, new object[] { port.PortName });
            if (fd == -1) return false;
            bool ok = false;
            try
            {
                if (!(bool)setAttributes.Invoke(null, new object[] { fd, port.BaudRate, port.Parity, port.DataBits, port.StopBits, port.Handshake }))
                    return false;
                object stream = FormatterServices.GetUninitializedObject(streamType);
                fdField.SetValue(stream, fd);
                readTimeoutField.SetValue(stream, port.ReadTimeout);
                writeTimeoutField.SetValue(stream, port.WriteTimeout);
                portStream.SetValue(port, stream);
                portIsOpen.SetValue(port, true);
                ok = true;
                return true;
            }
            finally
            {
                if (!ok) closeSerial.Invoke(null, new object[] { fd });
            }
        }

        // One byte per character for characters below 256 (the protocols are byte oriented).
        public static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
    }

    internal static class UiThread
    {
        [ThreadStatic] private static Control marshal;

        // A hidden control owned by the calling thread when it is a WinForms UI thread (else null);
        // events are later marshalled to that thread through it.
        public static Control Capture()
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext)) return null;
            if (marshal == null || marshal.IsDisposed)
            {
                var c = new Control { Visible = false };
                IntPtr forceHandle = c.Handle;
                marshal = c;
            }
            return marshal;
        }

        // Queues the call on the UI thread when there is one, else calls it on this thread.
        public static void Post(Control ui, Action a)
        {
            if (ui == null || ui.IsDisposed || !ui.IsHandleCreated) { Safe(a); return; }
            try { ui.BeginInvoke((MethodInvoker)(() => Safe(a))); }
            catch (Exception) { Safe(a); }
        }

        // Calls on the UI thread and waits for the call to return.
        public static void Send(Control ui, Action a)
        {
            if (ui == null || ui.IsDisposed || !ui.IsHandleCreated || !ui.InvokeRequired) { Safe(a); return; }
            try { ui.Invoke((MethodInvoker)(() => Safe(a))); }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        private static void Safe(Action a)
        {
            try { a(); }
            catch (Exception ex)
            {
                // An exception from a caller's handler must not kill the reader threads.
                Console.Error.WriteLine("SmartX: event handler threw: " + ex);
            }
        }
    }
}
