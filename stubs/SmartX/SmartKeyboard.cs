// Stand-in for the maker's SmartX library: SmartKeyboard (on-screen keyboard embedded in a page,
// typing into its TargetInputObject), written from the callers in src/, not from the real library.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartKeyboard : Control
    {
        public enum KEYBOARDTYPES { ST_QWERTY = 0, English = ST_QWERTY }
        public enum KEYBOARDTHEMESTYLE { SK_LIGHTGRALY = 0, Flat = 1 }

        private enum KeyKind { Char, Back, Enter, Esc, Shift, Tab, Close }

        private sealed class Key
        {
            public string Label;
            public char Ch;
            public KeyKind Kind;
            public float Units;
            public Rectangle Bounds;
        }

        private static readonly MethodInfo onKeyPress =
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(KeyPressEventArgs) }, null);

        private readonly List<List<Key>> rows = new List<List<Key>>();
        private Key pressedKey;
        private bool shift;
        private bool tabKeyDisable;

        public SmartKeyboard()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            // Touching a key must leave the focus (and caret) in the target text box.
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
            BuildKeys();
        }

        /// <summary>Raised by the keyboard's close ("X") key.</summary>
        public event EventHandler OnXKeyClick;

        /// <summary>The text box the keys type into (key presses go through its KeyPress event).</summary>
        public Control TargetInputObject { get; set; }

        public KEYBOARDTYPES KeyboardType { get; set; }
        public KEYBOARDTHEMESTYLE ThemeStyle { get; set; }
        public bool ControlKeyDisable { get; set; }
        public bool DesignMinimize { get; set; }
        public bool HanYoungKeyDisable { get; set; }
        public bool TABKeyDisable { get => tabKeyDisable; set { tabKeyDisable = value; BuildKeys(); } }
        public Color FontColor { get; set; } = Color.Black;
        public Color PressFontColor { get; set; } = Color.White;
        public Color KeyFillColor { get; set; } = Color.WhiteSmoke;
        public Color PressKeyFillColor { get; set; } = Color.Gray;
        public Color KeyOutLineColor { get; set; } = Color.DimGray;
        public Color PressKeyOutLineColor { get; set; } = Color.Black;
        public int KeyOutLineWidth { get; set; } = 1;
        public Image KeyPressImage1 { get; set; }
        public Image KeyPressImage2 { get; set; }
        public Image KeyPressImage3 { get; set; }
        public Image KeyUpImage1 { get; set; }
        public Image KeyUpImage2 { get; set; }
        public Image KeyUpImage3 { get; set; }
        public Image SetBackimage { get; set; }
        public int LeftMargin { get; set; } = 5;
        public int TopMargin { get; set; } = 5;
        public bool RoundedCorners { get; set; }

        private void BuildKeys()
        {
            rows.Clear();
            rows.Add(Row("1234567890-=", new Key { Label = "Back", Kind = KeyKind.Back, Units = 1.5f }));
            var r1 = new List<Key>();
            if (!tabKeyDisable) r1.Add(new Key { Label = "Tab", Ch = '\t', Kind = KeyKind.Tab, Units = 1.5f });
            r1.AddRange(Row("qwertyuiop[]"));
            rows.Add(r1);
            var r2 = new List<Key> { new Key { Label = "Esc", Ch = (char)27, Kind = KeyKind.Esc, Units = 1.5f } };
            r2.AddRange(Row("asdfghjkl;'"));
            r2.Add(new Key { Label = "Enter", Ch = '\r', Kind = KeyKind.Enter, Units = 2f });
            rows.Add(r2);
            var r3 = new List<Key> { new Key { Label = "Shift", Kind = KeyKind.Shift, Units = 2f } };
            r3.AddRange(Row("zxcvbnm,./"));
            r3.Add(new Key { Label = "X", Kind = KeyKind.Close, Units = 1.5f });
            rows.Add(r3);
            rows.Add(new List<Key> { new Key { Label = "", Ch = ' ', Kind = KeyKind.Char, Units = 1f } });
            LayoutKeys();
            Invalidate();
        }

        private static List<Key> Row(string chars, params Key[] tail)
        {
            var list = new List<Key>();
            foreach (char c in chars) list.Add(new Key { Label = c.ToString(), Ch = c, Kind = KeyKind.Char, Units = 1f });
            list.AddRange(tail);
            return list;
        }

        private void LayoutKeys()
        {
            int left = Math.Max(0, LeftMargin), top = Math.Max(0, TopMargin);
            int w = Math.Max(1, Width - 2 * left), h = Math.Max(1, Height - 2 * top);
            int rowH = h / Math.Max(1, rows.Count);
            for (int ri = 0; ri < rows.Count; ri++)
            {
                List<Key> row = rows[ri];
                float units = 0;
                foreach (Key k in row) units += k.Units;
                float x = left;
                float unitW = w / units;
                if (ri == rows.Count - 1)
                {
                    // The space bar takes the middle half of the last row.
                    row[0].Bounds = new Rectangle(left + w / 4, top + ri * rowH + 1, w / 2, rowH - 2);
                    continue;
                }
                foreach (Key k in row)
                {
                    k.Bounds = new Rectangle((int)x + 1, top + ri * rowH + 1, (int)(unitW * k.Units) - 2, rowH - 2);
                    x += unitW * k.Units;
                }
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Shown over the page's other controls.
            if (Visible) BringToFront();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutKeys();
        }

        private Key HitTest(Point p)
        {
            foreach (List<Key> row in rows)
                foreach (Key k in row)
                    if (k.Bounds.Contains(p)) return k;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            pressedKey = HitTest(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Key k = pressedKey;
            pressedKey = null;
            Invalidate();
            if (k == null || HitTest(e.Location) != k) return;
            Press(k);
        }

        private void Press(Key k)
        {
            switch (k.Kind)
            {
                case KeyKind.Shift:
                    shift = !shift;
                    Invalidate();
                    return;
                case KeyKind.Close:
                    OnXKeyClick?.Invoke(this, EventArgs.Empty);
                    return;
                case KeyKind.Back:
                    SendChar('\b');
                    return;
                case KeyKind.Char:
                    char c = k.Ch;
                    if (shift) { c = ShiftOf(c); shift = false; Invalidate(); }
                    SendChar(c);
                    return;
                default:
                    SendChar(k.Ch);
                    return;
            }
        }

        private static char ShiftOf(char c)
        {
            if (char.IsLetter(c)) return char.ToUpperInvariant(c);
            const string plain = "1234567890-=[];',./", shifted = "!@#$%^&*()_+{}:\"<>?";
            int i = plain.IndexOf(c);
            return i >= 0 ? shifted[i] : c;
        }

        /// <summary>
        /// Delivers one key to the target as a real KeyPress (so the target's KeyPress handler sees
        /// Return and Escape); unless the handler marks it handled, printable characters are
        /// inserted at the caret and Backspace deletes before it.
        /// </summary>
        private void SendChar(char c)
        {
            Control target = TargetInputObject;
            if (target == null || target.IsDisposed) return;
            if (target.CanFocus && !target.Focused) target.Focus();

            var args = new KeyPressEventArgs(c);
            try { onKeyPress?.Invoke(target, new object[] { args }); }
            catch (TargetInvocationException ex) when (ex.InnerException != null) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
            if (args.Handled || target.IsDisposed) return;

            var tb = target as TextBoxBase;
            if (c == '\b')
            {
                if (tb != null)
                {
                    if (tb.SelectionLength == 0 && tb.SelectionStart > 0)
                    {
                        tb.SelectionStart -= 1;
                        tb.SelectionLength = 1;
                    }
                    tb.SelectedText = "";
                }
                else if (target.Text.Length > 0)
                    target.Text = target.Text.Substring(0, target.Text.Length - 1);
                return;
            }
            if (char.IsControl(c)) return;
            if (tb != null)
            {
                if (tb.MaxLength > 0 && tb.TextLength - tb.SelectionLength >= tb.MaxLength) return;
                tb.SelectedText = c.ToString();
            }
            else
                target.Text += c;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (SetBackimage != null) e.Graphics.DrawImage(SetBackimage, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = RoundedCorners ? SmoothingMode.AntiAlias : SmoothingMode.None;
            foreach (List<Key> row in rows)
                foreach (Key k in row)
                {
                    if (k.Bounds.Width <= 0 || k.Bounds.Height <= 0) continue;
                    bool down = k == pressedKey || (k.Kind == KeyKind.Shift && shift);
                    Image img = down ? KeyPressImage1 : KeyUpImage1;
                    if (img != null)
                        g.DrawImage(img, k.Bounds);
                    else
                    {
                        using (var path = Shape(k.Bounds))
                        {
                            using (var b = new SolidBrush(down ? PressKeyFillColor : KeyFillColor)) g.FillPath(b, path);
                            using (var p = new Pen(down ? PressKeyOutLineColor : KeyOutLineColor, Math.Max(1, KeyOutLineWidth))) g.DrawPath(p, path);
                        }
                    }
                    string label = k.Kind == KeyKind.Char && shift ? ShiftOf(k.Ch).ToString() : k.Label;
                    Align.DrawText(g, label, Font, down ? PressFontColor : FontColor, k.Bounds, 1, 1, false);
                }
        }

        private GraphicsPath Shape(Rectangle r)
        {
            var path = new GraphicsPath();
            int d = RoundedCorners ? Math.Min(8, Math.Min(r.Width, r.Height) / 2) * 2 : 0;
            if (d <= 0) { path.AddRectangle(r); return path; }
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
