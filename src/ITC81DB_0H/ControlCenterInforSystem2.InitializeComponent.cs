namespace ITC81DB_0H
{
    partial class ControlCenterInforSystem2
    {
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterInforSystem2));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonCapture = new SmartX.SmartButton();
            this.buttonLoad = new SmartX.SmartButton();
            this.groupBoxValue = new SmartX.SmartGroupBox();
            this.labelTare = new SmartX.SmartLabel();
            this.labelTitleTare = new SmartX.SmartLabel();
            this.labelOver = new SmartX.SmartLabel();
            this.labelPass = new SmartX.SmartLabel();
            this.labelTitleOver = new SmartX.SmartLabel();
            this.labelTitlePass = new SmartX.SmartLabel();
            this.labelUnder = new SmartX.SmartLabel();
            this.labelTitleUnder = new SmartX.SmartLabel();
            this.buttonPrevious = new SmartX.SmartButton();
            this.buttonNext = new SmartX.SmartButton();
            this.groupBoxCountingOutput = new SmartX.SmartGroupBox();
            this.label2Addon = new SmartX.SmartLabel();
            this.label1Addon = new SmartX.SmartLabel();
            this.label2Number = new SmartX.SmartLabel();
            this.label1Number = new SmartX.SmartLabel();
            this.labelTitleAddonCountingOutput = new SmartX.SmartLabel();
            this.labelTitleCountCountingOutput = new SmartX.SmartLabel();
            this.label2Mode = new SmartX.SmartLabel();
            this.label1Mode = new SmartX.SmartLabel();
            this.smartLabel35 = new SmartX.SmartLabel();
            this.smartLabel36 = new SmartX.SmartLabel();
            this.labelTitleModeCountingOutput = new SmartX.SmartLabel();
            this.groupBoxAutoZero = new SmartX.SmartGroupBox();
            this.labelMode2 = new SmartX.SmartLabel();
            this.labelMode1 = new SmartX.SmartLabel();
            this.labelMode2Variate = new SmartX.SmartLabel();
            this.labelMode2Range = new SmartX.SmartLabel();
            this.labelTitleMode2Variate = new SmartX.SmartLabel();
            this.labelTitleMode2Range = new SmartX.SmartLabel();
            this.labelMode2Time = new SmartX.SmartLabel();
            this.labelTitleMode2Time = new SmartX.SmartLabel();
            this.labelTitleMode2AutoZero = new SmartX.SmartLabel();
            this.labelMode1Variate = new SmartX.SmartLabel();
            this.labelMode1Range = new SmartX.SmartLabel();
            this.labelTitleMode1Variate = new SmartX.SmartLabel();
            this.labelTitleMode1Range = new SmartX.SmartLabel();
            this.labelMode1Time = new SmartX.SmartLabel();
            this.labelTitleMode1Time = new SmartX.SmartLabel();
            this.labelTitleMode1AutoZero = new SmartX.SmartLabel();
            this.groupBoxExternalOutput = new SmartX.SmartGroupBox();
            this.labelTitleOperationExOutput = new SmartX.SmartLabel();
            this.labelExternalOutput10Mode = new SmartX.SmartLabel();
            this.labelExternalOutput9Mode = new SmartX.SmartLabel();
            this.labelTitleExternalOutput10 = new SmartX.SmartLabel();
            this.labelTitleExternalOutput9 = new SmartX.SmartLabel();
            this.labelExternalOutput4Mode = new SmartX.SmartLabel();
            this.labelTitleExternalOutput4 = new SmartX.SmartLabel();
            this.labelExternalOutput10Delay = new SmartX.SmartLabel();
            this.labelExternalOutput9Delay = new SmartX.SmartLabel();
            this.labelExternalOutput4Delay = new SmartX.SmartLabel();
            this.labelExternalOutput3Delay = new SmartX.SmartLabel();
            this.labelExternalOutput2Delay = new SmartX.SmartLabel();
            this.labelExternalOutput1Delay = new SmartX.SmartLabel();
            this.labelExternalOutput10Operation = new SmartX.SmartLabel();
            this.labelExternalOutput9Operation = new SmartX.SmartLabel();
            this.labelExternalOutput4Operation = new SmartX.SmartLabel();
            this.labelExternalOutput3Operation = new SmartX.SmartLabel();
            this.labelExternalOutput2Operation = new SmartX.SmartLabel();
            this.labelExternalOutput1Operation = new SmartX.SmartLabel();
            this.labelTitleDelayExOutput = new SmartX.SmartLabel();
            this.labelExternalOutput3Mode = new SmartX.SmartLabel();
            this.labelExternalOutput2Mode = new SmartX.SmartLabel();
            this.labelTitleExternalOutput3 = new SmartX.SmartLabel();
            this.labelTitleExternalOutput2 = new SmartX.SmartLabel();
            this.labelExternalOutput1Mode = new SmartX.SmartLabel();
            this.labelTitleExternalOutput1 = new SmartX.SmartLabel();
            this.labelTitleModeExOutput = new SmartX.SmartLabel();
            this.groupBoxCalibration = new SmartX.SmartGroupBox();
            this.smartSeparatorLine1 = new SmartX.SmartSeparatorLine();
            this.labelDynamic = new SmartX.SmartLabel();
            this.labelTitleDynamic = new SmartX.SmartLabel();
            this.labelSpeed = new SmartX.SmartLabel();
            this.labelTitleSpeed = new SmartX.SmartLabel();
            this.labelJudgmentNumeber = new SmartX.SmartLabel();
            this.labelTitleJudgmentNumeber = new SmartX.SmartLabel();
            this.labelDoubleDelay = new SmartX.SmartLabel();
            this.labelJudgmentDelay = new SmartX.SmartLabel();
            this.labelTitleDoubleDelay = new SmartX.SmartLabel();
            this.labelTitleJudgmentDelay = new SmartX.SmartLabel();
            this.labelFilter = new SmartX.SmartLabel();
            this.labelTitleFilter = new SmartX.SmartLabel();
            this.labelDecimalPoint = new SmartX.SmartLabel();
            this.labelTitleDecimalPoint = new SmartX.SmartLabel();
            this.labelCALc = new SmartX.SmartLabel();
            this.labelTitleCALc = new SmartX.SmartLabel();
            this.labelDigit = new SmartX.SmartLabel();
            this.labelBalanceWeight = new SmartX.SmartLabel();
            this.labelTitleDigit = new SmartX.SmartLabel();
            this.labelTitleBalanceWeight = new SmartX.SmartLabel();
            this.labelMaxWeight = new SmartX.SmartLabel();
            this.labelTitleMaxWeight = new SmartX.SmartLabel();
            this.groupBoxSorter = new SmartX.SmartGroupBox();
            this.labelETCNG = new SmartX.SmartLabel();
            this.labelTitleETCNG = new SmartX.SmartLabel();
            this.labelExternalInput = new SmartX.SmartLabel();
            this.labelTitleExternalInput = new SmartX.SmartLabel();
            this.labelDoubleEntry = new SmartX.SmartLabel();
            this.labelTitleDoubleEntry = new SmartX.SmartLabel();
            this.labelSorterBOperation = new SmartX.SmartLabel();
            this.labelSorterAOperation = new SmartX.SmartLabel();
            this.labelSorterBDelay = new SmartX.SmartLabel();
            this.labelSorterADelay = new SmartX.SmartLabel();
            this.labelTitleOperationSorter = new SmartX.SmartLabel();
            this.labelTitleDelaySorter = new SmartX.SmartLabel();
            this.labelSorterBMode = new SmartX.SmartLabel();
            this.labelSorterAMode = new SmartX.SmartLabel();
            this.labelTitleSorterB = new SmartX.SmartLabel();
            this.labelTitleSorterA = new SmartX.SmartLabel();
            this.labelTitleModeSorter = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.groupBoxValue.SuspendLayout();
            this.groupBoxCountingOutput.SuspendLayout();
            this.groupBoxAutoZero.SuspendLayout();
            this.groupBoxExternalOutput.SuspendLayout();
            this.groupBoxCalibration.SuspendLayout();
            this.groupBoxSorter.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonCapture);
            this.smartGroupBox1.Controls.Add(this.buttonLoad);
            this.smartGroupBox1.Controls.Add(this.groupBoxValue);
            this.smartGroupBox1.Controls.Add(this.buttonPrevious);
            this.smartGroupBox1.Controls.Add(this.buttonNext);
            this.smartGroupBox1.Controls.Add(this.groupBoxCountingOutput);
            this.smartGroupBox1.Controls.Add(this.groupBoxAutoZero);
            this.smartGroupBox1.Controls.Add(this.groupBoxExternalOutput);
            this.smartGroupBox1.Controls.Add(this.groupBoxCalibration);
            this.smartGroupBox1.Controls.Add(this.groupBoxSorter);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Circle;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 177;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonCapture
            // 
            this.buttonCapture.BackPictureBox = null;
            this.buttonCapture.BackPictureBox1 = null;
            this.buttonCapture.BackPictureBox2 = null;
            this.buttonCapture.ButtonColor = System.Drawing.Color.Gray;
            this.buttonCapture.ButtonImageAutoSize = true;
            this.buttonCapture.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonCapture.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonCapture.DisableImage")));
            this.buttonCapture.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonCapture.DownImage")));
            this.buttonCapture.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonCapture.GroupID = 0;
            this.buttonCapture.InitVisible = true;
            this.buttonCapture.Location = new System.Drawing.Point(356, 410);
            this.buttonCapture.Mode = SmartX.SmartButton.BUTTONMODE.Momentary;
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.NestedClickEventPrevent = false;
            this.buttonCapture.OutlinePixel = 1;
            this.buttonCapture.RepeatInterval = 200;
            this.buttonCapture.RepeatIntervalAccelerate = null;
            this.buttonCapture.SafeInterval = 200;
            this.buttonCapture.Size = new System.Drawing.Size(50, 50);
            this.buttonCapture.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonCapture.TabIndex = 189;
            this.buttonCapture.TextColor = System.Drawing.Color.White;
            this.buttonCapture.TextDownColor = System.Drawing.Color.White;
            this.buttonCapture.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonCapture.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonCapture.TextVAlign = SmartX.SmartButton.TextVerAlign.Center;
            this.buttonCapture.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonCapture.UpImage")));
            this.buttonCapture.Click += new System.EventHandler(this.buttonCapture_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.BackPictureBox = null;
            this.buttonLoad.BackPictureBox1 = null;
            this.buttonLoad.BackPictureBox2 = null;
            this.buttonLoad.ButtonColor = System.Drawing.Color.Gray;
            this.buttonLoad.ButtonImageAutoSize = true;
            this.buttonLoad.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonLoad.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonLoad.DisableImage")));
            this.buttonLoad.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonLoad.DownImage")));
            this.buttonLoad.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonLoad.GroupID = 0;
            this.buttonLoad.InitVisible = true;
            this.buttonLoad.Location = new System.Drawing.Point(300, 410);
            this.buttonLoad.Mode = SmartX.SmartButton.BUTTONMODE.Momentary;
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.NestedClickEventPrevent = false;
            this.buttonLoad.OutlinePixel = 1;
            this.buttonLoad.RepeatInterval = 200;
            this.buttonLoad.RepeatIntervalAccelerate = null;
            this.buttonLoad.SafeInterval = 200;
            this.buttonLoad.Size = new System.Drawing.Size(50, 50);
            this.buttonLoad.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonLoad.TabIndex = 188;
            this.buttonLoad.TextColor = System.Drawing.Color.White;
            this.buttonLoad.TextDownColor = System.Drawing.Color.White;
            this.buttonLoad.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonLoad.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonLoad.TextVAlign = SmartX.SmartButton.TextVerAlign.Center;
            this.buttonLoad.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonLoad.UpImage")));
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // groupBoxValue
            // 
            this.groupBoxValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxValue.BackPictureBox = null;
            this.groupBoxValue.BackPictureBox1 = null;
            this.groupBoxValue.Controls.Add(this.labelTare);
            this.groupBoxValue.Controls.Add(this.labelTitleTare);
            this.groupBoxValue.Controls.Add(this.labelOver);
            this.groupBoxValue.Controls.Add(this.labelPass);
            this.groupBoxValue.Controls.Add(this.labelTitleOver);
            this.groupBoxValue.Controls.Add(this.labelTitlePass);
            this.groupBoxValue.Controls.Add(this.labelUnder);
            this.groupBoxValue.Controls.Add(this.labelTitleUnder);
            this.groupBoxValue.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxValue.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxValue.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxValue.FrameLineThickness = 1;
            this.groupBoxValue.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxValue.Image = null;
            this.groupBoxValue.InitVisible = true;
            this.groupBoxValue.Location = new System.Drawing.Point(531, 292);
            this.groupBoxValue.Name = "groupBoxValue";
            this.groupBoxValue.RoundRadius = 5;
            this.groupBoxValue.Size = new System.Drawing.Size(174, 115);
            this.groupBoxValue.TabIndex = 187;
            this.groupBoxValue.Text = "중량설정값";
            this.groupBoxValue.TextColor = System.Drawing.Color.White;
            // 
            // labelTare
            // 
            this.labelTare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTare.BackPictureBox = null;
            this.labelTare.BackPictureBox1 = null;
            this.labelTare.BackPictureBox2 = null;
            this.labelTare.BorderColor = System.Drawing.Color.Black;
            this.labelTare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTare.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTare.ForeColor = System.Drawing.Color.White;
            this.labelTare.InitVisible = true;
            this.labelTare.LineSpacing = 0F;
            this.labelTare.Location = new System.Drawing.Point(96, 82);
            this.labelTare.Name = "labelTare";
            this.labelTare.Size = new System.Drawing.Size(50, 15);
            this.labelTare.TabIndex = 13;
            this.labelTare.Text = "-";
            this.labelTare.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTare.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTare.Wordwrap = false;
            // 
            // labelTitleTare
            // 
            this.labelTitleTare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleTare.BackPictureBox = null;
            this.labelTitleTare.BackPictureBox1 = null;
            this.labelTitleTare.BackPictureBox2 = null;
            this.labelTitleTare.BorderColor = System.Drawing.Color.Black;
            this.labelTitleTare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleTare.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleTare.ForeColor = System.Drawing.Color.White;
            this.labelTitleTare.InitVisible = true;
            this.labelTitleTare.LineSpacing = 0F;
            this.labelTitleTare.Location = new System.Drawing.Point(20, 82);
            this.labelTitleTare.Name = "labelTitleTare";
            this.labelTitleTare.Size = new System.Drawing.Size(70, 15);
            this.labelTitleTare.TabIndex = 12;
            this.labelTitleTare.Text = "용기값";
            this.labelTitleTare.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleTare.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleTare.Wordwrap = false;
            // 
            // labelOver
            // 
            this.labelOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOver.BackPictureBox = null;
            this.labelOver.BackPictureBox1 = null;
            this.labelOver.BackPictureBox2 = null;
            this.labelOver.BorderColor = System.Drawing.Color.Black;
            this.labelOver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOver.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOver.ForeColor = System.Drawing.Color.White;
            this.labelOver.InitVisible = true;
            this.labelOver.LineSpacing = 0F;
            this.labelOver.Location = new System.Drawing.Point(96, 61);
            this.labelOver.Name = "labelOver";
            this.labelOver.Size = new System.Drawing.Size(50, 15);
            this.labelOver.TabIndex = 10;
            this.labelOver.Text = "-";
            this.labelOver.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOver.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelOver.Wordwrap = false;
            // 
            // labelPass
            // 
            this.labelPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelPass.BackPictureBox = null;
            this.labelPass.BackPictureBox1 = null;
            this.labelPass.BackPictureBox2 = null;
            this.labelPass.BorderColor = System.Drawing.Color.Black;
            this.labelPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPass.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelPass.ForeColor = System.Drawing.Color.White;
            this.labelPass.InitVisible = true;
            this.labelPass.LineSpacing = 0F;
            this.labelPass.Location = new System.Drawing.Point(96, 40);
            this.labelPass.Name = "labelPass";
            this.labelPass.Size = new System.Drawing.Size(50, 15);
            this.labelPass.TabIndex = 11;
            this.labelPass.Text = "-";
            this.labelPass.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelPass.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelPass.Wordwrap = false;
            // 
            // labelTitleOver
            // 
            this.labelTitleOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleOver.BackPictureBox = null;
            this.labelTitleOver.BackPictureBox1 = null;
            this.labelTitleOver.BackPictureBox2 = null;
            this.labelTitleOver.BorderColor = System.Drawing.Color.Black;
            this.labelTitleOver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleOver.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleOver.ForeColor = System.Drawing.Color.White;
            this.labelTitleOver.InitVisible = true;
            this.labelTitleOver.LineSpacing = 0F;
            this.labelTitleOver.Location = new System.Drawing.Point(20, 61);
            this.labelTitleOver.Name = "labelTitleOver";
            this.labelTitleOver.Size = new System.Drawing.Size(70, 15);
            this.labelTitleOver.TabIndex = 9;
            this.labelTitleOver.Text = "상한값";
            this.labelTitleOver.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleOver.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleOver.Wordwrap = false;
            // 
            // labelTitlePass
            // 
            this.labelTitlePass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePass.BackPictureBox = null;
            this.labelTitlePass.BackPictureBox1 = null;
            this.labelTitlePass.BackPictureBox2 = null;
            this.labelTitlePass.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePass.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePass.ForeColor = System.Drawing.Color.White;
            this.labelTitlePass.InitVisible = true;
            this.labelTitlePass.LineSpacing = 0F;
            this.labelTitlePass.Location = new System.Drawing.Point(20, 40);
            this.labelTitlePass.Name = "labelTitlePass";
            this.labelTitlePass.Size = new System.Drawing.Size(70, 15);
            this.labelTitlePass.TabIndex = 8;
            this.labelTitlePass.Text = "기준값";
            this.labelTitlePass.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePass.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitlePass.Wordwrap = false;
            // 
            // labelUnder
            // 
            this.labelUnder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelUnder.BackPictureBox = null;
            this.labelUnder.BackPictureBox1 = null;
            this.labelUnder.BackPictureBox2 = null;
            this.labelUnder.BorderColor = System.Drawing.Color.Black;
            this.labelUnder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelUnder.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelUnder.ForeColor = System.Drawing.Color.White;
            this.labelUnder.InitVisible = true;
            this.labelUnder.LineSpacing = 0F;
            this.labelUnder.Location = new System.Drawing.Point(96, 19);
            this.labelUnder.Name = "labelUnder";
            this.labelUnder.Size = new System.Drawing.Size(50, 15);
            this.labelUnder.TabIndex = 7;
            this.labelUnder.Text = "-";
            this.labelUnder.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelUnder.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelUnder.Wordwrap = false;
            // 
            // labelTitleUnder
            // 
            this.labelTitleUnder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleUnder.BackPictureBox = null;
            this.labelTitleUnder.BackPictureBox1 = null;
            this.labelTitleUnder.BackPictureBox2 = null;
            this.labelTitleUnder.BorderColor = System.Drawing.Color.Black;
            this.labelTitleUnder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleUnder.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleUnder.ForeColor = System.Drawing.Color.White;
            this.labelTitleUnder.InitVisible = true;
            this.labelTitleUnder.LineSpacing = 0F;
            this.labelTitleUnder.Location = new System.Drawing.Point(20, 19);
            this.labelTitleUnder.Name = "labelTitleUnder";
            this.labelTitleUnder.Size = new System.Drawing.Size(70, 15);
            this.labelTitleUnder.TabIndex = 6;
            this.labelTitleUnder.Text = "하한값";
            this.labelTitleUnder.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleUnder.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleUnder.Wordwrap = false;
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.BackPictureBox = null;
            this.buttonPrevious.BackPictureBox1 = null;
            this.buttonPrevious.BackPictureBox2 = null;
            this.buttonPrevious.ButtonColor = System.Drawing.Color.Gray;
            this.buttonPrevious.ButtonImageAutoSize = true;
            this.buttonPrevious.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonPrevious.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonPrevious.DisableImage")));
            this.buttonPrevious.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonPrevious.DownImage")));
            this.buttonPrevious.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonPrevious.GroupID = 0;
            this.buttonPrevious.InitVisible = true;
            this.buttonPrevious.Location = new System.Drawing.Point(7, 410);
            this.buttonPrevious.Mode = SmartX.SmartButton.BUTTONMODE.Momentary;
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.NestedClickEventPrevent = false;
            this.buttonPrevious.OutlinePixel = 1;
            this.buttonPrevious.RepeatInterval = 200;
            this.buttonPrevious.RepeatIntervalAccelerate = null;
            this.buttonPrevious.SafeInterval = 200;
            this.buttonPrevious.Size = new System.Drawing.Size(50, 50);
            this.buttonPrevious.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonPrevious.TabIndex = 186;
            this.buttonPrevious.TextColor = System.Drawing.Color.White;
            this.buttonPrevious.TextDownColor = System.Drawing.Color.White;
            this.buttonPrevious.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonPrevious.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonPrevious.TextVAlign = SmartX.SmartButton.TextVerAlign.Center;
            this.buttonPrevious.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonPrevious.UpImage")));
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.BackPictureBox = null;
            this.buttonNext.BackPictureBox1 = null;
            this.buttonNext.BackPictureBox2 = null;
            this.buttonNext.ButtonColor = System.Drawing.Color.Gray;
            this.buttonNext.ButtonImageAutoSize = true;
            this.buttonNext.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNext.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonNext.DisableImage")));
            this.buttonNext.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonNext.DownImage")));
            this.buttonNext.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonNext.GroupID = 0;
            this.buttonNext.InitVisible = true;
            this.buttonNext.Location = new System.Drawing.Point(655, 410);
            this.buttonNext.Mode = SmartX.SmartButton.BUTTONMODE.Momentary;
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.NestedClickEventPrevent = false;
            this.buttonNext.OutlinePixel = 1;
            this.buttonNext.RepeatInterval = 200;
            this.buttonNext.RepeatIntervalAccelerate = null;
            this.buttonNext.SafeInterval = 200;
            this.buttonNext.Size = new System.Drawing.Size(50, 50);
            this.buttonNext.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNext.TabIndex = 185;
            this.buttonNext.TextColor = System.Drawing.Color.White;
            this.buttonNext.TextDownColor = System.Drawing.Color.White;
            this.buttonNext.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNext.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNext.TextVAlign = SmartX.SmartButton.TextVerAlign.Center;
            this.buttonNext.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonNext.UpImage")));
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // groupBoxCountingOutput
            // 
            this.groupBoxCountingOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxCountingOutput.BackPictureBox = null;
            this.groupBoxCountingOutput.BackPictureBox1 = null;
            this.groupBoxCountingOutput.Controls.Add(this.label2Addon);
            this.groupBoxCountingOutput.Controls.Add(this.label1Addon);
            this.groupBoxCountingOutput.Controls.Add(this.label2Number);
            this.groupBoxCountingOutput.Controls.Add(this.label1Number);
            this.groupBoxCountingOutput.Controls.Add(this.labelTitleAddonCountingOutput);
            this.groupBoxCountingOutput.Controls.Add(this.labelTitleCountCountingOutput);
            this.groupBoxCountingOutput.Controls.Add(this.label2Mode);
            this.groupBoxCountingOutput.Controls.Add(this.label1Mode);
            this.groupBoxCountingOutput.Controls.Add(this.smartLabel35);
            this.groupBoxCountingOutput.Controls.Add(this.smartLabel36);
            this.groupBoxCountingOutput.Controls.Add(this.labelTitleModeCountingOutput);
            this.groupBoxCountingOutput.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxCountingOutput.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxCountingOutput.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxCountingOutput.FrameLineThickness = 1;
            this.groupBoxCountingOutput.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxCountingOutput.Image = null;
            this.groupBoxCountingOutput.InitVisible = true;
            this.groupBoxCountingOutput.Location = new System.Drawing.Point(3, 292);
            this.groupBoxCountingOutput.Name = "groupBoxCountingOutput";
            this.groupBoxCountingOutput.RoundRadius = 5;
            this.groupBoxCountingOutput.Size = new System.Drawing.Size(523, 115);
            this.groupBoxCountingOutput.TabIndex = 13;
            this.groupBoxCountingOutput.Text = "카운터출력";
            this.groupBoxCountingOutput.TextColor = System.Drawing.Color.White;
            // 
            // label2Addon
            // 
            this.label2Addon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label2Addon.BackPictureBox = null;
            this.label2Addon.BackPictureBox1 = null;
            this.label2Addon.BackPictureBox2 = null;
            this.label2Addon.BorderColor = System.Drawing.Color.Black;
            this.label2Addon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label2Addon.Font = new System.Drawing.Font("새굴림", 8F);
            this.label2Addon.ForeColor = System.Drawing.Color.White;
            this.label2Addon.InitVisible = true;
            this.label2Addon.LineSpacing = 0F;
            this.label2Addon.Location = new System.Drawing.Point(254, 70);
            this.label2Addon.Name = "label2Addon";
            this.label2Addon.Size = new System.Drawing.Size(250, 25);
            this.label2Addon.TabIndex = 10;
            this.label2Addon.Text = "-";
            this.label2Addon.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.label2Addon.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.label2Addon.Wordwrap = true;
            // 
            // label1Addon
            // 
            this.label1Addon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label1Addon.BackPictureBox = null;
            this.label1Addon.BackPictureBox1 = null;
            this.label1Addon.BackPictureBox2 = null;
            this.label1Addon.BorderColor = System.Drawing.Color.Black;
            this.label1Addon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label1Addon.Font = new System.Drawing.Font("새굴림", 8F);
            this.label1Addon.ForeColor = System.Drawing.Color.White;
            this.label1Addon.InitVisible = true;
            this.label1Addon.LineSpacing = 0F;
            this.label1Addon.Location = new System.Drawing.Point(254, 39);
            this.label1Addon.Name = "label1Addon";
            this.label1Addon.Size = new System.Drawing.Size(250, 25);
            this.label1Addon.TabIndex = 11;
            this.label1Addon.Text = "-";
            this.label1Addon.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.label1Addon.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.label1Addon.Wordwrap = true;
            // 
            // label2Number
            // 
            this.label2Number.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label2Number.BackPictureBox = null;
            this.label2Number.BackPictureBox1 = null;
            this.label2Number.BackPictureBox2 = null;
            this.label2Number.BorderColor = System.Drawing.Color.Black;
            this.label2Number.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label2Number.Font = new System.Drawing.Font("새굴림", 10F);
            this.label2Number.ForeColor = System.Drawing.Color.White;
            this.label2Number.InitVisible = true;
            this.label2Number.LineSpacing = 0F;
            this.label2Number.Location = new System.Drawing.Point(198, 69);
            this.label2Number.Name = "label2Number";
            this.label2Number.Size = new System.Drawing.Size(50, 25);
            this.label2Number.TabIndex = 9;
            this.label2Number.Text = "-";
            this.label2Number.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label2Number.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.label2Number.Wordwrap = false;
            // 
            // label1Number
            // 
            this.label1Number.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label1Number.BackPictureBox = null;
            this.label1Number.BackPictureBox1 = null;
            this.label1Number.BackPictureBox2 = null;
            this.label1Number.BorderColor = System.Drawing.Color.Black;
            this.label1Number.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label1Number.Font = new System.Drawing.Font("새굴림", 10F);
            this.label1Number.ForeColor = System.Drawing.Color.White;
            this.label1Number.InitVisible = true;
            this.label1Number.LineSpacing = 0F;
            this.label1Number.Location = new System.Drawing.Point(198, 39);
            this.label1Number.Name = "label1Number";
            this.label1Number.Size = new System.Drawing.Size(50, 25);
            this.label1Number.TabIndex = 8;
            this.label1Number.Text = "-";
            this.label1Number.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label1Number.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.label1Number.Wordwrap = false;
            // 
            // labelTitleAddonCountingOutput
            // 
            this.labelTitleAddonCountingOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleAddonCountingOutput.BackPictureBox = null;
            this.labelTitleAddonCountingOutput.BackPictureBox1 = null;
            this.labelTitleAddonCountingOutput.BackPictureBox2 = null;
            this.labelTitleAddonCountingOutput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleAddonCountingOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleAddonCountingOutput.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleAddonCountingOutput.ForeColor = System.Drawing.Color.White;
            this.labelTitleAddonCountingOutput.InitVisible = true;
            this.labelTitleAddonCountingOutput.LineSpacing = 0F;
            this.labelTitleAddonCountingOutput.Location = new System.Drawing.Point(254, 18);
            this.labelTitleAddonCountingOutput.Name = "labelTitleAddonCountingOutput";
            this.labelTitleAddonCountingOutput.Size = new System.Drawing.Size(250, 15);
            this.labelTitleAddonCountingOutput.TabIndex = 7;
            this.labelTitleAddonCountingOutput.Text = "부가기능";
            this.labelTitleAddonCountingOutput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleAddonCountingOutput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleAddonCountingOutput.Wordwrap = false;
            // 
            // labelTitleCountCountingOutput
            // 
            this.labelTitleCountCountingOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleCountCountingOutput.BackPictureBox = null;
            this.labelTitleCountCountingOutput.BackPictureBox1 = null;
            this.labelTitleCountCountingOutput.BackPictureBox2 = null;
            this.labelTitleCountCountingOutput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleCountCountingOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleCountCountingOutput.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleCountCountingOutput.ForeColor = System.Drawing.Color.White;
            this.labelTitleCountCountingOutput.InitVisible = true;
            this.labelTitleCountCountingOutput.LineSpacing = 0F;
            this.labelTitleCountCountingOutput.Location = new System.Drawing.Point(198, 18);
            this.labelTitleCountCountingOutput.Name = "labelTitleCountCountingOutput";
            this.labelTitleCountCountingOutput.Size = new System.Drawing.Size(50, 15);
            this.labelTitleCountCountingOutput.TabIndex = 6;
            this.labelTitleCountCountingOutput.Text = "개수";
            this.labelTitleCountCountingOutput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleCountCountingOutput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleCountCountingOutput.Wordwrap = false;
            // 
            // label2Mode
            // 
            this.label2Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label2Mode.BackPictureBox = null;
            this.label2Mode.BackPictureBox1 = null;
            this.label2Mode.BackPictureBox2 = null;
            this.label2Mode.BorderColor = System.Drawing.Color.Black;
            this.label2Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label2Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.label2Mode.ForeColor = System.Drawing.Color.White;
            this.label2Mode.InitVisible = true;
            this.label2Mode.LineSpacing = 0F;
            this.label2Mode.Location = new System.Drawing.Point(50, 69);
            this.label2Mode.Name = "label2Mode";
            this.label2Mode.Size = new System.Drawing.Size(142, 25);
            this.label2Mode.TabIndex = 4;
            this.label2Mode.Text = "-";
            this.label2Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label2Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.label2Mode.Wordwrap = false;
            // 
            // label1Mode
            // 
            this.label1Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label1Mode.BackPictureBox = null;
            this.label1Mode.BackPictureBox1 = null;
            this.label1Mode.BackPictureBox2 = null;
            this.label1Mode.BorderColor = System.Drawing.Color.Black;
            this.label1Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label1Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.label1Mode.ForeColor = System.Drawing.Color.White;
            this.label1Mode.InitVisible = true;
            this.label1Mode.LineSpacing = 0F;
            this.label1Mode.Location = new System.Drawing.Point(50, 39);
            this.label1Mode.Name = "label1Mode";
            this.label1Mode.Size = new System.Drawing.Size(142, 25);
            this.label1Mode.TabIndex = 4;
            this.label1Mode.Text = "-";
            this.label1Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label1Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.label1Mode.Wordwrap = false;
            // 
            // smartLabel35
            // 
            this.smartLabel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel35.BackPictureBox = null;
            this.smartLabel35.BackPictureBox1 = null;
            this.smartLabel35.BackPictureBox2 = null;
            this.smartLabel35.BorderColor = System.Drawing.Color.Black;
            this.smartLabel35.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel35.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel35.ForeColor = System.Drawing.Color.White;
            this.smartLabel35.InitVisible = true;
            this.smartLabel35.LineSpacing = 0F;
            this.smartLabel35.Location = new System.Drawing.Point(34, 69);
            this.smartLabel35.Name = "smartLabel35";
            this.smartLabel35.Size = new System.Drawing.Size(10, 25);
            this.smartLabel35.TabIndex = 3;
            this.smartLabel35.Text = "2";
            this.smartLabel35.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel35.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.smartLabel35.Wordwrap = false;
            // 
            // smartLabel36
            // 
            this.smartLabel36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel36.BackPictureBox = null;
            this.smartLabel36.BackPictureBox1 = null;
            this.smartLabel36.BackPictureBox2 = null;
            this.smartLabel36.BorderColor = System.Drawing.Color.Black;
            this.smartLabel36.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel36.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel36.ForeColor = System.Drawing.Color.White;
            this.smartLabel36.InitVisible = true;
            this.smartLabel36.LineSpacing = 0F;
            this.smartLabel36.Location = new System.Drawing.Point(34, 39);
            this.smartLabel36.Name = "smartLabel36";
            this.smartLabel36.Size = new System.Drawing.Size(10, 25);
            this.smartLabel36.TabIndex = 3;
            this.smartLabel36.Text = "1";
            this.smartLabel36.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel36.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.smartLabel36.Wordwrap = false;
            // 
            // labelTitleModeCountingOutput
            // 
            this.labelTitleModeCountingOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleModeCountingOutput.BackPictureBox = null;
            this.labelTitleModeCountingOutput.BackPictureBox1 = null;
            this.labelTitleModeCountingOutput.BackPictureBox2 = null;
            this.labelTitleModeCountingOutput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleModeCountingOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleModeCountingOutput.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleModeCountingOutput.ForeColor = System.Drawing.Color.White;
            this.labelTitleModeCountingOutput.InitVisible = true;
            this.labelTitleModeCountingOutput.LineSpacing = 0F;
            this.labelTitleModeCountingOutput.Location = new System.Drawing.Point(50, 18);
            this.labelTitleModeCountingOutput.Name = "labelTitleModeCountingOutput";
            this.labelTitleModeCountingOutput.Size = new System.Drawing.Size(142, 15);
            this.labelTitleModeCountingOutput.TabIndex = 2;
            this.labelTitleModeCountingOutput.Text = "모드";
            this.labelTitleModeCountingOutput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleModeCountingOutput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleModeCountingOutput.Wordwrap = false;
            // 
            // groupBoxAutoZero
            // 
            this.groupBoxAutoZero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxAutoZero.BackPictureBox = null;
            this.groupBoxAutoZero.BackPictureBox1 = null;
            this.groupBoxAutoZero.Controls.Add(this.labelMode2);
            this.groupBoxAutoZero.Controls.Add(this.labelMode1);
            this.groupBoxAutoZero.Controls.Add(this.labelMode2Variate);
            this.groupBoxAutoZero.Controls.Add(this.labelMode2Range);
            this.groupBoxAutoZero.Controls.Add(this.labelTitleMode2Variate);
            this.groupBoxAutoZero.Controls.Add(this.labelTitleMode2Range);
            this.groupBoxAutoZero.Controls.Add(this.labelMode2Time);
            this.groupBoxAutoZero.Controls.Add(this.labelTitleMode2Time);
            this.groupBoxAutoZero.Controls.Add(this.labelTitleMode2AutoZero);
            this.groupBoxAutoZero.Controls.Add(this.labelMode1Variate);
            this.groupBoxAutoZero.Controls.Add(this.labelMode1Range);
            this.groupBoxAutoZero.Controls.Add(this.labelTitleMode1Variate);
            this.groupBoxAutoZero.Controls.Add(this.labelTitleMode1Range);
            this.groupBoxAutoZero.Controls.Add(this.labelMode1Time);
            this.groupBoxAutoZero.Controls.Add(this.labelTitleMode1Time);
            this.groupBoxAutoZero.Controls.Add(this.labelTitleMode1AutoZero);
            this.groupBoxAutoZero.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxAutoZero.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxAutoZero.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxAutoZero.FrameLineThickness = 1;
            this.groupBoxAutoZero.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxAutoZero.Image = null;
            this.groupBoxAutoZero.InitVisible = true;
            this.groupBoxAutoZero.Location = new System.Drawing.Point(531, 103);
            this.groupBoxAutoZero.Name = "groupBoxAutoZero";
            this.groupBoxAutoZero.RoundRadius = 5;
            this.groupBoxAutoZero.Size = new System.Drawing.Size(174, 189);
            this.groupBoxAutoZero.TabIndex = 12;
            this.groupBoxAutoZero.Text = "자동영점";
            this.groupBoxAutoZero.TextColor = System.Drawing.Color.White;
            // 
            // labelMode2
            // 
            this.labelMode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMode2.BackPictureBox = null;
            this.labelMode2.BackPictureBox1 = null;
            this.labelMode2.BackPictureBox2 = null;
            this.labelMode2.BorderColor = System.Drawing.Color.Black;
            this.labelMode2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMode2.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMode2.ForeColor = System.Drawing.Color.White;
            this.labelMode2.InitVisible = true;
            this.labelMode2.LineSpacing = 0F;
            this.labelMode2.Location = new System.Drawing.Point(101, 99);
            this.labelMode2.Name = "labelMode2";
            this.labelMode2.Size = new System.Drawing.Size(60, 15);
            this.labelMode2.TabIndex = 13;
            this.labelMode2.Text = "-";
            this.labelMode2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMode2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMode2.Wordwrap = false;
            // 
            // labelMode1
            // 
            this.labelMode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMode1.BackPictureBox = null;
            this.labelMode1.BackPictureBox1 = null;
            this.labelMode1.BackPictureBox2 = null;
            this.labelMode1.BorderColor = System.Drawing.Color.Black;
            this.labelMode1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMode1.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMode1.ForeColor = System.Drawing.Color.White;
            this.labelMode1.InitVisible = true;
            this.labelMode1.LineSpacing = 0F;
            this.labelMode1.Location = new System.Drawing.Point(101, 15);
            this.labelMode1.Name = "labelMode1";
            this.labelMode1.Size = new System.Drawing.Size(60, 15);
            this.labelMode1.TabIndex = 12;
            this.labelMode1.Text = "-";
            this.labelMode1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMode1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMode1.Wordwrap = false;
            // 
            // labelMode2Variate
            // 
            this.labelMode2Variate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMode2Variate.BackPictureBox = null;
            this.labelMode2Variate.BackPictureBox1 = null;
            this.labelMode2Variate.BackPictureBox2 = null;
            this.labelMode2Variate.BorderColor = System.Drawing.Color.Black;
            this.labelMode2Variate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMode2Variate.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMode2Variate.ForeColor = System.Drawing.Color.White;
            this.labelMode2Variate.InitVisible = true;
            this.labelMode2Variate.LineSpacing = 0F;
            this.labelMode2Variate.Location = new System.Drawing.Point(101, 162);
            this.labelMode2Variate.Name = "labelMode2Variate";
            this.labelMode2Variate.Size = new System.Drawing.Size(60, 15);
            this.labelMode2Variate.TabIndex = 10;
            this.labelMode2Variate.Text = "-";
            this.labelMode2Variate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMode2Variate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMode2Variate.Wordwrap = false;
            // 
            // labelMode2Range
            // 
            this.labelMode2Range.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMode2Range.BackPictureBox = null;
            this.labelMode2Range.BackPictureBox1 = null;
            this.labelMode2Range.BackPictureBox2 = null;
            this.labelMode2Range.BorderColor = System.Drawing.Color.Black;
            this.labelMode2Range.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMode2Range.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMode2Range.ForeColor = System.Drawing.Color.White;
            this.labelMode2Range.InitVisible = true;
            this.labelMode2Range.LineSpacing = 0F;
            this.labelMode2Range.Location = new System.Drawing.Point(101, 141);
            this.labelMode2Range.Name = "labelMode2Range";
            this.labelMode2Range.Size = new System.Drawing.Size(60, 15);
            this.labelMode2Range.TabIndex = 11;
            this.labelMode2Range.Text = "-";
            this.labelMode2Range.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMode2Range.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMode2Range.Wordwrap = false;
            // 
            // labelTitleMode2Variate
            // 
            this.labelTitleMode2Variate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMode2Variate.BackPictureBox = null;
            this.labelTitleMode2Variate.BackPictureBox1 = null;
            this.labelTitleMode2Variate.BackPictureBox2 = null;
            this.labelTitleMode2Variate.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMode2Variate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMode2Variate.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMode2Variate.ForeColor = System.Drawing.Color.White;
            this.labelTitleMode2Variate.InitVisible = true;
            this.labelTitleMode2Variate.LineSpacing = 0F;
            this.labelTitleMode2Variate.Location = new System.Drawing.Point(15, 162);
            this.labelTitleMode2Variate.Name = "labelTitleMode2Variate";
            this.labelTitleMode2Variate.Size = new System.Drawing.Size(80, 15);
            this.labelTitleMode2Variate.TabIndex = 9;
            this.labelTitleMode2Variate.Text = "변량";
            this.labelTitleMode2Variate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMode2Variate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMode2Variate.Wordwrap = false;
            // 
            // labelTitleMode2Range
            // 
            this.labelTitleMode2Range.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMode2Range.BackPictureBox = null;
            this.labelTitleMode2Range.BackPictureBox1 = null;
            this.labelTitleMode2Range.BackPictureBox2 = null;
            this.labelTitleMode2Range.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMode2Range.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMode2Range.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMode2Range.ForeColor = System.Drawing.Color.White;
            this.labelTitleMode2Range.InitVisible = true;
            this.labelTitleMode2Range.LineSpacing = 0F;
            this.labelTitleMode2Range.Location = new System.Drawing.Point(15, 141);
            this.labelTitleMode2Range.Name = "labelTitleMode2Range";
            this.labelTitleMode2Range.Size = new System.Drawing.Size(80, 15);
            this.labelTitleMode2Range.TabIndex = 8;
            this.labelTitleMode2Range.Text = "범위";
            this.labelTitleMode2Range.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMode2Range.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMode2Range.Wordwrap = false;
            // 
            // labelMode2Time
            // 
            this.labelMode2Time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMode2Time.BackPictureBox = null;
            this.labelMode2Time.BackPictureBox1 = null;
            this.labelMode2Time.BackPictureBox2 = null;
            this.labelMode2Time.BorderColor = System.Drawing.Color.Black;
            this.labelMode2Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMode2Time.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMode2Time.ForeColor = System.Drawing.Color.White;
            this.labelMode2Time.InitVisible = true;
            this.labelMode2Time.LineSpacing = 0F;
            this.labelMode2Time.Location = new System.Drawing.Point(101, 120);
            this.labelMode2Time.Name = "labelMode2Time";
            this.labelMode2Time.Size = new System.Drawing.Size(60, 15);
            this.labelMode2Time.TabIndex = 7;
            this.labelMode2Time.Text = "-";
            this.labelMode2Time.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMode2Time.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMode2Time.Wordwrap = false;
            // 
            // labelTitleMode2Time
            // 
            this.labelTitleMode2Time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMode2Time.BackPictureBox = null;
            this.labelTitleMode2Time.BackPictureBox1 = null;
            this.labelTitleMode2Time.BackPictureBox2 = null;
            this.labelTitleMode2Time.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMode2Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMode2Time.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMode2Time.ForeColor = System.Drawing.Color.White;
            this.labelTitleMode2Time.InitVisible = true;
            this.labelTitleMode2Time.LineSpacing = 0F;
            this.labelTitleMode2Time.Location = new System.Drawing.Point(15, 120);
            this.labelTitleMode2Time.Name = "labelTitleMode2Time";
            this.labelTitleMode2Time.Size = new System.Drawing.Size(80, 15);
            this.labelTitleMode2Time.TabIndex = 6;
            this.labelTitleMode2Time.Text = "시간";
            this.labelTitleMode2Time.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMode2Time.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMode2Time.Wordwrap = false;
            // 
            // labelTitleMode2AutoZero
            // 
            this.labelTitleMode2AutoZero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMode2AutoZero.BackPictureBox = null;
            this.labelTitleMode2AutoZero.BackPictureBox1 = null;
            this.labelTitleMode2AutoZero.BackPictureBox2 = null;
            this.labelTitleMode2AutoZero.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMode2AutoZero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMode2AutoZero.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMode2AutoZero.ForeColor = System.Drawing.Color.White;
            this.labelTitleMode2AutoZero.InitVisible = true;
            this.labelTitleMode2AutoZero.LineSpacing = 0F;
            this.labelTitleMode2AutoZero.Location = new System.Drawing.Point(15, 99);
            this.labelTitleMode2AutoZero.Name = "labelTitleMode2AutoZero";
            this.labelTitleMode2AutoZero.Size = new System.Drawing.Size(80, 15);
            this.labelTitleMode2AutoZero.TabIndex = 5;
            this.labelTitleMode2AutoZero.Text = "모드 2";
            this.labelTitleMode2AutoZero.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMode2AutoZero.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMode2AutoZero.Wordwrap = false;
            // 
            // labelMode1Variate
            // 
            this.labelMode1Variate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMode1Variate.BackPictureBox = null;
            this.labelMode1Variate.BackPictureBox1 = null;
            this.labelMode1Variate.BackPictureBox2 = null;
            this.labelMode1Variate.BorderColor = System.Drawing.Color.Black;
            this.labelMode1Variate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMode1Variate.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMode1Variate.ForeColor = System.Drawing.Color.White;
            this.labelMode1Variate.InitVisible = true;
            this.labelMode1Variate.LineSpacing = 0F;
            this.labelMode1Variate.Location = new System.Drawing.Point(101, 78);
            this.labelMode1Variate.Name = "labelMode1Variate";
            this.labelMode1Variate.Size = new System.Drawing.Size(60, 15);
            this.labelMode1Variate.TabIndex = 4;
            this.labelMode1Variate.Text = "-";
            this.labelMode1Variate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMode1Variate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMode1Variate.Wordwrap = false;
            // 
            // labelMode1Range
            // 
            this.labelMode1Range.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMode1Range.BackPictureBox = null;
            this.labelMode1Range.BackPictureBox1 = null;
            this.labelMode1Range.BackPictureBox2 = null;
            this.labelMode1Range.BorderColor = System.Drawing.Color.Black;
            this.labelMode1Range.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMode1Range.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMode1Range.ForeColor = System.Drawing.Color.White;
            this.labelMode1Range.InitVisible = true;
            this.labelMode1Range.LineSpacing = 0F;
            this.labelMode1Range.Location = new System.Drawing.Point(101, 57);
            this.labelMode1Range.Name = "labelMode1Range";
            this.labelMode1Range.Size = new System.Drawing.Size(60, 15);
            this.labelMode1Range.TabIndex = 4;
            this.labelMode1Range.Text = "-";
            this.labelMode1Range.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMode1Range.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMode1Range.Wordwrap = false;
            // 
            // labelTitleMode1Variate
            // 
            this.labelTitleMode1Variate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMode1Variate.BackPictureBox = null;
            this.labelTitleMode1Variate.BackPictureBox1 = null;
            this.labelTitleMode1Variate.BackPictureBox2 = null;
            this.labelTitleMode1Variate.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMode1Variate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMode1Variate.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMode1Variate.ForeColor = System.Drawing.Color.White;
            this.labelTitleMode1Variate.InitVisible = true;
            this.labelTitleMode1Variate.LineSpacing = 0F;
            this.labelTitleMode1Variate.Location = new System.Drawing.Point(15, 78);
            this.labelTitleMode1Variate.Name = "labelTitleMode1Variate";
            this.labelTitleMode1Variate.Size = new System.Drawing.Size(80, 15);
            this.labelTitleMode1Variate.TabIndex = 3;
            this.labelTitleMode1Variate.Text = "변량";
            this.labelTitleMode1Variate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMode1Variate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMode1Variate.Wordwrap = false;
            // 
            // labelTitleMode1Range
            // 
            this.labelTitleMode1Range.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMode1Range.BackPictureBox = null;
            this.labelTitleMode1Range.BackPictureBox1 = null;
            this.labelTitleMode1Range.BackPictureBox2 = null;
            this.labelTitleMode1Range.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMode1Range.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMode1Range.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMode1Range.ForeColor = System.Drawing.Color.White;
            this.labelTitleMode1Range.InitVisible = true;
            this.labelTitleMode1Range.LineSpacing = 0F;
            this.labelTitleMode1Range.Location = new System.Drawing.Point(15, 57);
            this.labelTitleMode1Range.Name = "labelTitleMode1Range";
            this.labelTitleMode1Range.Size = new System.Drawing.Size(80, 15);
            this.labelTitleMode1Range.TabIndex = 3;
            this.labelTitleMode1Range.Text = "범위";
            this.labelTitleMode1Range.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMode1Range.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMode1Range.Wordwrap = false;
            // 
            // labelMode1Time
            // 
            this.labelMode1Time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMode1Time.BackPictureBox = null;
            this.labelMode1Time.BackPictureBox1 = null;
            this.labelMode1Time.BackPictureBox2 = null;
            this.labelMode1Time.BorderColor = System.Drawing.Color.Black;
            this.labelMode1Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMode1Time.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMode1Time.ForeColor = System.Drawing.Color.White;
            this.labelMode1Time.InitVisible = true;
            this.labelMode1Time.LineSpacing = 0F;
            this.labelMode1Time.Location = new System.Drawing.Point(101, 36);
            this.labelMode1Time.Name = "labelMode1Time";
            this.labelMode1Time.Size = new System.Drawing.Size(60, 15);
            this.labelMode1Time.TabIndex = 2;
            this.labelMode1Time.Text = "-";
            this.labelMode1Time.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMode1Time.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMode1Time.Wordwrap = false;
            // 
            // labelTitleMode1Time
            // 
            this.labelTitleMode1Time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMode1Time.BackPictureBox = null;
            this.labelTitleMode1Time.BackPictureBox1 = null;
            this.labelTitleMode1Time.BackPictureBox2 = null;
            this.labelTitleMode1Time.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMode1Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMode1Time.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMode1Time.ForeColor = System.Drawing.Color.White;
            this.labelTitleMode1Time.InitVisible = true;
            this.labelTitleMode1Time.LineSpacing = 0F;
            this.labelTitleMode1Time.Location = new System.Drawing.Point(15, 36);
            this.labelTitleMode1Time.Name = "labelTitleMode1Time";
            this.labelTitleMode1Time.Size = new System.Drawing.Size(80, 15);
            this.labelTitleMode1Time.TabIndex = 1;
            this.labelTitleMode1Time.Text = "시간";
            this.labelTitleMode1Time.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMode1Time.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMode1Time.Wordwrap = false;
            // 
            // labelTitleMode1AutoZero
            // 
            this.labelTitleMode1AutoZero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMode1AutoZero.BackPictureBox = null;
            this.labelTitleMode1AutoZero.BackPictureBox1 = null;
            this.labelTitleMode1AutoZero.BackPictureBox2 = null;
            this.labelTitleMode1AutoZero.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMode1AutoZero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMode1AutoZero.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMode1AutoZero.ForeColor = System.Drawing.Color.White;
            this.labelTitleMode1AutoZero.InitVisible = true;
            this.labelTitleMode1AutoZero.LineSpacing = 0F;
            this.labelTitleMode1AutoZero.Location = new System.Drawing.Point(15, 15);
            this.labelTitleMode1AutoZero.Name = "labelTitleMode1AutoZero";
            this.labelTitleMode1AutoZero.Size = new System.Drawing.Size(80, 15);
            this.labelTitleMode1AutoZero.TabIndex = 0;
            this.labelTitleMode1AutoZero.Text = "모드 1";
            this.labelTitleMode1AutoZero.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMode1AutoZero.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMode1AutoZero.Wordwrap = false;
            // 
            // groupBoxExternalOutput
            // 
            this.groupBoxExternalOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxExternalOutput.BackPictureBox = null;
            this.groupBoxExternalOutput.BackPictureBox1 = null;
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleOperationExOutput);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput10Mode);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput9Mode);
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleExternalOutput10);
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleExternalOutput9);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput4Mode);
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleExternalOutput4);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput10Delay);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput9Delay);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput4Delay);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput3Delay);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput2Delay);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput1Delay);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput10Operation);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput9Operation);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput4Operation);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput3Operation);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput2Operation);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput1Operation);
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleDelayExOutput);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput3Mode);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput2Mode);
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleExternalOutput3);
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleExternalOutput2);
            this.groupBoxExternalOutput.Controls.Add(this.labelExternalOutput1Mode);
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleExternalOutput1);
            this.groupBoxExternalOutput.Controls.Add(this.labelTitleModeExOutput);
            this.groupBoxExternalOutput.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxExternalOutput.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxExternalOutput.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxExternalOutput.FrameLineThickness = 1;
            this.groupBoxExternalOutput.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxExternalOutput.Image = null;
            this.groupBoxExternalOutput.InitVisible = true;
            this.groupBoxExternalOutput.Location = new System.Drawing.Point(193, 103);
            this.groupBoxExternalOutput.Name = "groupBoxExternalOutput";
            this.groupBoxExternalOutput.RoundRadius = 5;
            this.groupBoxExternalOutput.Size = new System.Drawing.Size(332, 189);
            this.groupBoxExternalOutput.TabIndex = 12;
            this.groupBoxExternalOutput.Text = "외부출력";
            this.groupBoxExternalOutput.TextColor = System.Drawing.Color.White;
            // 
            // labelTitleOperationExOutput
            // 
            this.labelTitleOperationExOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleOperationExOutput.BackPictureBox = null;
            this.labelTitleOperationExOutput.BackPictureBox1 = null;
            this.labelTitleOperationExOutput.BackPictureBox2 = null;
            this.labelTitleOperationExOutput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleOperationExOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleOperationExOutput.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleOperationExOutput.ForeColor = System.Drawing.Color.White;
            this.labelTitleOperationExOutput.InitVisible = true;
            this.labelTitleOperationExOutput.LineSpacing = 0F;
            this.labelTitleOperationExOutput.Location = new System.Drawing.Point(274, 25);
            this.labelTitleOperationExOutput.Name = "labelTitleOperationExOutput";
            this.labelTitleOperationExOutput.Size = new System.Drawing.Size(40, 15);
            this.labelTitleOperationExOutput.TabIndex = 27;
            this.labelTitleOperationExOutput.Text = "동작";
            this.labelTitleOperationExOutput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleOperationExOutput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleOperationExOutput.Wordwrap = false;
            // 
            // labelExternalOutput10Mode
            // 
            this.labelExternalOutput10Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput10Mode.BackPictureBox = null;
            this.labelExternalOutput10Mode.BackPictureBox1 = null;
            this.labelExternalOutput10Mode.BackPictureBox2 = null;
            this.labelExternalOutput10Mode.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput10Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput10Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput10Mode.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput10Mode.InitVisible = true;
            this.labelExternalOutput10Mode.LineSpacing = 0F;
            this.labelExternalOutput10Mode.Location = new System.Drawing.Point(111, 151);
            this.labelExternalOutput10Mode.Name = "labelExternalOutput10Mode";
            this.labelExternalOutput10Mode.Size = new System.Drawing.Size(110, 15);
            this.labelExternalOutput10Mode.TabIndex = 25;
            this.labelExternalOutput10Mode.Text = "-";
            this.labelExternalOutput10Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput10Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput10Mode.Wordwrap = false;
            // 
            // labelExternalOutput9Mode
            // 
            this.labelExternalOutput9Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput9Mode.BackPictureBox = null;
            this.labelExternalOutput9Mode.BackPictureBox1 = null;
            this.labelExternalOutput9Mode.BackPictureBox2 = null;
            this.labelExternalOutput9Mode.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput9Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput9Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput9Mode.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput9Mode.InitVisible = true;
            this.labelExternalOutput9Mode.LineSpacing = 0F;
            this.labelExternalOutput9Mode.Location = new System.Drawing.Point(111, 130);
            this.labelExternalOutput9Mode.Name = "labelExternalOutput9Mode";
            this.labelExternalOutput9Mode.Size = new System.Drawing.Size(110, 15);
            this.labelExternalOutput9Mode.TabIndex = 26;
            this.labelExternalOutput9Mode.Text = "-";
            this.labelExternalOutput9Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput9Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput9Mode.Wordwrap = false;
            // 
            // labelTitleExternalOutput10
            // 
            this.labelTitleExternalOutput10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalOutput10.BackPictureBox = null;
            this.labelTitleExternalOutput10.BackPictureBox1 = null;
            this.labelTitleExternalOutput10.BackPictureBox2 = null;
            this.labelTitleExternalOutput10.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalOutput10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalOutput10.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleExternalOutput10.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalOutput10.InitVisible = true;
            this.labelTitleExternalOutput10.LineSpacing = 0F;
            this.labelTitleExternalOutput10.Location = new System.Drawing.Point(16, 151);
            this.labelTitleExternalOutput10.Name = "labelTitleExternalOutput10";
            this.labelTitleExternalOutput10.Size = new System.Drawing.Size(90, 15);
            this.labelTitleExternalOutput10.TabIndex = 24;
            this.labelTitleExternalOutput10.Text = "외부출력10";
            this.labelTitleExternalOutput10.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalOutput10.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleExternalOutput10.Wordwrap = false;
            // 
            // labelTitleExternalOutput9
            // 
            this.labelTitleExternalOutput9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalOutput9.BackPictureBox = null;
            this.labelTitleExternalOutput9.BackPictureBox1 = null;
            this.labelTitleExternalOutput9.BackPictureBox2 = null;
            this.labelTitleExternalOutput9.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalOutput9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalOutput9.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleExternalOutput9.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalOutput9.InitVisible = true;
            this.labelTitleExternalOutput9.LineSpacing = 0F;
            this.labelTitleExternalOutput9.Location = new System.Drawing.Point(16, 130);
            this.labelTitleExternalOutput9.Name = "labelTitleExternalOutput9";
            this.labelTitleExternalOutput9.Size = new System.Drawing.Size(90, 15);
            this.labelTitleExternalOutput9.TabIndex = 23;
            this.labelTitleExternalOutput9.Text = "외부출력9";
            this.labelTitleExternalOutput9.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalOutput9.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleExternalOutput9.Wordwrap = false;
            // 
            // labelExternalOutput4Mode
            // 
            this.labelExternalOutput4Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput4Mode.BackPictureBox = null;
            this.labelExternalOutput4Mode.BackPictureBox1 = null;
            this.labelExternalOutput4Mode.BackPictureBox2 = null;
            this.labelExternalOutput4Mode.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput4Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput4Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput4Mode.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput4Mode.InitVisible = true;
            this.labelExternalOutput4Mode.LineSpacing = 0F;
            this.labelExternalOutput4Mode.Location = new System.Drawing.Point(111, 109);
            this.labelExternalOutput4Mode.Name = "labelExternalOutput4Mode";
            this.labelExternalOutput4Mode.Size = new System.Drawing.Size(110, 15);
            this.labelExternalOutput4Mode.TabIndex = 22;
            this.labelExternalOutput4Mode.Text = "-";
            this.labelExternalOutput4Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput4Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput4Mode.Wordwrap = false;
            // 
            // labelTitleExternalOutput4
            // 
            this.labelTitleExternalOutput4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalOutput4.BackPictureBox = null;
            this.labelTitleExternalOutput4.BackPictureBox1 = null;
            this.labelTitleExternalOutput4.BackPictureBox2 = null;
            this.labelTitleExternalOutput4.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalOutput4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalOutput4.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleExternalOutput4.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalOutput4.InitVisible = true;
            this.labelTitleExternalOutput4.LineSpacing = 0F;
            this.labelTitleExternalOutput4.Location = new System.Drawing.Point(16, 109);
            this.labelTitleExternalOutput4.Name = "labelTitleExternalOutput4";
            this.labelTitleExternalOutput4.Size = new System.Drawing.Size(90, 15);
            this.labelTitleExternalOutput4.TabIndex = 21;
            this.labelTitleExternalOutput4.Text = "외부출력4";
            this.labelTitleExternalOutput4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalOutput4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleExternalOutput4.Wordwrap = false;
            // 
            // labelExternalOutput10Delay
            // 
            this.labelExternalOutput10Delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput10Delay.BackPictureBox = null;
            this.labelExternalOutput10Delay.BackPictureBox1 = null;
            this.labelExternalOutput10Delay.BackPictureBox2 = null;
            this.labelExternalOutput10Delay.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput10Delay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput10Delay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput10Delay.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput10Delay.InitVisible = true;
            this.labelExternalOutput10Delay.LineSpacing = 0F;
            this.labelExternalOutput10Delay.Location = new System.Drawing.Point(228, 151);
            this.labelExternalOutput10Delay.Name = "labelExternalOutput10Delay";
            this.labelExternalOutput10Delay.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput10Delay.TabIndex = 19;
            this.labelExternalOutput10Delay.Text = "-";
            this.labelExternalOutput10Delay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput10Delay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput10Delay.Wordwrap = false;
            // 
            // labelExternalOutput9Delay
            // 
            this.labelExternalOutput9Delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput9Delay.BackPictureBox = null;
            this.labelExternalOutput9Delay.BackPictureBox1 = null;
            this.labelExternalOutput9Delay.BackPictureBox2 = null;
            this.labelExternalOutput9Delay.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput9Delay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput9Delay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput9Delay.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput9Delay.InitVisible = true;
            this.labelExternalOutput9Delay.LineSpacing = 0F;
            this.labelExternalOutput9Delay.Location = new System.Drawing.Point(228, 130);
            this.labelExternalOutput9Delay.Name = "labelExternalOutput9Delay";
            this.labelExternalOutput9Delay.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput9Delay.TabIndex = 20;
            this.labelExternalOutput9Delay.Text = "-";
            this.labelExternalOutput9Delay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput9Delay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput9Delay.Wordwrap = false;
            // 
            // labelExternalOutput4Delay
            // 
            this.labelExternalOutput4Delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput4Delay.BackPictureBox = null;
            this.labelExternalOutput4Delay.BackPictureBox1 = null;
            this.labelExternalOutput4Delay.BackPictureBox2 = null;
            this.labelExternalOutput4Delay.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput4Delay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput4Delay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput4Delay.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput4Delay.InitVisible = true;
            this.labelExternalOutput4Delay.LineSpacing = 0F;
            this.labelExternalOutput4Delay.Location = new System.Drawing.Point(228, 109);
            this.labelExternalOutput4Delay.Name = "labelExternalOutput4Delay";
            this.labelExternalOutput4Delay.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput4Delay.TabIndex = 18;
            this.labelExternalOutput4Delay.Text = "-";
            this.labelExternalOutput4Delay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput4Delay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput4Delay.Wordwrap = false;
            // 
            // labelExternalOutput3Delay
            // 
            this.labelExternalOutput3Delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput3Delay.BackPictureBox = null;
            this.labelExternalOutput3Delay.BackPictureBox1 = null;
            this.labelExternalOutput3Delay.BackPictureBox2 = null;
            this.labelExternalOutput3Delay.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput3Delay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput3Delay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput3Delay.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput3Delay.InitVisible = true;
            this.labelExternalOutput3Delay.LineSpacing = 0F;
            this.labelExternalOutput3Delay.Location = new System.Drawing.Point(228, 88);
            this.labelExternalOutput3Delay.Name = "labelExternalOutput3Delay";
            this.labelExternalOutput3Delay.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput3Delay.TabIndex = 16;
            this.labelExternalOutput3Delay.Text = "-";
            this.labelExternalOutput3Delay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput3Delay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput3Delay.Wordwrap = false;
            // 
            // labelExternalOutput2Delay
            // 
            this.labelExternalOutput2Delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput2Delay.BackPictureBox = null;
            this.labelExternalOutput2Delay.BackPictureBox1 = null;
            this.labelExternalOutput2Delay.BackPictureBox2 = null;
            this.labelExternalOutput2Delay.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput2Delay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput2Delay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput2Delay.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput2Delay.InitVisible = true;
            this.labelExternalOutput2Delay.LineSpacing = 0F;
            this.labelExternalOutput2Delay.Location = new System.Drawing.Point(228, 67);
            this.labelExternalOutput2Delay.Name = "labelExternalOutput2Delay";
            this.labelExternalOutput2Delay.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput2Delay.TabIndex = 17;
            this.labelExternalOutput2Delay.Text = "-";
            this.labelExternalOutput2Delay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput2Delay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput2Delay.Wordwrap = false;
            // 
            // labelExternalOutput1Delay
            // 
            this.labelExternalOutput1Delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput1Delay.BackPictureBox = null;
            this.labelExternalOutput1Delay.BackPictureBox1 = null;
            this.labelExternalOutput1Delay.BackPictureBox2 = null;
            this.labelExternalOutput1Delay.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput1Delay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput1Delay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput1Delay.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput1Delay.InitVisible = true;
            this.labelExternalOutput1Delay.LineSpacing = 0F;
            this.labelExternalOutput1Delay.Location = new System.Drawing.Point(228, 46);
            this.labelExternalOutput1Delay.Name = "labelExternalOutput1Delay";
            this.labelExternalOutput1Delay.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput1Delay.TabIndex = 15;
            this.labelExternalOutput1Delay.Text = "-";
            this.labelExternalOutput1Delay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput1Delay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput1Delay.Wordwrap = false;
            // 
            // labelExternalOutput10Operation
            // 
            this.labelExternalOutput10Operation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput10Operation.BackPictureBox = null;
            this.labelExternalOutput10Operation.BackPictureBox1 = null;
            this.labelExternalOutput10Operation.BackPictureBox2 = null;
            this.labelExternalOutput10Operation.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput10Operation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput10Operation.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput10Operation.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput10Operation.InitVisible = true;
            this.labelExternalOutput10Operation.LineSpacing = 0F;
            this.labelExternalOutput10Operation.Location = new System.Drawing.Point(274, 151);
            this.labelExternalOutput10Operation.Name = "labelExternalOutput10Operation";
            this.labelExternalOutput10Operation.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput10Operation.TabIndex = 13;
            this.labelExternalOutput10Operation.Text = "-";
            this.labelExternalOutput10Operation.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput10Operation.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput10Operation.Wordwrap = false;
            // 
            // labelExternalOutput9Operation
            // 
            this.labelExternalOutput9Operation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput9Operation.BackPictureBox = null;
            this.labelExternalOutput9Operation.BackPictureBox1 = null;
            this.labelExternalOutput9Operation.BackPictureBox2 = null;
            this.labelExternalOutput9Operation.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput9Operation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput9Operation.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput9Operation.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput9Operation.InitVisible = true;
            this.labelExternalOutput9Operation.LineSpacing = 0F;
            this.labelExternalOutput9Operation.Location = new System.Drawing.Point(274, 130);
            this.labelExternalOutput9Operation.Name = "labelExternalOutput9Operation";
            this.labelExternalOutput9Operation.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput9Operation.TabIndex = 14;
            this.labelExternalOutput9Operation.Text = "-";
            this.labelExternalOutput9Operation.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput9Operation.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput9Operation.Wordwrap = false;
            // 
            // labelExternalOutput4Operation
            // 
            this.labelExternalOutput4Operation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput4Operation.BackPictureBox = null;
            this.labelExternalOutput4Operation.BackPictureBox1 = null;
            this.labelExternalOutput4Operation.BackPictureBox2 = null;
            this.labelExternalOutput4Operation.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput4Operation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput4Operation.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput4Operation.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput4Operation.InitVisible = true;
            this.labelExternalOutput4Operation.LineSpacing = 0F;
            this.labelExternalOutput4Operation.Location = new System.Drawing.Point(274, 109);
            this.labelExternalOutput4Operation.Name = "labelExternalOutput4Operation";
            this.labelExternalOutput4Operation.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput4Operation.TabIndex = 12;
            this.labelExternalOutput4Operation.Text = "-";
            this.labelExternalOutput4Operation.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput4Operation.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput4Operation.Wordwrap = false;
            // 
            // labelExternalOutput3Operation
            // 
            this.labelExternalOutput3Operation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput3Operation.BackPictureBox = null;
            this.labelExternalOutput3Operation.BackPictureBox1 = null;
            this.labelExternalOutput3Operation.BackPictureBox2 = null;
            this.labelExternalOutput3Operation.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput3Operation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput3Operation.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput3Operation.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput3Operation.InitVisible = true;
            this.labelExternalOutput3Operation.LineSpacing = 0F;
            this.labelExternalOutput3Operation.Location = new System.Drawing.Point(274, 88);
            this.labelExternalOutput3Operation.Name = "labelExternalOutput3Operation";
            this.labelExternalOutput3Operation.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput3Operation.TabIndex = 10;
            this.labelExternalOutput3Operation.Text = "-";
            this.labelExternalOutput3Operation.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput3Operation.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput3Operation.Wordwrap = false;
            // 
            // labelExternalOutput2Operation
            // 
            this.labelExternalOutput2Operation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput2Operation.BackPictureBox = null;
            this.labelExternalOutput2Operation.BackPictureBox1 = null;
            this.labelExternalOutput2Operation.BackPictureBox2 = null;
            this.labelExternalOutput2Operation.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput2Operation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput2Operation.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput2Operation.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput2Operation.InitVisible = true;
            this.labelExternalOutput2Operation.LineSpacing = 0F;
            this.labelExternalOutput2Operation.Location = new System.Drawing.Point(274, 67);
            this.labelExternalOutput2Operation.Name = "labelExternalOutput2Operation";
            this.labelExternalOutput2Operation.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput2Operation.TabIndex = 11;
            this.labelExternalOutput2Operation.Text = "-";
            this.labelExternalOutput2Operation.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput2Operation.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput2Operation.Wordwrap = false;
            // 
            // labelExternalOutput1Operation
            // 
            this.labelExternalOutput1Operation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput1Operation.BackPictureBox = null;
            this.labelExternalOutput1Operation.BackPictureBox1 = null;
            this.labelExternalOutput1Operation.BackPictureBox2 = null;
            this.labelExternalOutput1Operation.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput1Operation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput1Operation.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput1Operation.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput1Operation.InitVisible = true;
            this.labelExternalOutput1Operation.LineSpacing = 0F;
            this.labelExternalOutput1Operation.Location = new System.Drawing.Point(274, 46);
            this.labelExternalOutput1Operation.Name = "labelExternalOutput1Operation";
            this.labelExternalOutput1Operation.Size = new System.Drawing.Size(40, 15);
            this.labelExternalOutput1Operation.TabIndex = 7;
            this.labelExternalOutput1Operation.Text = "-";
            this.labelExternalOutput1Operation.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput1Operation.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput1Operation.Wordwrap = false;
            // 
            // labelTitleDelayExOutput
            // 
            this.labelTitleDelayExOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDelayExOutput.BackPictureBox = null;
            this.labelTitleDelayExOutput.BackPictureBox1 = null;
            this.labelTitleDelayExOutput.BackPictureBox2 = null;
            this.labelTitleDelayExOutput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDelayExOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDelayExOutput.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDelayExOutput.ForeColor = System.Drawing.Color.White;
            this.labelTitleDelayExOutput.InitVisible = true;
            this.labelTitleDelayExOutput.LineSpacing = 0F;
            this.labelTitleDelayExOutput.Location = new System.Drawing.Point(228, 25);
            this.labelTitleDelayExOutput.Name = "labelTitleDelayExOutput";
            this.labelTitleDelayExOutput.Size = new System.Drawing.Size(40, 15);
            this.labelTitleDelayExOutput.TabIndex = 5;
            this.labelTitleDelayExOutput.Text = "지연";
            this.labelTitleDelayExOutput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDelayExOutput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleDelayExOutput.Wordwrap = false;
            // 
            // labelExternalOutput3Mode
            // 
            this.labelExternalOutput3Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput3Mode.BackPictureBox = null;
            this.labelExternalOutput3Mode.BackPictureBox1 = null;
            this.labelExternalOutput3Mode.BackPictureBox2 = null;
            this.labelExternalOutput3Mode.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput3Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput3Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput3Mode.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput3Mode.InitVisible = true;
            this.labelExternalOutput3Mode.LineSpacing = 0F;
            this.labelExternalOutput3Mode.Location = new System.Drawing.Point(112, 88);
            this.labelExternalOutput3Mode.Name = "labelExternalOutput3Mode";
            this.labelExternalOutput3Mode.Size = new System.Drawing.Size(110, 15);
            this.labelExternalOutput3Mode.TabIndex = 4;
            this.labelExternalOutput3Mode.Text = "-";
            this.labelExternalOutput3Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput3Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput3Mode.Wordwrap = false;
            // 
            // labelExternalOutput2Mode
            // 
            this.labelExternalOutput2Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput2Mode.BackPictureBox = null;
            this.labelExternalOutput2Mode.BackPictureBox1 = null;
            this.labelExternalOutput2Mode.BackPictureBox2 = null;
            this.labelExternalOutput2Mode.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput2Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput2Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput2Mode.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput2Mode.InitVisible = true;
            this.labelExternalOutput2Mode.LineSpacing = 0F;
            this.labelExternalOutput2Mode.Location = new System.Drawing.Point(112, 67);
            this.labelExternalOutput2Mode.Name = "labelExternalOutput2Mode";
            this.labelExternalOutput2Mode.Size = new System.Drawing.Size(110, 15);
            this.labelExternalOutput2Mode.TabIndex = 4;
            this.labelExternalOutput2Mode.Text = "-";
            this.labelExternalOutput2Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput2Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput2Mode.Wordwrap = false;
            // 
            // labelTitleExternalOutput3
            // 
            this.labelTitleExternalOutput3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalOutput3.BackPictureBox = null;
            this.labelTitleExternalOutput3.BackPictureBox1 = null;
            this.labelTitleExternalOutput3.BackPictureBox2 = null;
            this.labelTitleExternalOutput3.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalOutput3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalOutput3.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleExternalOutput3.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalOutput3.InitVisible = true;
            this.labelTitleExternalOutput3.LineSpacing = 0F;
            this.labelTitleExternalOutput3.Location = new System.Drawing.Point(16, 88);
            this.labelTitleExternalOutput3.Name = "labelTitleExternalOutput3";
            this.labelTitleExternalOutput3.Size = new System.Drawing.Size(90, 15);
            this.labelTitleExternalOutput3.TabIndex = 3;
            this.labelTitleExternalOutput3.Text = "외부출력3";
            this.labelTitleExternalOutput3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalOutput3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleExternalOutput3.Wordwrap = false;
            // 
            // labelTitleExternalOutput2
            // 
            this.labelTitleExternalOutput2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalOutput2.BackPictureBox = null;
            this.labelTitleExternalOutput2.BackPictureBox1 = null;
            this.labelTitleExternalOutput2.BackPictureBox2 = null;
            this.labelTitleExternalOutput2.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalOutput2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalOutput2.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleExternalOutput2.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalOutput2.InitVisible = true;
            this.labelTitleExternalOutput2.LineSpacing = 0F;
            this.labelTitleExternalOutput2.Location = new System.Drawing.Point(16, 67);
            this.labelTitleExternalOutput2.Name = "labelTitleExternalOutput2";
            this.labelTitleExternalOutput2.Size = new System.Drawing.Size(90, 15);
            this.labelTitleExternalOutput2.TabIndex = 3;
            this.labelTitleExternalOutput2.Text = "외부출력2";
            this.labelTitleExternalOutput2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalOutput2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleExternalOutput2.Wordwrap = false;
            // 
            // labelExternalOutput1Mode
            // 
            this.labelExternalOutput1Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalOutput1Mode.BackPictureBox = null;
            this.labelExternalOutput1Mode.BackPictureBox1 = null;
            this.labelExternalOutput1Mode.BackPictureBox2 = null;
            this.labelExternalOutput1Mode.BorderColor = System.Drawing.Color.Black;
            this.labelExternalOutput1Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalOutput1Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalOutput1Mode.ForeColor = System.Drawing.Color.White;
            this.labelExternalOutput1Mode.InitVisible = true;
            this.labelExternalOutput1Mode.LineSpacing = 0F;
            this.labelExternalOutput1Mode.Location = new System.Drawing.Point(112, 46);
            this.labelExternalOutput1Mode.Name = "labelExternalOutput1Mode";
            this.labelExternalOutput1Mode.Size = new System.Drawing.Size(110, 15);
            this.labelExternalOutput1Mode.TabIndex = 2;
            this.labelExternalOutput1Mode.Text = "-";
            this.labelExternalOutput1Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalOutput1Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalOutput1Mode.Wordwrap = false;
            // 
            // labelTitleExternalOutput1
            // 
            this.labelTitleExternalOutput1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalOutput1.BackPictureBox = null;
            this.labelTitleExternalOutput1.BackPictureBox1 = null;
            this.labelTitleExternalOutput1.BackPictureBox2 = null;
            this.labelTitleExternalOutput1.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalOutput1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalOutput1.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleExternalOutput1.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalOutput1.InitVisible = true;
            this.labelTitleExternalOutput1.LineSpacing = 0F;
            this.labelTitleExternalOutput1.Location = new System.Drawing.Point(16, 46);
            this.labelTitleExternalOutput1.Name = "labelTitleExternalOutput1";
            this.labelTitleExternalOutput1.Size = new System.Drawing.Size(90, 15);
            this.labelTitleExternalOutput1.TabIndex = 1;
            this.labelTitleExternalOutput1.Text = "외부출력1";
            this.labelTitleExternalOutput1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalOutput1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleExternalOutput1.Wordwrap = false;
            // 
            // labelTitleModeExOutput
            // 
            this.labelTitleModeExOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleModeExOutput.BackPictureBox = null;
            this.labelTitleModeExOutput.BackPictureBox1 = null;
            this.labelTitleModeExOutput.BackPictureBox2 = null;
            this.labelTitleModeExOutput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleModeExOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleModeExOutput.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleModeExOutput.ForeColor = System.Drawing.Color.White;
            this.labelTitleModeExOutput.InitVisible = true;
            this.labelTitleModeExOutput.LineSpacing = 0F;
            this.labelTitleModeExOutput.Location = new System.Drawing.Point(112, 25);
            this.labelTitleModeExOutput.Name = "labelTitleModeExOutput";
            this.labelTitleModeExOutput.Size = new System.Drawing.Size(110, 15);
            this.labelTitleModeExOutput.TabIndex = 0;
            this.labelTitleModeExOutput.Text = "모드";
            this.labelTitleModeExOutput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleModeExOutput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleModeExOutput.Wordwrap = false;
            // 
            // groupBoxCalibration
            // 
            this.groupBoxCalibration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxCalibration.BackPictureBox = null;
            this.groupBoxCalibration.BackPictureBox1 = null;
            this.groupBoxCalibration.Controls.Add(this.smartSeparatorLine1);
            this.groupBoxCalibration.Controls.Add(this.labelDynamic);
            this.groupBoxCalibration.Controls.Add(this.labelTitleDynamic);
            this.groupBoxCalibration.Controls.Add(this.labelSpeed);
            this.groupBoxCalibration.Controls.Add(this.labelTitleSpeed);
            this.groupBoxCalibration.Controls.Add(this.labelJudgmentNumeber);
            this.groupBoxCalibration.Controls.Add(this.labelTitleJudgmentNumeber);
            this.groupBoxCalibration.Controls.Add(this.labelDoubleDelay);
            this.groupBoxCalibration.Controls.Add(this.labelJudgmentDelay);
            this.groupBoxCalibration.Controls.Add(this.labelTitleDoubleDelay);
            this.groupBoxCalibration.Controls.Add(this.labelTitleJudgmentDelay);
            this.groupBoxCalibration.Controls.Add(this.labelFilter);
            this.groupBoxCalibration.Controls.Add(this.labelTitleFilter);
            this.groupBoxCalibration.Controls.Add(this.labelDecimalPoint);
            this.groupBoxCalibration.Controls.Add(this.labelTitleDecimalPoint);
            this.groupBoxCalibration.Controls.Add(this.labelCALc);
            this.groupBoxCalibration.Controls.Add(this.labelTitleCALc);
            this.groupBoxCalibration.Controls.Add(this.labelDigit);
            this.groupBoxCalibration.Controls.Add(this.labelBalanceWeight);
            this.groupBoxCalibration.Controls.Add(this.labelTitleDigit);
            this.groupBoxCalibration.Controls.Add(this.labelTitleBalanceWeight);
            this.groupBoxCalibration.Controls.Add(this.labelMaxWeight);
            this.groupBoxCalibration.Controls.Add(this.labelTitleMaxWeight);
            this.groupBoxCalibration.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxCalibration.ForeColor = System.Drawing.Color.White;
            this.groupBoxCalibration.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxCalibration.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxCalibration.FrameLineThickness = 1;
            this.groupBoxCalibration.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxCalibration.Image = null;
            this.groupBoxCalibration.InitVisible = true;
            this.groupBoxCalibration.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCalibration.Name = "groupBoxCalibration";
            this.groupBoxCalibration.RoundRadius = 5;
            this.groupBoxCalibration.Size = new System.Drawing.Size(184, 289);
            this.groupBoxCalibration.TabIndex = 5;
            this.groupBoxCalibration.Text = "중량조정/판정설정";
            this.groupBoxCalibration.TextColor = System.Drawing.Color.White;
            // 
            // smartSeparatorLine1
            // 
            this.smartSeparatorLine1.InitVisible = true;
            this.smartSeparatorLine1.Line1Color = System.Drawing.Color.DimGray;
            this.smartSeparatorLine1.Line1Width = 1F;
            this.smartSeparatorLine1.Line2Color = System.Drawing.Color.LightGray;
            this.smartSeparatorLine1.Line2Visible = true;
            this.smartSeparatorLine1.Line2Width = 1F;
            this.smartSeparatorLine1.LineDirection = SmartX.SmartSeparatorLine.DIR.Horizontal;
            this.smartSeparatorLine1.Location = new System.Drawing.Point(17, 136);
            this.smartSeparatorLine1.Name = "smartSeparatorLine1";
            this.smartSeparatorLine1.Size = new System.Drawing.Size(150, 2);
            this.smartSeparatorLine1.TabIndex = 47;
            this.smartSeparatorLine1.Text = "smartSeparatorLine1";
            // 
            // labelDynamic
            // 
            this.labelDynamic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelDynamic.BackPictureBox = null;
            this.labelDynamic.BackPictureBox1 = null;
            this.labelDynamic.BackPictureBox2 = null;
            this.labelDynamic.BorderColor = System.Drawing.Color.Black;
            this.labelDynamic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelDynamic.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelDynamic.ForeColor = System.Drawing.Color.White;
            this.labelDynamic.InitVisible = true;
            this.labelDynamic.LineSpacing = 0F;
            this.labelDynamic.Location = new System.Drawing.Point(107, 262);
            this.labelDynamic.Name = "labelDynamic";
            this.labelDynamic.Size = new System.Drawing.Size(60, 15);
            this.labelDynamic.TabIndex = 29;
            this.labelDynamic.Text = "-";
            this.labelDynamic.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelDynamic.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelDynamic.Wordwrap = false;
            // 
            // labelTitleDynamic
            // 
            this.labelTitleDynamic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDynamic.BackPictureBox = null;
            this.labelTitleDynamic.BackPictureBox1 = null;
            this.labelTitleDynamic.BackPictureBox2 = null;
            this.labelTitleDynamic.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDynamic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDynamic.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDynamic.ForeColor = System.Drawing.Color.White;
            this.labelTitleDynamic.InitVisible = true;
            this.labelTitleDynamic.LineSpacing = 0F;
            this.labelTitleDynamic.Location = new System.Drawing.Point(13, 262);
            this.labelTitleDynamic.Name = "labelTitleDynamic";
            this.labelTitleDynamic.Size = new System.Drawing.Size(90, 15);
            this.labelTitleDynamic.TabIndex = 28;
            this.labelTitleDynamic.Text = "동보정";
            this.labelTitleDynamic.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDynamic.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleDynamic.Wordwrap = false;
            // 
            // labelSpeed
            // 
            this.labelSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelSpeed.BackPictureBox = null;
            this.labelSpeed.BackPictureBox1 = null;
            this.labelSpeed.BackPictureBox2 = null;
            this.labelSpeed.BorderColor = System.Drawing.Color.Black;
            this.labelSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSpeed.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelSpeed.ForeColor = System.Drawing.Color.White;
            this.labelSpeed.InitVisible = true;
            this.labelSpeed.LineSpacing = 0F;
            this.labelSpeed.Location = new System.Drawing.Point(107, 241);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(60, 15);
            this.labelSpeed.TabIndex = 27;
            this.labelSpeed.Text = "-";
            this.labelSpeed.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelSpeed.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelSpeed.Wordwrap = false;
            // 
            // labelTitleSpeed
            // 
            this.labelTitleSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleSpeed.BackPictureBox = null;
            this.labelTitleSpeed.BackPictureBox1 = null;
            this.labelTitleSpeed.BackPictureBox2 = null;
            this.labelTitleSpeed.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSpeed.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleSpeed.ForeColor = System.Drawing.Color.White;
            this.labelTitleSpeed.InitVisible = true;
            this.labelTitleSpeed.LineSpacing = 0F;
            this.labelTitleSpeed.Location = new System.Drawing.Point(13, 241);
            this.labelTitleSpeed.Name = "labelTitleSpeed";
            this.labelTitleSpeed.Size = new System.Drawing.Size(90, 15);
            this.labelTitleSpeed.TabIndex = 26;
            this.labelTitleSpeed.Text = "이송속도";
            this.labelTitleSpeed.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleSpeed.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleSpeed.Wordwrap = false;
            // 
            // labelJudgmentNumeber
            // 
            this.labelJudgmentNumeber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelJudgmentNumeber.BackPictureBox = null;
            this.labelJudgmentNumeber.BackPictureBox1 = null;
            this.labelJudgmentNumeber.BackPictureBox2 = null;
            this.labelJudgmentNumeber.BorderColor = System.Drawing.Color.Black;
            this.labelJudgmentNumeber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelJudgmentNumeber.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelJudgmentNumeber.ForeColor = System.Drawing.Color.White;
            this.labelJudgmentNumeber.InitVisible = true;
            this.labelJudgmentNumeber.LineSpacing = 0F;
            this.labelJudgmentNumeber.Location = new System.Drawing.Point(107, 220);
            this.labelJudgmentNumeber.Name = "labelJudgmentNumeber";
            this.labelJudgmentNumeber.Size = new System.Drawing.Size(60, 15);
            this.labelJudgmentNumeber.TabIndex = 25;
            this.labelJudgmentNumeber.Text = "-";
            this.labelJudgmentNumeber.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelJudgmentNumeber.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelJudgmentNumeber.Wordwrap = false;
            // 
            // labelTitleJudgmentNumeber
            // 
            this.labelTitleJudgmentNumeber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleJudgmentNumeber.BackPictureBox = null;
            this.labelTitleJudgmentNumeber.BackPictureBox1 = null;
            this.labelTitleJudgmentNumeber.BackPictureBox2 = null;
            this.labelTitleJudgmentNumeber.BorderColor = System.Drawing.Color.Black;
            this.labelTitleJudgmentNumeber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleJudgmentNumeber.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleJudgmentNumeber.ForeColor = System.Drawing.Color.White;
            this.labelTitleJudgmentNumeber.InitVisible = true;
            this.labelTitleJudgmentNumeber.LineSpacing = 0F;
            this.labelTitleJudgmentNumeber.Location = new System.Drawing.Point(13, 220);
            this.labelTitleJudgmentNumeber.Name = "labelTitleJudgmentNumeber";
            this.labelTitleJudgmentNumeber.Size = new System.Drawing.Size(90, 15);
            this.labelTitleJudgmentNumeber.TabIndex = 24;
            this.labelTitleJudgmentNumeber.Text = "판정개수";
            this.labelTitleJudgmentNumeber.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleJudgmentNumeber.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleJudgmentNumeber.Wordwrap = false;
            // 
            // labelDoubleDelay
            // 
            this.labelDoubleDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelDoubleDelay.BackPictureBox = null;
            this.labelDoubleDelay.BackPictureBox1 = null;
            this.labelDoubleDelay.BackPictureBox2 = null;
            this.labelDoubleDelay.BorderColor = System.Drawing.Color.Black;
            this.labelDoubleDelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelDoubleDelay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelDoubleDelay.ForeColor = System.Drawing.Color.White;
            this.labelDoubleDelay.InitVisible = true;
            this.labelDoubleDelay.LineSpacing = 0F;
            this.labelDoubleDelay.Location = new System.Drawing.Point(107, 199);
            this.labelDoubleDelay.Name = "labelDoubleDelay";
            this.labelDoubleDelay.Size = new System.Drawing.Size(60, 15);
            this.labelDoubleDelay.TabIndex = 22;
            this.labelDoubleDelay.Text = "-";
            this.labelDoubleDelay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelDoubleDelay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelDoubleDelay.Wordwrap = false;
            // 
            // labelJudgmentDelay
            // 
            this.labelJudgmentDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelJudgmentDelay.BackPictureBox = null;
            this.labelJudgmentDelay.BackPictureBox1 = null;
            this.labelJudgmentDelay.BackPictureBox2 = null;
            this.labelJudgmentDelay.BorderColor = System.Drawing.Color.Black;
            this.labelJudgmentDelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelJudgmentDelay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelJudgmentDelay.ForeColor = System.Drawing.Color.White;
            this.labelJudgmentDelay.InitVisible = true;
            this.labelJudgmentDelay.LineSpacing = 0F;
            this.labelJudgmentDelay.Location = new System.Drawing.Point(107, 178);
            this.labelJudgmentDelay.Name = "labelJudgmentDelay";
            this.labelJudgmentDelay.Size = new System.Drawing.Size(60, 15);
            this.labelJudgmentDelay.TabIndex = 23;
            this.labelJudgmentDelay.Text = "-";
            this.labelJudgmentDelay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelJudgmentDelay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelJudgmentDelay.Wordwrap = false;
            // 
            // labelTitleDoubleDelay
            // 
            this.labelTitleDoubleDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDoubleDelay.BackPictureBox = null;
            this.labelTitleDoubleDelay.BackPictureBox1 = null;
            this.labelTitleDoubleDelay.BackPictureBox2 = null;
            this.labelTitleDoubleDelay.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDoubleDelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDoubleDelay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDoubleDelay.ForeColor = System.Drawing.Color.White;
            this.labelTitleDoubleDelay.InitVisible = true;
            this.labelTitleDoubleDelay.LineSpacing = 0F;
            this.labelTitleDoubleDelay.Location = new System.Drawing.Point(13, 199);
            this.labelTitleDoubleDelay.Name = "labelTitleDoubleDelay";
            this.labelTitleDoubleDelay.Size = new System.Drawing.Size(90, 15);
            this.labelTitleDoubleDelay.TabIndex = 21;
            this.labelTitleDoubleDelay.Text = "이중지연";
            this.labelTitleDoubleDelay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDoubleDelay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleDoubleDelay.Wordwrap = false;
            // 
            // labelTitleJudgmentDelay
            // 
            this.labelTitleJudgmentDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleJudgmentDelay.BackPictureBox = null;
            this.labelTitleJudgmentDelay.BackPictureBox1 = null;
            this.labelTitleJudgmentDelay.BackPictureBox2 = null;
            this.labelTitleJudgmentDelay.BorderColor = System.Drawing.Color.Black;
            this.labelTitleJudgmentDelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleJudgmentDelay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleJudgmentDelay.ForeColor = System.Drawing.Color.White;
            this.labelTitleJudgmentDelay.InitVisible = true;
            this.labelTitleJudgmentDelay.LineSpacing = 0F;
            this.labelTitleJudgmentDelay.Location = new System.Drawing.Point(13, 178);
            this.labelTitleJudgmentDelay.Name = "labelTitleJudgmentDelay";
            this.labelTitleJudgmentDelay.Size = new System.Drawing.Size(90, 15);
            this.labelTitleJudgmentDelay.TabIndex = 20;
            this.labelTitleJudgmentDelay.Text = "판정지연";
            this.labelTitleJudgmentDelay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleJudgmentDelay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleJudgmentDelay.Wordwrap = false;
            // 
            // labelFilter
            // 
            this.labelFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelFilter.BackPictureBox = null;
            this.labelFilter.BackPictureBox1 = null;
            this.labelFilter.BackPictureBox2 = null;
            this.labelFilter.BorderColor = System.Drawing.Color.Black;
            this.labelFilter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelFilter.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelFilter.ForeColor = System.Drawing.Color.White;
            this.labelFilter.InitVisible = true;
            this.labelFilter.LineSpacing = 0F;
            this.labelFilter.Location = new System.Drawing.Point(107, 157);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new System.Drawing.Size(60, 15);
            this.labelFilter.TabIndex = 19;
            this.labelFilter.Text = "-";
            this.labelFilter.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelFilter.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelFilter.Wordwrap = false;
            // 
            // labelTitleFilter
            // 
            this.labelTitleFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleFilter.BackPictureBox = null;
            this.labelTitleFilter.BackPictureBox1 = null;
            this.labelTitleFilter.BackPictureBox2 = null;
            this.labelTitleFilter.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFilter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFilter.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleFilter.ForeColor = System.Drawing.Color.White;
            this.labelTitleFilter.InitVisible = true;
            this.labelTitleFilter.LineSpacing = 0F;
            this.labelTitleFilter.Location = new System.Drawing.Point(13, 157);
            this.labelTitleFilter.Name = "labelTitleFilter";
            this.labelTitleFilter.Size = new System.Drawing.Size(90, 15);
            this.labelTitleFilter.TabIndex = 18;
            this.labelTitleFilter.Text = "필터";
            this.labelTitleFilter.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleFilter.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleFilter.Wordwrap = false;
            // 
            // labelDecimalPoint
            // 
            this.labelDecimalPoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelDecimalPoint.BackPictureBox = null;
            this.labelDecimalPoint.BackPictureBox1 = null;
            this.labelDecimalPoint.BackPictureBox2 = null;
            this.labelDecimalPoint.BorderColor = System.Drawing.Color.Black;
            this.labelDecimalPoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelDecimalPoint.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelDecimalPoint.ForeColor = System.Drawing.Color.White;
            this.labelDecimalPoint.InitVisible = true;
            this.labelDecimalPoint.LineSpacing = 0F;
            this.labelDecimalPoint.Location = new System.Drawing.Point(109, 64);
            this.labelDecimalPoint.Name = "labelDecimalPoint";
            this.labelDecimalPoint.Size = new System.Drawing.Size(60, 15);
            this.labelDecimalPoint.TabIndex = 15;
            this.labelDecimalPoint.Text = "-";
            this.labelDecimalPoint.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelDecimalPoint.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelDecimalPoint.Wordwrap = false;
            // 
            // labelTitleDecimalPoint
            // 
            this.labelTitleDecimalPoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDecimalPoint.BackPictureBox = null;
            this.labelTitleDecimalPoint.BackPictureBox1 = null;
            this.labelTitleDecimalPoint.BackPictureBox2 = null;
            this.labelTitleDecimalPoint.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDecimalPoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDecimalPoint.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDecimalPoint.ForeColor = System.Drawing.Color.White;
            this.labelTitleDecimalPoint.InitVisible = true;
            this.labelTitleDecimalPoint.LineSpacing = 0F;
            this.labelTitleDecimalPoint.Location = new System.Drawing.Point(13, 64);
            this.labelTitleDecimalPoint.Name = "labelTitleDecimalPoint";
            this.labelTitleDecimalPoint.Size = new System.Drawing.Size(90, 15);
            this.labelTitleDecimalPoint.TabIndex = 14;
            this.labelTitleDecimalPoint.Text = "소수점";
            this.labelTitleDecimalPoint.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDecimalPoint.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleDecimalPoint.Wordwrap = false;
            // 
            // labelCALc
            // 
            this.labelCALc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCALc.BackPictureBox = null;
            this.labelCALc.BackPictureBox1 = null;
            this.labelCALc.BackPictureBox2 = null;
            this.labelCALc.BorderColor = System.Drawing.Color.Black;
            this.labelCALc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCALc.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelCALc.ForeColor = System.Drawing.Color.White;
            this.labelCALc.InitVisible = true;
            this.labelCALc.LineSpacing = 0F;
            this.labelCALc.Location = new System.Drawing.Point(111, 106);
            this.labelCALc.Name = "labelCALc";
            this.labelCALc.Size = new System.Drawing.Size(60, 15);
            this.labelCALc.TabIndex = 13;
            this.labelCALc.Text = "-";
            this.labelCALc.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelCALc.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelCALc.Wordwrap = false;
            // 
            // labelTitleCALc
            // 
            this.labelTitleCALc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleCALc.BackPictureBox = null;
            this.labelTitleCALc.BackPictureBox1 = null;
            this.labelTitleCALc.BackPictureBox2 = null;
            this.labelTitleCALc.BorderColor = System.Drawing.Color.Black;
            this.labelTitleCALc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleCALc.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleCALc.ForeColor = System.Drawing.Color.White;
            this.labelTitleCALc.InitVisible = true;
            this.labelTitleCALc.LineSpacing = 0F;
            this.labelTitleCALc.Location = new System.Drawing.Point(15, 106);
            this.labelTitleCALc.Name = "labelTitleCALc";
            this.labelTitleCALc.Size = new System.Drawing.Size(90, 15);
            this.labelTitleCALc.TabIndex = 12;
            this.labelTitleCALc.Text = "CAL.c";
            this.labelTitleCALc.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleCALc.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleCALc.Wordwrap = false;
            // 
            // labelDigit
            // 
            this.labelDigit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelDigit.BackPictureBox = null;
            this.labelDigit.BackPictureBox1 = null;
            this.labelDigit.BackPictureBox2 = null;
            this.labelDigit.BorderColor = System.Drawing.Color.Black;
            this.labelDigit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelDigit.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelDigit.ForeColor = System.Drawing.Color.White;
            this.labelDigit.InitVisible = true;
            this.labelDigit.LineSpacing = 0F;
            this.labelDigit.Location = new System.Drawing.Point(111, 85);
            this.labelDigit.Name = "labelDigit";
            this.labelDigit.Size = new System.Drawing.Size(60, 15);
            this.labelDigit.TabIndex = 10;
            this.labelDigit.Text = "-";
            this.labelDigit.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelDigit.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelDigit.Wordwrap = false;
            // 
            // labelBalanceWeight
            // 
            this.labelBalanceWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelBalanceWeight.BackPictureBox = null;
            this.labelBalanceWeight.BackPictureBox1 = null;
            this.labelBalanceWeight.BackPictureBox2 = null;
            this.labelBalanceWeight.BorderColor = System.Drawing.Color.Black;
            this.labelBalanceWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelBalanceWeight.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelBalanceWeight.ForeColor = System.Drawing.Color.White;
            this.labelBalanceWeight.InitVisible = true;
            this.labelBalanceWeight.LineSpacing = 0F;
            this.labelBalanceWeight.Location = new System.Drawing.Point(109, 43);
            this.labelBalanceWeight.Name = "labelBalanceWeight";
            this.labelBalanceWeight.Size = new System.Drawing.Size(60, 15);
            this.labelBalanceWeight.TabIndex = 11;
            this.labelBalanceWeight.Text = "-";
            this.labelBalanceWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelBalanceWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelBalanceWeight.Wordwrap = false;
            // 
            // labelTitleDigit
            // 
            this.labelTitleDigit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDigit.BackPictureBox = null;
            this.labelTitleDigit.BackPictureBox1 = null;
            this.labelTitleDigit.BackPictureBox2 = null;
            this.labelTitleDigit.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDigit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDigit.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDigit.ForeColor = System.Drawing.Color.White;
            this.labelTitleDigit.InitVisible = true;
            this.labelTitleDigit.LineSpacing = 0F;
            this.labelTitleDigit.Location = new System.Drawing.Point(15, 85);
            this.labelTitleDigit.Name = "labelTitleDigit";
            this.labelTitleDigit.Size = new System.Drawing.Size(90, 15);
            this.labelTitleDigit.TabIndex = 9;
            this.labelTitleDigit.Text = "한눈의 값";
            this.labelTitleDigit.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDigit.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleDigit.Wordwrap = false;
            // 
            // labelTitleBalanceWeight
            // 
            this.labelTitleBalanceWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleBalanceWeight.BackPictureBox = null;
            this.labelTitleBalanceWeight.BackPictureBox1 = null;
            this.labelTitleBalanceWeight.BackPictureBox2 = null;
            this.labelTitleBalanceWeight.BorderColor = System.Drawing.Color.Black;
            this.labelTitleBalanceWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleBalanceWeight.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleBalanceWeight.ForeColor = System.Drawing.Color.White;
            this.labelTitleBalanceWeight.InitVisible = true;
            this.labelTitleBalanceWeight.LineSpacing = 0F;
            this.labelTitleBalanceWeight.Location = new System.Drawing.Point(13, 43);
            this.labelTitleBalanceWeight.Name = "labelTitleBalanceWeight";
            this.labelTitleBalanceWeight.Size = new System.Drawing.Size(90, 15);
            this.labelTitleBalanceWeight.TabIndex = 8;
            this.labelTitleBalanceWeight.Text = "분동중량";
            this.labelTitleBalanceWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleBalanceWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleBalanceWeight.Wordwrap = false;
            // 
            // labelMaxWeight
            // 
            this.labelMaxWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelMaxWeight.BackPictureBox = null;
            this.labelMaxWeight.BackPictureBox1 = null;
            this.labelMaxWeight.BackPictureBox2 = null;
            this.labelMaxWeight.BorderColor = System.Drawing.Color.Black;
            this.labelMaxWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMaxWeight.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelMaxWeight.ForeColor = System.Drawing.Color.White;
            this.labelMaxWeight.InitVisible = true;
            this.labelMaxWeight.LineSpacing = 0F;
            this.labelMaxWeight.Location = new System.Drawing.Point(109, 22);
            this.labelMaxWeight.Name = "labelMaxWeight";
            this.labelMaxWeight.Size = new System.Drawing.Size(60, 15);
            this.labelMaxWeight.TabIndex = 7;
            this.labelMaxWeight.Text = "-";
            this.labelMaxWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMaxWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelMaxWeight.Wordwrap = false;
            // 
            // labelTitleMaxWeight
            // 
            this.labelTitleMaxWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleMaxWeight.BackPictureBox = null;
            this.labelTitleMaxWeight.BackPictureBox1 = null;
            this.labelTitleMaxWeight.BackPictureBox2 = null;
            this.labelTitleMaxWeight.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMaxWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMaxWeight.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleMaxWeight.ForeColor = System.Drawing.Color.White;
            this.labelTitleMaxWeight.InitVisible = true;
            this.labelTitleMaxWeight.LineSpacing = 0F;
            this.labelTitleMaxWeight.Location = new System.Drawing.Point(13, 22);
            this.labelTitleMaxWeight.Name = "labelTitleMaxWeight";
            this.labelTitleMaxWeight.Size = new System.Drawing.Size(90, 15);
            this.labelTitleMaxWeight.TabIndex = 6;
            this.labelTitleMaxWeight.Text = "최대중량";
            this.labelTitleMaxWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleMaxWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleMaxWeight.Wordwrap = false;
            // 
            // groupBoxSorter
            // 
            this.groupBoxSorter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxSorter.BackPictureBox = null;
            this.groupBoxSorter.BackPictureBox1 = null;
            this.groupBoxSorter.Controls.Add(this.labelETCNG);
            this.groupBoxSorter.Controls.Add(this.labelTitleETCNG);
            this.groupBoxSorter.Controls.Add(this.labelExternalInput);
            this.groupBoxSorter.Controls.Add(this.labelTitleExternalInput);
            this.groupBoxSorter.Controls.Add(this.labelDoubleEntry);
            this.groupBoxSorter.Controls.Add(this.labelTitleDoubleEntry);
            this.groupBoxSorter.Controls.Add(this.labelSorterBOperation);
            this.groupBoxSorter.Controls.Add(this.labelSorterAOperation);
            this.groupBoxSorter.Controls.Add(this.labelSorterBDelay);
            this.groupBoxSorter.Controls.Add(this.labelSorterADelay);
            this.groupBoxSorter.Controls.Add(this.labelTitleOperationSorter);
            this.groupBoxSorter.Controls.Add(this.labelTitleDelaySorter);
            this.groupBoxSorter.Controls.Add(this.labelSorterBMode);
            this.groupBoxSorter.Controls.Add(this.labelSorterAMode);
            this.groupBoxSorter.Controls.Add(this.labelTitleSorterB);
            this.groupBoxSorter.Controls.Add(this.labelTitleSorterA);
            this.groupBoxSorter.Controls.Add(this.labelTitleModeSorter);
            this.groupBoxSorter.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxSorter.ForeColor = System.Drawing.Color.White;
            this.groupBoxSorter.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxSorter.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxSorter.FrameLineThickness = 1;
            this.groupBoxSorter.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxSorter.Image = null;
            this.groupBoxSorter.InitVisible = true;
            this.groupBoxSorter.Location = new System.Drawing.Point(193, 3);
            this.groupBoxSorter.Name = "groupBoxSorter";
            this.groupBoxSorter.RoundRadius = 5;
            this.groupBoxSorter.Size = new System.Drawing.Size(512, 100);
            this.groupBoxSorter.TabIndex = 4;
            this.groupBoxSorter.Text = "선별기설정";
            this.groupBoxSorter.TextColor = System.Drawing.Color.White;
            // 
            // labelETCNG
            // 
            this.labelETCNG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelETCNG.BackPictureBox = null;
            this.labelETCNG.BackPictureBox1 = null;
            this.labelETCNG.BackPictureBox2 = null;
            this.labelETCNG.BorderColor = System.Drawing.Color.Black;
            this.labelETCNG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelETCNG.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelETCNG.ForeColor = System.Drawing.Color.White;
            this.labelETCNG.InitVisible = true;
            this.labelETCNG.LineSpacing = 0F;
            this.labelETCNG.Location = new System.Drawing.Point(429, 64);
            this.labelETCNG.Name = "labelETCNG";
            this.labelETCNG.Size = new System.Drawing.Size(70, 15);
            this.labelETCNG.TabIndex = 17;
            this.labelETCNG.Text = "-";
            this.labelETCNG.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelETCNG.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelETCNG.Wordwrap = false;
            // 
            // labelTitleETCNG
            // 
            this.labelTitleETCNG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleETCNG.BackPictureBox = null;
            this.labelTitleETCNG.BackPictureBox1 = null;
            this.labelTitleETCNG.BackPictureBox2 = null;
            this.labelTitleETCNG.BorderColor = System.Drawing.Color.Black;
            this.labelTitleETCNG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleETCNG.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleETCNG.ForeColor = System.Drawing.Color.White;
            this.labelTitleETCNG.InitVisible = true;
            this.labelTitleETCNG.LineSpacing = 0F;
            this.labelTitleETCNG.Location = new System.Drawing.Point(333, 64);
            this.labelTitleETCNG.Name = "labelTitleETCNG";
            this.labelTitleETCNG.Size = new System.Drawing.Size(90, 15);
            this.labelTitleETCNG.TabIndex = 16;
            this.labelTitleETCNG.Text = "기타NG";
            this.labelTitleETCNG.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleETCNG.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleETCNG.Wordwrap = false;
            // 
            // labelExternalInput
            // 
            this.labelExternalInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalInput.BackPictureBox = null;
            this.labelExternalInput.BackPictureBox1 = null;
            this.labelExternalInput.BackPictureBox2 = null;
            this.labelExternalInput.BorderColor = System.Drawing.Color.Black;
            this.labelExternalInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalInput.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExternalInput.ForeColor = System.Drawing.Color.White;
            this.labelExternalInput.InitVisible = true;
            this.labelExternalInput.LineSpacing = 0F;
            this.labelExternalInput.Location = new System.Drawing.Point(429, 43);
            this.labelExternalInput.Name = "labelExternalInput";
            this.labelExternalInput.Size = new System.Drawing.Size(70, 15);
            this.labelExternalInput.TabIndex = 15;
            this.labelExternalInput.Text = "-";
            this.labelExternalInput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalInput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelExternalInput.Wordwrap = false;
            // 
            // labelTitleExternalInput
            // 
            this.labelTitleExternalInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalInput.BackPictureBox = null;
            this.labelTitleExternalInput.BackPictureBox1 = null;
            this.labelTitleExternalInput.BackPictureBox2 = null;
            this.labelTitleExternalInput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalInput.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleExternalInput.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalInput.InitVisible = true;
            this.labelTitleExternalInput.LineSpacing = 0F;
            this.labelTitleExternalInput.Location = new System.Drawing.Point(333, 43);
            this.labelTitleExternalInput.Name = "labelTitleExternalInput";
            this.labelTitleExternalInput.Size = new System.Drawing.Size(90, 15);
            this.labelTitleExternalInput.TabIndex = 14;
            this.labelTitleExternalInput.Text = "외부입력";
            this.labelTitleExternalInput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalInput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleExternalInput.Wordwrap = false;
            // 
            // labelDoubleEntry
            // 
            this.labelDoubleEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelDoubleEntry.BackPictureBox = null;
            this.labelDoubleEntry.BackPictureBox1 = null;
            this.labelDoubleEntry.BackPictureBox2 = null;
            this.labelDoubleEntry.BorderColor = System.Drawing.Color.Black;
            this.labelDoubleEntry.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelDoubleEntry.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelDoubleEntry.ForeColor = System.Drawing.Color.White;
            this.labelDoubleEntry.InitVisible = true;
            this.labelDoubleEntry.LineSpacing = 0F;
            this.labelDoubleEntry.Location = new System.Drawing.Point(429, 22);
            this.labelDoubleEntry.Name = "labelDoubleEntry";
            this.labelDoubleEntry.Size = new System.Drawing.Size(70, 15);
            this.labelDoubleEntry.TabIndex = 13;
            this.labelDoubleEntry.Text = "-";
            this.labelDoubleEntry.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelDoubleEntry.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelDoubleEntry.Wordwrap = false;
            // 
            // labelTitleDoubleEntry
            // 
            this.labelTitleDoubleEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDoubleEntry.BackPictureBox = null;
            this.labelTitleDoubleEntry.BackPictureBox1 = null;
            this.labelTitleDoubleEntry.BackPictureBox2 = null;
            this.labelTitleDoubleEntry.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDoubleEntry.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDoubleEntry.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDoubleEntry.ForeColor = System.Drawing.Color.White;
            this.labelTitleDoubleEntry.InitVisible = true;
            this.labelTitleDoubleEntry.LineSpacing = 0F;
            this.labelTitleDoubleEntry.Location = new System.Drawing.Point(333, 22);
            this.labelTitleDoubleEntry.Name = "labelTitleDoubleEntry";
            this.labelTitleDoubleEntry.Size = new System.Drawing.Size(90, 15);
            this.labelTitleDoubleEntry.TabIndex = 12;
            this.labelTitleDoubleEntry.Text = "이중진입";
            this.labelTitleDoubleEntry.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDoubleEntry.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleDoubleEntry.Wordwrap = false;
            // 
            // labelSorterBOperation
            // 
            this.labelSorterBOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelSorterBOperation.BackPictureBox = null;
            this.labelSorterBOperation.BackPictureBox1 = null;
            this.labelSorterBOperation.BackPictureBox2 = null;
            this.labelSorterBOperation.BorderColor = System.Drawing.Color.Black;
            this.labelSorterBOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorterBOperation.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelSorterBOperation.ForeColor = System.Drawing.Color.White;
            this.labelSorterBOperation.InitVisible = true;
            this.labelSorterBOperation.LineSpacing = 0F;
            this.labelSorterBOperation.Location = new System.Drawing.Point(276, 64);
            this.labelSorterBOperation.Name = "labelSorterBOperation";
            this.labelSorterBOperation.Size = new System.Drawing.Size(50, 15);
            this.labelSorterBOperation.TabIndex = 10;
            this.labelSorterBOperation.Text = "-";
            this.labelSorterBOperation.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelSorterBOperation.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelSorterBOperation.Wordwrap = false;
            // 
            // labelSorterAOperation
            // 
            this.labelSorterAOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelSorterAOperation.BackPictureBox = null;
            this.labelSorterAOperation.BackPictureBox1 = null;
            this.labelSorterAOperation.BackPictureBox2 = null;
            this.labelSorterAOperation.BorderColor = System.Drawing.Color.Black;
            this.labelSorterAOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorterAOperation.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelSorterAOperation.ForeColor = System.Drawing.Color.White;
            this.labelSorterAOperation.InitVisible = true;
            this.labelSorterAOperation.LineSpacing = 0F;
            this.labelSorterAOperation.Location = new System.Drawing.Point(276, 43);
            this.labelSorterAOperation.Name = "labelSorterAOperation";
            this.labelSorterAOperation.Size = new System.Drawing.Size(50, 15);
            this.labelSorterAOperation.TabIndex = 11;
            this.labelSorterAOperation.Text = "-";
            this.labelSorterAOperation.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelSorterAOperation.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelSorterAOperation.Wordwrap = false;
            // 
            // labelSorterBDelay
            // 
            this.labelSorterBDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelSorterBDelay.BackPictureBox = null;
            this.labelSorterBDelay.BackPictureBox1 = null;
            this.labelSorterBDelay.BackPictureBox2 = null;
            this.labelSorterBDelay.BorderColor = System.Drawing.Color.Black;
            this.labelSorterBDelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorterBDelay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelSorterBDelay.ForeColor = System.Drawing.Color.White;
            this.labelSorterBDelay.InitVisible = true;
            this.labelSorterBDelay.LineSpacing = 0F;
            this.labelSorterBDelay.Location = new System.Drawing.Point(220, 64);
            this.labelSorterBDelay.Name = "labelSorterBDelay";
            this.labelSorterBDelay.Size = new System.Drawing.Size(50, 15);
            this.labelSorterBDelay.TabIndex = 9;
            this.labelSorterBDelay.Text = "-";
            this.labelSorterBDelay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelSorterBDelay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelSorterBDelay.Wordwrap = false;
            // 
            // labelSorterADelay
            // 
            this.labelSorterADelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelSorterADelay.BackPictureBox = null;
            this.labelSorterADelay.BackPictureBox1 = null;
            this.labelSorterADelay.BackPictureBox2 = null;
            this.labelSorterADelay.BorderColor = System.Drawing.Color.Black;
            this.labelSorterADelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorterADelay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelSorterADelay.ForeColor = System.Drawing.Color.White;
            this.labelSorterADelay.InitVisible = true;
            this.labelSorterADelay.LineSpacing = 0F;
            this.labelSorterADelay.Location = new System.Drawing.Point(220, 43);
            this.labelSorterADelay.Name = "labelSorterADelay";
            this.labelSorterADelay.Size = new System.Drawing.Size(50, 15);
            this.labelSorterADelay.TabIndex = 8;
            this.labelSorterADelay.Text = "-";
            this.labelSorterADelay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelSorterADelay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelSorterADelay.Wordwrap = false;
            // 
            // labelTitleOperationSorter
            // 
            this.labelTitleOperationSorter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleOperationSorter.BackPictureBox = null;
            this.labelTitleOperationSorter.BackPictureBox1 = null;
            this.labelTitleOperationSorter.BackPictureBox2 = null;
            this.labelTitleOperationSorter.BorderColor = System.Drawing.Color.Black;
            this.labelTitleOperationSorter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleOperationSorter.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleOperationSorter.ForeColor = System.Drawing.Color.White;
            this.labelTitleOperationSorter.InitVisible = true;
            this.labelTitleOperationSorter.LineSpacing = 0F;
            this.labelTitleOperationSorter.Location = new System.Drawing.Point(276, 22);
            this.labelTitleOperationSorter.Name = "labelTitleOperationSorter";
            this.labelTitleOperationSorter.Size = new System.Drawing.Size(50, 15);
            this.labelTitleOperationSorter.TabIndex = 7;
            this.labelTitleOperationSorter.Text = "동작";
            this.labelTitleOperationSorter.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleOperationSorter.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleOperationSorter.Wordwrap = false;
            // 
            // labelTitleDelaySorter
            // 
            this.labelTitleDelaySorter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDelaySorter.BackPictureBox = null;
            this.labelTitleDelaySorter.BackPictureBox1 = null;
            this.labelTitleDelaySorter.BackPictureBox2 = null;
            this.labelTitleDelaySorter.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDelaySorter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDelaySorter.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDelaySorter.ForeColor = System.Drawing.Color.White;
            this.labelTitleDelaySorter.InitVisible = true;
            this.labelTitleDelaySorter.LineSpacing = 0F;
            this.labelTitleDelaySorter.Location = new System.Drawing.Point(220, 22);
            this.labelTitleDelaySorter.Name = "labelTitleDelaySorter";
            this.labelTitleDelaySorter.Size = new System.Drawing.Size(50, 15);
            this.labelTitleDelaySorter.TabIndex = 6;
            this.labelTitleDelaySorter.Text = "지연";
            this.labelTitleDelaySorter.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDelaySorter.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleDelaySorter.Wordwrap = false;
            // 
            // labelSorterBMode
            // 
            this.labelSorterBMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelSorterBMode.BackPictureBox = null;
            this.labelSorterBMode.BackPictureBox1 = null;
            this.labelSorterBMode.BackPictureBox2 = null;
            this.labelSorterBMode.BorderColor = System.Drawing.Color.Black;
            this.labelSorterBMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorterBMode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelSorterBMode.ForeColor = System.Drawing.Color.White;
            this.labelSorterBMode.InitVisible = true;
            this.labelSorterBMode.LineSpacing = 0F;
            this.labelSorterBMode.Location = new System.Drawing.Point(114, 64);
            this.labelSorterBMode.Name = "labelSorterBMode";
            this.labelSorterBMode.Size = new System.Drawing.Size(100, 15);
            this.labelSorterBMode.TabIndex = 4;
            this.labelSorterBMode.Text = "-";
            this.labelSorterBMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelSorterBMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelSorterBMode.Wordwrap = false;
            // 
            // labelSorterAMode
            // 
            this.labelSorterAMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelSorterAMode.BackPictureBox = null;
            this.labelSorterAMode.BackPictureBox1 = null;
            this.labelSorterAMode.BackPictureBox2 = null;
            this.labelSorterAMode.BorderColor = System.Drawing.Color.Black;
            this.labelSorterAMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorterAMode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelSorterAMode.ForeColor = System.Drawing.Color.White;
            this.labelSorterAMode.InitVisible = true;
            this.labelSorterAMode.LineSpacing = 0F;
            this.labelSorterAMode.Location = new System.Drawing.Point(114, 43);
            this.labelSorterAMode.Name = "labelSorterAMode";
            this.labelSorterAMode.Size = new System.Drawing.Size(100, 15);
            this.labelSorterAMode.TabIndex = 4;
            this.labelSorterAMode.Text = "-";
            this.labelSorterAMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelSorterAMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelSorterAMode.Wordwrap = false;
            // 
            // labelTitleSorterB
            // 
            this.labelTitleSorterB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleSorterB.BackPictureBox = null;
            this.labelTitleSorterB.BackPictureBox1 = null;
            this.labelTitleSorterB.BackPictureBox2 = null;
            this.labelTitleSorterB.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSorterB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSorterB.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleSorterB.ForeColor = System.Drawing.Color.White;
            this.labelTitleSorterB.InitVisible = true;
            this.labelTitleSorterB.LineSpacing = 0F;
            this.labelTitleSorterB.Location = new System.Drawing.Point(18, 64);
            this.labelTitleSorterB.Name = "labelTitleSorterB";
            this.labelTitleSorterB.Size = new System.Drawing.Size(90, 15);
            this.labelTitleSorterB.TabIndex = 3;
            this.labelTitleSorterB.Text = "선별부B";
            this.labelTitleSorterB.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleSorterB.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleSorterB.Wordwrap = false;
            // 
            // labelTitleSorterA
            // 
            this.labelTitleSorterA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleSorterA.BackPictureBox = null;
            this.labelTitleSorterA.BackPictureBox1 = null;
            this.labelTitleSorterA.BackPictureBox2 = null;
            this.labelTitleSorterA.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSorterA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSorterA.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleSorterA.ForeColor = System.Drawing.Color.White;
            this.labelTitleSorterA.InitVisible = true;
            this.labelTitleSorterA.LineSpacing = 0F;
            this.labelTitleSorterA.Location = new System.Drawing.Point(18, 43);
            this.labelTitleSorterA.Name = "labelTitleSorterA";
            this.labelTitleSorterA.Size = new System.Drawing.Size(90, 15);
            this.labelTitleSorterA.TabIndex = 3;
            this.labelTitleSorterA.Text = "선별부A";
            this.labelTitleSorterA.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleSorterA.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleSorterA.Wordwrap = false;
            // 
            // labelTitleModeSorter
            // 
            this.labelTitleModeSorter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleModeSorter.BackPictureBox = null;
            this.labelTitleModeSorter.BackPictureBox1 = null;
            this.labelTitleModeSorter.BackPictureBox2 = null;
            this.labelTitleModeSorter.BorderColor = System.Drawing.Color.Black;
            this.labelTitleModeSorter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleModeSorter.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleModeSorter.ForeColor = System.Drawing.Color.White;
            this.labelTitleModeSorter.InitVisible = true;
            this.labelTitleModeSorter.LineSpacing = 0F;
            this.labelTitleModeSorter.Location = new System.Drawing.Point(114, 22);
            this.labelTitleModeSorter.Name = "labelTitleModeSorter";
            this.labelTitleModeSorter.Size = new System.Drawing.Size(100, 15);
            this.labelTitleModeSorter.TabIndex = 2;
            this.labelTitleModeSorter.Text = "모드";
            this.labelTitleModeSorter.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleModeSorter.TextVAlign = SmartX.SmartLabel.TextVerAlign.Center;
            this.labelTitleModeSorter.Wordwrap = false;
            // 
            // ControlCenterInforSystem2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterInforSystem2";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.groupBoxValue.ResumeLayout(false);
            this.groupBoxCountingOutput.ResumeLayout(false);
            this.groupBoxAutoZero.ResumeLayout(false);
            this.groupBoxExternalOutput.ResumeLayout(false);
            this.groupBoxCalibration.ResumeLayout(false);
            this.groupBoxSorter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
