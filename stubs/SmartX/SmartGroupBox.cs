// Stand-in for the maker's SmartX library: SmartGroupBox (container with a background image, a
// frame and a caption), written from the callers in src/, not from the real library.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartGroupBox : Panel
    {
        // NONE draws no frame (and no caption); every other spelling draws a frame.
        public enum FRAMESTYLES
        {
            NONE = 0,
            FLAT = 1, SINGLE = FLAT, ST_SOLID = FLAT, Straight = FLAT, Line1 = FLAT, Basic = FLAT,
            NORMAL = FLAT, Style1 = FLAT, COLOR1 = FLAT, BOTH = FLAT, GROUP_FRAME = FLAT, Groupbox = FLAT,
            Line2 = 2, GROOVE_1 = Line2, ETCHEDRAISED = Line2, Raised = Line2, RaisedInner = Line2,
            Round = 3, Circle = Round, CORNER = Round, TOP_LEFT_UP_ROUND = Round, FILLEDSINGLEARROW = Round,
        }

        private Image image;
        private FRAMESTYLES frameStyle = FRAMESTYLES.NONE;
        private Color frameLineColor1 = Color.Gray, frameLineColor2 = Color.White, textColor = Color.Empty;
        private int frameLineThickness = 1, roundRadius;

        public SmartGroupBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        public bool InitVisible { get; set; } = true;
        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }

        /// <summary>Background picture, drawn at (0,0) behind the children.</summary>
        public Image Image { get => image; set { image = value; InvalidateAll(); } }
        public FRAMESTYLES FrameStyle { get => frameStyle; set { frameStyle = value; Invalidate(); } }
        public Color FrameLineColor1 { get => frameLineColor1; set { frameLineColor1 = value; Invalidate(); } }
        public Color FrameLineColor2 { get => frameLineColor2; set { frameLineColor2 = value; Invalidate(); } }
        public int FrameLineThickness { get => frameLineThickness; set { frameLineThickness = value; Invalidate(); } }
        public int RoundRadius { get => roundRadius; set { roundRadius = value; Invalidate(); } }
        public Color TextColor { get => textColor; set { textColor = value; Invalidate(); } }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        private void InvalidateAll()
        {
            // Children that show this picture behind them repaint too.
            Invalidate(true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackColor.A < 255)
                Behind.Paint(this, e.Graphics, BackPictureBox, BackPictureBox1);
            else
                using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (image != null)
                e.Graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (frameStyle == FRAMESTYLES.NONE) return;

            Graphics g = e.Graphics;
            int t = Math.Max(1, frameLineThickness);
            int top = 0;
            string text = Text;
            SizeF ts = SizeF.Empty;
            if (!string.IsNullOrEmpty(text))
            {
                ts = g.MeasureString(text, Font);
                top = (int)(ts.Height / 2);
            }
            Rectangle fr = new Rectangle(t / 2, top + t / 2, Width - t, Height - top - t);
            using (var pen = new Pen(frameLineColor1, t))
            {
                if (frameStyle == FRAMESTYLES.Round && roundRadius > 0)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    using (GraphicsPath path = RoundRect(fr, roundRadius)) g.DrawPath(pen, path);
                }
                else
                {
                    g.DrawRectangle(pen, fr);
                    if (frameStyle == FRAMESTYLES.Line2)
                        using (var pen2 = new Pen(frameLineColor2, t))
                            g.DrawRectangle(pen2, fr.X + t, fr.Y + t, fr.Width - 2 * t, fr.Height - 2 * t);
                }
            }
            if (!string.IsNullOrEmpty(text))
            {
                var tr = new RectangleF(8 + Math.Max(0, roundRadius / 2), 0, ts.Width + 4, ts.Height);
                using (var b = new SolidBrush(BackColor.A == 255 ? BackColor : SystemColors.Control)) g.FillRectangle(b, tr);
                using (var b = new SolidBrush(textColor.IsEmpty ? ForeColor : textColor)) g.DrawString(text, Font, b, tr.X + 2, tr.Y);
            }
        }

        private static GraphicsPath RoundRect(Rectangle r, int radius)
        {
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
            var path = new GraphicsPath();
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
