// Stand-in for the maker's SmartX library: SmartButton (owner-drawn image button with up/down
// state), written from the callers in src/ (designer files and code), not from the real library.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartButton : Control
    {
        public enum BUTSTATUS { UP = 0, DOWN = 1, DN = DOWN }

        // Three behaviours: momentary push (0), toggle (1), latch (2: goes down on click and is
        // released by code), radio (3: down on click, releases the others of its GroupID).
        public enum BUTTONMODE
        {
            NORMAL = 0, PUSH = NORMAL, PUSHBUTTON = NORMAL, PushButton = NORMAL, MOMENTARY = NORMAL,
            Momentary = NORMAL, ST_MOMENTARY = NORMAL, BASIC = NORMAL, BASE = NORMAL, CLICK = NORMAL,
            RELEASE = NORMAL, IMAGE_AND_TEXT_BUTTON = NORMAL,
            TOGGLE = 1, Toggle = TOGGLE, MAINTAIN = TOGGLE, SWITCH = TOGGLE, ALTERNATE = TOGGLE,
            LATCH = 2,
            RADIO = 3, RADIOBUTTON = RADIO,
        }

        public enum SPECIALFUNC { NONE = 0, NULL = NONE, None = NONE, ST_NONE = NONE, NoFunction = NONE }

        public enum TextHorAlign
        {
            LEFT = 0, Left = LEFT, ST_LEFT = LEFT,
            CENTER = 1, Center = CENTER, Middle = CENTER, ST_CENTER = CENTER,
            RIGHT = 2, Right = RIGHT,
        }

        public enum TextVerAlign
        {
            TOP = 0, Top = TOP,
            MIDDLE = 1, Middle = MIDDLE, CENTER = MIDDLE, Center = MIDDLE, ST_CENTER = MIDDLE,
            BOTTOM = 2,
        }

        private BUTSTATUS status = BUTSTATUS.UP;
        private bool pressed;
        private Image upImage, downImage, disableImage;
        private Color textColor = Color.Empty, textDownColor = Color.Empty, buttonColor = SystemColors.Control;
        private TextHorAlign hAlign = TextHorAlign.CENTER;
        private TextVerAlign vAlign = TextVerAlign.MIDDLE;
        private Point textLocation;

        public SmartButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick | ControlStyles.Selectable, false);
        }

        // Designer-set properties without behaviour of their own here.
        public bool InitVisible { get; set; } = true;
        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }
        public Control BackPictureBox2 { get; set; }
        public bool ButtonImageAutoSize { get; set; }
        public Point ColorKeySamplePosition { get; set; }
        public int GroupID { get; set; }
        public bool NestedClickEventPrevent { get; set; }
        public int OutlinePixel { get; set; } = 1;
        public int RepeatInterval { get; set; }
        public int[] RepeatIntervalAccelerate { get; set; }
        public int SafeInterval { get; set; }
        public SPECIALFUNC SpecialFunction { get; set; }
        public BUTTONMODE Mode { get; set; } = BUTTONMODE.NORMAL;

        public Image UpImage { get => upImage; set { upImage = value; Invalidate(); } }
        public Image DownImage { get => downImage; set { downImage = value; Invalidate(); } }
        public Image DisableImage { get => disableImage; set { disableImage = value; Invalidate(); } }
        public Color ButtonColor { get => buttonColor; set { buttonColor = value; Invalidate(); } }
        public Color TextColor { get => textColor; set { textColor = value; Invalidate(); } }
        public Color TextDownColor { get => textDownColor; set { textDownColor = value; Invalidate(); } }
        public TextHorAlign TextHAlign { get => hAlign; set { hAlign = value; Invalidate(); } }
        public TextVerAlign TextVAlign { get => vAlign; set { vAlign = value; Invalidate(); } }
        public Point TextLocation { get => textLocation; set { textLocation = value; Invalidate(); } }

        public BUTSTATUS ButtonStatus => status;

        /// <summary>Sets the state to DOWN from code (no Click).</summary>
        public void ButtonDown() { status = BUTSTATUS.DOWN; Invalidate(); }

        /// <summary>Sets the state to UP from code (no Click).</summary>
        public void ButtonUp() { status = BUTSTATUS.UP; Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || !Enabled) return;
            pressed = true;
            Capture = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!pressed) return;
            pressed = false;
            Capture = false;
            bool inside = ClientRectangle.Contains(e.Location);
            if (inside && Enabled)
            {
                ApplyClickToState();
                Invalidate();
                Update();
                // Click is raised after the state change: handlers read the new ButtonStatus.
                OnClick(EventArgs.Empty);
            }
            Invalidate();
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            if (pressed && !Capture) { pressed = false; Invalidate(); }
        }

        private void ApplyClickToState()
        {
            switch (Mode)
            {
                case BUTTONMODE.TOGGLE:
                    status = status == BUTSTATUS.DOWN ? BUTSTATUS.UP : BUTSTATUS.DOWN;
                    break;
                case BUTTONMODE.LATCH:
                    status = BUTSTATUS.DOWN;
                    break;
                case BUTTONMODE.RADIO:
                    status = BUTSTATUS.DOWN;
                    if (Parent != null)
                    {
                        foreach (Control c in Parent.Controls)
                        {
                            if (c != this && c is SmartButton other && other.Mode == BUTTONMODE.RADIO && other.GroupID == GroupID)
                                other.ButtonUp();
                        }
                    }
                    break;
                default:
                    status = BUTSTATUS.UP;
                    break;
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); pressed = false; Invalidate(); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Behind.PaintBackground(this, e.Graphics, BackPictureBox, BackPictureBox2, BackPictureBox1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            bool down = pressed || status == BUTSTATUS.DOWN;

            Image img = !Enabled && disableImage != null ? disableImage
                      : down && downImage != null ? downImage
                      : upImage;
            // A 1x1 image is the image stand-in's blank placeholder: draw a plain face instead.
            if (img != null && img.Width > 1)
            {
                g.DrawImage(img, r);
            }
            else
            {
                Color face = buttonColor.IsEmpty || buttonColor.A == 0 ? SystemColors.Control : buttonColor;
                if (down) face = ControlPaint.Dark(face, 0.1f);
                using (var b = new SolidBrush(face)) g.FillRectangle(b, r);
                ControlPaint.DrawBorder3D(g, r, down ? Border3DStyle.Sunken : Border3DStyle.Raised);
            }

            Color tc = down && !textDownColor.IsEmpty ? textDownColor : (textColor.IsEmpty ? ForeColor : textColor);
            if (!Enabled && disableImage == null) tc = SystemColors.GrayText;
            Rectangle tr = new Rectangle(r.X + textLocation.X, r.Y + textLocation.Y, r.Width, r.Height);
            // Buttons whose caption is only in their (missing) image show their name instead.
            string text = Text;
            if (string.IsNullOrEmpty(text) && (img == null || img.Width <= 1))
                text = Name.StartsWith("button") ? Name.Substring(6) : Name;
            Align.DrawText(g, text, Font, tc, tr, (int)hAlign, (int)vAlign, true);
        }
    }
}
