namespace ITC81DB_0H.Controls
{
    partial class ControlCenterSystemJudgmentManual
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
        /// 710x470: the title, a product row (number, name, under, pass, over), the weight and ADC
        /// value, the sensor detecting time and the two delays, each a caption over a value.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Color valueBack = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            System.Drawing.Color captionBack = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));

            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelTitle = NewLabel("labelTitle", 20, 12, 670, 36, 16F, captionBack, SmartX.SmartLabel.TextHorAlign.Left);

            this.labelTitleProduct = NewLabel("labelTitleProduct", 20, 60, 270, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Left);
            this.labelProductNo = NewLabel("labelProductNo", 20, 92, 70, 40, 14F, valueBack, SmartX.SmartLabel.TextHorAlign.Center);
            this.labelProductName = NewLabel("labelProductName", 94, 92, 196, 40, 14F, valueBack, SmartX.SmartLabel.TextHorAlign.Left);
            this.labelTitleUnder = NewLabel("labelTitleUnder", 300, 60, 126, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Center);
            this.labelUnder = NewLabel("labelUnder", 300, 92, 126, 40, 14F, valueBack, SmartX.SmartLabel.TextHorAlign.Center);
            this.labelTitlePass = NewLabel("labelTitlePass", 432, 60, 126, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Center);
            this.labelPass = NewLabel("labelPass", 432, 92, 126, 40, 14F, valueBack, SmartX.SmartLabel.TextHorAlign.Center);
            this.labelTitleOver = NewLabel("labelTitleOver", 564, 60, 126, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Center);
            this.labelOver = NewLabel("labelOver", 564, 92, 126, 40, 14F, valueBack, SmartX.SmartLabel.TextHorAlign.Center);

            this.labelTitleWeight = NewLabel("labelTitleWeight", 20, 150, 400, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Left);
            this.labelWeight = NewLabel("labelWeight", 20, 182, 400, 90, 40F, valueBack, SmartX.SmartLabel.TextHorAlign.Right);
            this.labelTitleADC = NewLabel("labelTitleADC", 432, 150, 258, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Left);
            this.labelADC = NewLabel("labelADC", 432, 182, 258, 90, 24F, valueBack, SmartX.SmartLabel.TextHorAlign.Center);

            this.labelTitleSensorDetectingTime = NewLabel("labelTitleSensorDetectingTime", 20, 290, 220, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Left);
            this.labelSensorDetectingTime = NewLabel("labelSensorDetectingTime", 20, 322, 220, 50, 18F, valueBack, SmartX.SmartLabel.TextHorAlign.Center);
            this.labelTitleDelay1 = NewLabel("labelTitleDelay1", 250, 290, 215, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Left);
            this.labelDelay1 = NewLabel("labelDelay1", 250, 322, 215, 50, 18F, valueBack, SmartX.SmartLabel.TextHorAlign.Center);
            this.labelTitleDelay2 = NewLabel("labelTitleDelay2", 475, 290, 215, 30, 11F, captionBack, SmartX.SmartLabel.TextHorAlign.Left);
            this.labelDelay2 = NewLabel("labelDelay2", 475, 322, 215, 50, 18F, valueBack, SmartX.SmartLabel.TextHorAlign.Center);

            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = captionBack;
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelTitle);
            this.smartGroupBox1.Controls.Add(this.labelTitleProduct);
            this.smartGroupBox1.Controls.Add(this.labelProductNo);
            this.smartGroupBox1.Controls.Add(this.labelProductName);
            this.smartGroupBox1.Controls.Add(this.labelTitleUnder);
            this.smartGroupBox1.Controls.Add(this.labelUnder);
            this.smartGroupBox1.Controls.Add(this.labelTitlePass);
            this.smartGroupBox1.Controls.Add(this.labelPass);
            this.smartGroupBox1.Controls.Add(this.labelTitleOver);
            this.smartGroupBox1.Controls.Add(this.labelOver);
            this.smartGroupBox1.Controls.Add(this.labelTitleWeight);
            this.smartGroupBox1.Controls.Add(this.labelWeight);
            this.smartGroupBox1.Controls.Add(this.labelTitleADC);
            this.smartGroupBox1.Controls.Add(this.labelADC);
            this.smartGroupBox1.Controls.Add(this.labelTitleSensorDetectingTime);
            this.smartGroupBox1.Controls.Add(this.labelSensorDetectingTime);
            this.smartGroupBox1.Controls.Add(this.labelTitleDelay1);
            this.smartGroupBox1.Controls.Add(this.labelDelay1);
            this.smartGroupBox1.Controls.Add(this.labelTitleDelay2);
            this.smartGroupBox1.Controls.Add(this.labelDelay2);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Basic;
            this.smartGroupBox1.Image = null;
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 0;
            this.smartGroupBox1.TextColor = System.Drawing.Color.White;
            // 
            // ControlCenterSystemJudgmentManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = captionBack;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterSystemJudgmentManual";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static SmartX.SmartLabel NewLabel(string name, int left, int top, int width, int height, float fontSize,
            System.Drawing.Color backColor, SmartX.SmartLabel.TextHorAlign align)
        {
            SmartX.SmartLabel label = new SmartX.SmartLabel();
            label.BackColor = backColor;
            label.BackPictureBox = null;
            label.BackPictureBox1 = null;
            label.BackPictureBox2 = null;
            label.BorderColor = System.Drawing.Color.Black;
            label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label.Font = new System.Drawing.Font("Arial", fontSize, System.Drawing.FontStyle.Bold);
            label.ForeColor = System.Drawing.Color.White;
            label.InitVisible = true;
            label.LineSpacing = 0F;
            label.Location = new System.Drawing.Point(left, top);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, height);
            label.Text = "";
            label.TextHAlign = align;
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            label.Wordwrap = false;
            return label;
        }

        private SmartX.SmartGroupBox smartGroupBox1;
        private SmartX.SmartLabel labelTitle;
        private SmartX.SmartLabel labelTitleProduct;
        private SmartX.SmartLabel labelProductNo;
        private SmartX.SmartLabel labelProductName;
        private SmartX.SmartLabel labelTitleUnder;
        private SmartX.SmartLabel labelUnder;
        private SmartX.SmartLabel labelTitlePass;
        private SmartX.SmartLabel labelPass;
        private SmartX.SmartLabel labelTitleOver;
        private SmartX.SmartLabel labelOver;
        private SmartX.SmartLabel labelTitleWeight;
        private SmartX.SmartLabel labelWeight;
        private SmartX.SmartLabel labelTitleADC;
        private SmartX.SmartLabel labelADC;
        private SmartX.SmartLabel labelTitleSensorDetectingTime;
        private SmartX.SmartLabel labelSensorDetectingTime;
        private SmartX.SmartLabel labelTitleDelay1;
        private SmartX.SmartLabel labelDelay1;
        private SmartX.SmartLabel labelTitleDelay2;
        private SmartX.SmartLabel labelDelay2;
    }
}
