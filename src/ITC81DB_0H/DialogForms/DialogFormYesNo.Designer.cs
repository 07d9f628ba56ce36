namespace ITC81DB_0H.DialogForms
{
    partial class DialogFormYesNo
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
        /// The layout of DialogFormMessage (450x155, a header line, two message lines on a white
        /// field) with Yes and No in place of OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new SmartX.SmartLabel();
            this.labelMessage1 = new SmartX.SmartLabel();
            this.labelMessage2 = new SmartX.SmartLabel();
            this.buttonYes = new SmartX.SmartButton();
            this.buttonNo = new SmartX.SmartButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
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
            this.labelTitle.Location = new System.Drawing.Point(17, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(350, 20);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Confirm";
            this.labelTitle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelTitle.Wordwrap = false;
            // 
            // labelMessage1
            // 
            this.labelMessage1.BackColor = System.Drawing.Color.White;
            this.labelMessage1.BackPictureBox = null;
            this.labelMessage1.BackPictureBox1 = null;
            this.labelMessage1.BackPictureBox2 = null;
            this.labelMessage1.BorderColor = System.Drawing.Color.Black;
            this.labelMessage1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
            this.labelMessage1.ForeColor = System.Drawing.Color.Black;
            this.labelMessage1.InitVisible = true;
            this.labelMessage1.LineSpacing = 0F;
            this.labelMessage1.Location = new System.Drawing.Point(27, 50);
            this.labelMessage1.Name = "labelMessage1";
            this.labelMessage1.Size = new System.Drawing.Size(398, 22);
            this.labelMessage1.TabIndex = 1;
            this.labelMessage1.Text = "";
            this.labelMessage1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelMessage1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelMessage1.Wordwrap = false;
            // 
            // labelMessage2
            // 
            this.labelMessage2.BackColor = System.Drawing.Color.White;
            this.labelMessage2.BackPictureBox = null;
            this.labelMessage2.BackPictureBox1 = null;
            this.labelMessage2.BackPictureBox2 = null;
            this.labelMessage2.BorderColor = System.Drawing.Color.Black;
            this.labelMessage2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
            this.labelMessage2.ForeColor = System.Drawing.Color.Black;
            this.labelMessage2.InitVisible = true;
            this.labelMessage2.LineSpacing = 0F;
            this.labelMessage2.Location = new System.Drawing.Point(27, 80);
            this.labelMessage2.Name = "labelMessage2";
            this.labelMessage2.Size = new System.Drawing.Size(398, 22);
            this.labelMessage2.TabIndex = 2;
            this.labelMessage2.Text = "";
            this.labelMessage2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelMessage2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelMessage2.Wordwrap = false;
            // 
            // buttonYes
            // 
            InitializeButton(this.buttonYes, "buttonYes", new System.Drawing.Point(249, 128), 3);
            this.buttonYes.Text = "Yes";
            this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            InitializeButton(this.buttonNo, "buttonNo", new System.Drawing.Point(345, 128), 4);
            this.buttonNo.Text = "No";
            this.buttonNo.Click += new System.EventHandler(this.buttonNo_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(17, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(418, 90);
            this.pictureBox1.TabStop = false;
            // 
            // DialogFormYesNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ClientSize = new System.Drawing.Size(450, 160);
            this.ControlBox = false;
            this.Controls.Add(this.labelMessage2);
            this.Controls.Add(this.labelMessage1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogFormYesNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DialogFormYesNo";
            this.ResumeLayout(false);
        }

        private static void InitializeButton(SmartX.SmartButton button, string name, System.Drawing.Point location, int tabIndex)
        {
            button.BackPictureBox = null;
            button.BackPictureBox1 = null;
            button.BackPictureBox2 = null;
            button.ButtonColor = System.Drawing.Color.DarkGray;
            button.ButtonImageAutoSize = true;
            button.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            button.DisableImage = null;
            button.DownImage = null;
            button.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
            button.GroupID = 0;
            button.InitVisible = true;
            button.Location = location;
            button.Mode = SmartX.SmartButton.BUTTONMODE.BASE;
            button.Name = name;
            button.NestedClickEventPrevent = false;
            button.OutlinePixel = 1;
            button.RepeatInterval = 200;
            button.RepeatIntervalAccelerate = null;
            button.SafeInterval = 200;
            button.Size = new System.Drawing.Size(90, 25);
            button.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            button.TabIndex = tabIndex;
            button.TextColor = System.Drawing.Color.Black;
            button.TextDownColor = System.Drawing.Color.White;
            button.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            button.TextLocation = new System.Drawing.Point(0, 0);
            button.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            button.UpImage = null;
        }

        private SmartX.SmartLabel labelTitle;
        private SmartX.SmartLabel labelMessage1;
        private SmartX.SmartLabel labelMessage2;
        private SmartX.SmartButton buttonYes;
        private SmartX.SmartButton buttonNo;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
