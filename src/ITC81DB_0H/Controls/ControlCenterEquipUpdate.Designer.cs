namespace ITC81DB_0H.Controls
{
    partial class ControlCenterEquipUpdate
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterEquipUpdate));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonLCD = new SmartX.SmartButton();
            this.buttonMainBoard = new SmartX.SmartButton();
            this.labelMessage2 = new SmartX.SmartLabel();
            this.labelMessage1 = new SmartX.SmartLabel();
            this.progressBarUpdate = new SmartX.SmartProgressBar();
            this.timerForMainBoard = new System.Windows.Forms.Timer();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonLCD);
            this.smartGroupBox1.Controls.Add(this.buttonMainBoard);
            this.smartGroupBox1.Controls.Add(this.labelMessage2);
            this.smartGroupBox1.Controls.Add(this.labelMessage1);
            this.smartGroupBox1.Controls.Add(this.progressBarUpdate);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 176;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonLCD
            // 
            this.buttonLCD.BackPictureBox = null;
            this.buttonLCD.BackPictureBox1 = null;
            this.buttonLCD.BackPictureBox2 = null;
            this.buttonLCD.ButtonColor = System.Drawing.Color.Gray;
            this.buttonLCD.ButtonImageAutoSize = true;
            this.buttonLCD.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonLCD.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonLCD.DisableImage")));
            this.buttonLCD.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonLCD.DownImage")));
            this.buttonLCD.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
            this.buttonLCD.GroupID = 0;
            this.buttonLCD.InitVisible = true;
            this.buttonLCD.Location = new System.Drawing.Point(360, 298);
            this.buttonLCD.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonLCD.Name = "buttonLCD";
            this.buttonLCD.NestedClickEventPrevent = false;
            this.buttonLCD.OutlinePixel = 1;
            this.buttonLCD.RepeatInterval = 200;
            this.buttonLCD.RepeatIntervalAccelerate = null;
            this.buttonLCD.SafeInterval = 200;
            this.buttonLCD.Size = new System.Drawing.Size(200, 50);
            this.buttonLCD.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonLCD.TabIndex = 24;
            this.buttonLCD.Text = "LCD";
            this.buttonLCD.TextColor = System.Drawing.Color.White;
            this.buttonLCD.TextDownColor = System.Drawing.Color.White;
            this.buttonLCD.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonLCD.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonLCD.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonLCD.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonLCD.UpImage")));
            this.buttonLCD.Click += new System.EventHandler(this.ButtonLCD_Click);
            // 
            // buttonMainBoard
            // 
            this.buttonMainBoard.BackPictureBox = null;
            this.buttonMainBoard.BackPictureBox1 = null;
            this.buttonMainBoard.BackPictureBox2 = null;
            this.buttonMainBoard.ButtonColor = System.Drawing.Color.Gray;
            this.buttonMainBoard.ButtonImageAutoSize = true;
            this.buttonMainBoard.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonMainBoard.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonMainBoard.DisableImage")));
            this.buttonMainBoard.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonMainBoard.DownImage")));
            this.buttonMainBoard.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
            this.buttonMainBoard.GroupID = 0;
            this.buttonMainBoard.InitVisible = true;
            this.buttonMainBoard.Location = new System.Drawing.Point(154, 298);
            this.buttonMainBoard.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonMainBoard.Name = "buttonMainBoard";
            this.buttonMainBoard.NestedClickEventPrevent = false;
            this.buttonMainBoard.OutlinePixel = 1;
            this.buttonMainBoard.RepeatInterval = 200;
            this.buttonMainBoard.RepeatIntervalAccelerate = null;
            this.buttonMainBoard.SafeInterval = 200;
            this.buttonMainBoard.Size = new System.Drawing.Size(200, 50);
            this.buttonMainBoard.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonMainBoard.TabIndex = 23;
            this.buttonMainBoard.Text = "MainBoard";
            this.buttonMainBoard.TextColor = System.Drawing.Color.White;
            this.buttonMainBoard.TextDownColor = System.Drawing.Color.White;
            this.buttonMainBoard.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonMainBoard.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonMainBoard.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonMainBoard.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonMainBoard.UpImage")));
            this.buttonMainBoard.Click += new System.EventHandler(this.buttonMainBoard_Click);
            // 
            // labelMessage2
            // 
            this.labelMessage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMessage2.BackPictureBox = null;
            this.labelMessage2.BackPictureBox1 = null;
            this.labelMessage2.BackPictureBox2 = null;
            this.labelMessage2.BorderColor = System.Drawing.Color.Black;
            this.labelMessage2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMessage2.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Bold);
            this.labelMessage2.ForeColor = System.Drawing.Color.White;
            this.labelMessage2.InitVisible = true;
            this.labelMessage2.LineSpacing = 0F;
            this.labelMessage2.Location = new System.Drawing.Point(48, 166);
            this.labelMessage2.Name = "labelMessage2";
            this.labelMessage2.Size = new System.Drawing.Size(612, 35);
            this.labelMessage2.TabIndex = 21;
            this.labelMessage2.Text = "USB를 본체에서 분리하지 마십시오";
            this.labelMessage2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelMessage2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelMessage2.Wordwrap = false;
            // 
            // labelMessage1
            // 
            this.labelMessage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMessage1.BackPictureBox = null;
            this.labelMessage1.BackPictureBox1 = null;
            this.labelMessage1.BackPictureBox2 = null;
            this.labelMessage1.BorderColor = System.Drawing.Color.Black;
            this.labelMessage1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMessage1.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Bold);
            this.labelMessage1.ForeColor = System.Drawing.Color.White;
            this.labelMessage1.InitVisible = true;
            this.labelMessage1.LineSpacing = 0F;
            this.labelMessage1.Location = new System.Drawing.Point(48, 125);
            this.labelMessage1.Name = "labelMessage1";
            this.labelMessage1.Size = new System.Drawing.Size(612, 35);
            this.labelMessage1.TabIndex = 19;
            this.labelMessage1.Text = "업데이트 중...";
            this.labelMessage1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelMessage1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelMessage1.Wordwrap = false;
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.AutoColorSet = true;
            this.progressBarUpdate.BackColor = System.Drawing.Color.Silver;
            this.progressBarUpdate.BarBackColor1 = System.Drawing.Color.White;
            this.progressBarUpdate.BarBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.progressBarUpdate.BarColor1 = System.Drawing.Color.Cyan;
            this.progressBarUpdate.BarColor2 = System.Drawing.Color.Teal;
            this.progressBarUpdate.BarStyle = SmartX.SmartProgressBar.BARTYPE.GRADIENT;
            this.progressBarUpdate.Direction = SmartX.SmartProgressBar.DIR.HORIZONTAL;
            this.progressBarUpdate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.progressBarUpdate.InitVisible = true;
            this.progressBarUpdate.Location = new System.Drawing.Point(48, 229);
            this.progressBarUpdate.Maximum = 100;
            this.progressBarUpdate.Minimum = 0;
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.OutlineColor = System.Drawing.Color.Black;
            this.progressBarUpdate.PercentageText = true;
            this.progressBarUpdate.RoundedCorners = true;
            this.progressBarUpdate.Size = new System.Drawing.Size(612, 50);
            this.progressBarUpdate.TabIndex = 18;
            this.progressBarUpdate.TextAutoRotation = true;
            this.progressBarUpdate.Value = 0;
            // 
            // timerForMainBoard
            // 
            this.timerForMainBoard.Interval = 1000;
            this.timerForMainBoard.Tick += new System.EventHandler(this.timerForMainBoard_Tick);
            // 
            // ControlCenterEquipUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterEquipUpdate";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SmartX.SmartGroupBox smartGroupBox1;
        public SmartX.SmartLabel labelMessage2;
        public SmartX.SmartLabel labelMessage1;
        public SmartX.SmartProgressBar progressBarUpdate;
        private SmartX.SmartButton buttonLCD;
        private SmartX.SmartButton buttonMainBoard;
        private System.Windows.Forms.Timer timerForMainBoard;
    }
}
