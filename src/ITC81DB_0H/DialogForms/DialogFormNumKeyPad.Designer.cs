namespace ITC81DB_0H.DialogForms
{
    partial class DialogFormNumKeyPad
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 300x370: a header, the entry, and a 4x4 key grid
        /// (7 8 9 back / 4 5 6 C / 1 2 3 ESC / 0 . OK).
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new SmartX.SmartLabel();
            this.labelValue = new SmartX.SmartLabel();
            this.buttonDigits = new SmartX.SmartButton[10];
            for (int i = 0; i < 10; i++)
                this.buttonDigits[i] = new SmartX.SmartButton();
            this.buttonDot = new SmartX.SmartButton();
            this.buttonBack = new SmartX.SmartButton();
            this.buttonClear = new SmartX.SmartButton();
            this.buttonCancel = new SmartX.SmartButton();
            this.buttonOK = new SmartX.SmartButton();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelTitle.BackPictureBox = null;
            this.labelTitle.BackPictureBox1 = null;
            this.labelTitle.BackPictureBox2 = null;
            this.labelTitle.BorderColor = System.Drawing.Color.Black;
            this.labelTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitle.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.InitVisible = true;
            this.labelTitle.LineSpacing = 0F;
            this.labelTitle.Location = new System.Drawing.Point(10, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(280, 20);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Input";
            this.labelTitle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelTitle.Wordwrap = false;
            // 
            // labelValue
            // 
            this.labelValue.BackColor = System.Drawing.Color.White;
            this.labelValue.BackPictureBox = null;
            this.labelValue.BackPictureBox1 = null;
            this.labelValue.BackPictureBox2 = null;
            this.labelValue.BorderColor = System.Drawing.Color.Black;
            this.labelValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelValue.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.labelValue.ForeColor = System.Drawing.Color.Black;
            this.labelValue.InitVisible = true;
            this.labelValue.LineSpacing = 0F;
            this.labelValue.Location = new System.Drawing.Point(10, 32);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(280, 54);
            this.labelValue.TabIndex = 1;
            this.labelValue.Text = "";
            this.labelValue.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelValue.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelValue.Wordwrap = false;
            // 
            // keys
            // 
            int[] digitRow = { 3, 2, 2, 2, 1, 1, 1, 0, 0, 0 };
            int[] digitColumn = { 0, 0, 1, 2, 0, 1, 2, 0, 1, 2 };
            for (int i = 0; i < 10; i++)
            {
                InitializeKey(this.buttonDigits[i], "buttonDigit" + i, i.ToString(), digitRow[i], digitColumn[i], i == 0 ? 2 : 1);
                this.buttonDigits[i].Click += new System.EventHandler(this.buttonDigit_Click);
            }
            InitializeKey(this.buttonDot, "buttonDot", ".", 3, 2, 1);
            this.buttonDot.Click += new System.EventHandler(this.buttonDot_Click);
            InitializeKey(this.buttonBack, "buttonBack", "<-", 0, 3, 1);
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            InitializeKey(this.buttonClear, "buttonClear", "C", 1, 3, 1);
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            InitializeKey(this.buttonCancel, "buttonCancel", "ESC", 2, 3, 1);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            InitializeKey(this.buttonOK, "buttonOK", "OK", 3, 3, 1);
            this.buttonOK.ButtonColor = System.Drawing.Color.SteelBlue;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // DialogFormNumKeyPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ClientSize = new System.Drawing.Size(300, 370);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelValue);
            for (int i = 0; i < 10; i++)
                this.Controls.Add(this.buttonDigits[i]);
            this.Controls.Add(this.buttonDot);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogFormNumKeyPad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DialogFormNumKeyPad";
            this.ResumeLayout(false);
        }

        /// <summary>Lays out one key of the 4x4 grid; the password pad uses the same keys.</summary>
        internal static void InitializeKey(SmartX.SmartButton button, string name, string text, int row, int column, int columnSpan)
        {
            button.BackPictureBox = null;
            button.BackPictureBox1 = null;
            button.BackPictureBox2 = null;
            button.ButtonColor = System.Drawing.Color.DarkGray;
            button.ButtonImageAutoSize = false;
            button.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            button.DisableImage = null;
            button.DownImage = null;
            button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            button.GroupID = 0;
            button.InitVisible = true;
            button.Location = new System.Drawing.Point(10 + column * 71, 96 + row * 68);
            button.Mode = SmartX.SmartButton.BUTTONMODE.BASE;
            button.Name = name;
            button.NestedClickEventPrevent = false;
            button.OutlinePixel = 1;
            button.RepeatInterval = 200;
            button.RepeatIntervalAccelerate = null;
            button.SafeInterval = 200;
            button.Size = new System.Drawing.Size(65 + (columnSpan - 1) * 71, 62);
            button.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            button.TabIndex = 2 + row * 4 + column;
            button.Text = text;
            button.TextColor = System.Drawing.Color.Black;
            button.TextDownColor = System.Drawing.Color.White;
            button.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            button.TextLocation = new System.Drawing.Point(0, 0);
            button.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            button.UpImage = null;
        }

        private SmartX.SmartLabel labelTitle;
        private SmartX.SmartLabel labelValue;
        private SmartX.SmartButton[] buttonDigits;
        private SmartX.SmartButton buttonDot;
        private SmartX.SmartButton buttonBack;
        private SmartX.SmartButton buttonClear;
        private SmartX.SmartButton buttonCancel;
        private SmartX.SmartButton buttonOK;
    }
}
