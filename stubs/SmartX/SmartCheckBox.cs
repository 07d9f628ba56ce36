// Stand-in for the maker's SmartX library: SmartCheckBox (owner-drawn check box), written from the
// callers in src/, not from the real library.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartCheckBox : Control
    {
        public enum TextVerAlign
        {
            TOP = 0, Top = TOP,
            MIDDLE = 1, Middle = MIDDLE, CENTER = MIDDLE, Center = MIDDLE,
            BOTTOM = 2,
        }

        private bool isChecked;
        private Color boxBack = Color.White, boxCheck = Color.Black, boxFore = Color.Black;
        private int symbolSize = 16, lineWidth = 2;
        private TextVerAlign vAlign = TextVerAlign.MIDDLE;

        public SmartCheckBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
        }

        public bool InitVisible { get; set; } = true;
        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }
        public Control BackPictureBox2 { get; set; }
        public Image ImageCheckBox { get; set; }
        public Image ImageUnCheckBox { get; set; }

        public Color CheckBoxBackColor { get => boxBack; set { boxBack = value; Invalidate(); } }
        public Color CheckBoxCheckColor { get => boxCheck; set { boxCheck = value; Invalidate(); } }
        public Color CheckBoxForeColor { get => boxFore; set { boxFore = value; Invalidate(); } }
        public int CheckBoxSymbolSize { get => symbolSize; set { symbolSize = value; Invalidate(); } }
        public int CheckLineWidth { get => lineWidth; set { lineWidth = value; Invalidate(); } }
        public TextVerAlign TextVAlign { get => vAlign; set { vAlign = value; Invalidate(); } }

        /// <summary>Set from code without raising Click.</summary>
        public bool Checked { get => isChecked; set { isChecked = value; Invalidate(); } }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || !Enabled || !ClientRectangle.Contains(e.Location)) return;
            // Checked changes before Click: handlers read the new value.
            Checked = !isChecked;
            OnClick(EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Behind.PaintBackground(this, e.Graphics, BackPictureBox, BackPictureBox2, BackPictureBox1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int s = Math.Max(8, Math.Min(symbolSize, Height - 2));
            int y = vAlign == TextVerAlign.TOP ? 1 : vAlign == TextVerAlign.BOTTOM ? Height - s - 1 : (Height - s) / 2;
            var box = new Rectangle(1, y, s, s);
            Image img = isChecked ? ImageCheckBox : ImageUnCheckBox;
            if (img != null)
                g.DrawImage(img, box);
            else
            {
                using (var b = new SolidBrush(boxBack)) g.FillRectangle(b, box);
                using (var p = new Pen(boxFore, 1)) g.DrawRectangle(p, box);
                if (isChecked)
                    using (var p = new Pen(boxCheck, Math.Max(1, lineWidth)))
                        g.DrawLines(p, new[] {
                            new Point(box.X + s / 5, box.Y + s / 2),
                            new Point(box.X + s * 2 / 5, box.Y + s * 3 / 4),
                            new Point(box.X + s * 4 / 5, box.Y + s / 4) });
            }
            var tr = new Rectangle(box.Right + 4, 0, Width - box.Right - 4, Height);
            Align.DrawText(g, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, tr, 0, (int)vAlign, true);
        }
    }
}
