/*
 * Lets an operator connect to a barcode reader over the COM3 serial link, read six reader settings
 * into the screen, change them and have the reader keep them permanently. Pressing the connect
 * toggle sends the enter-host-mode data, and timerLoading then polls the shared
 * CurrentBarcode.IsCommandMode flag, which EnterOrExitCommandMode sets when the 'c' byte arrives.
 * Loading is a chain: each reply handled by DisplayLoadingValue fills one control and requests the
 * next code, from MinAngle through ReadingConditions, and the last step enables the controls.
 * Every GS or SS request arms the 5 s timeOut timer, and if it ticks before a reply reaches
 * DisplayLoadingValue, timeOut_Tick resets the screen. Edits send SS commands at once, and
 * buttonSave_Click sends the save-permanently command.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace ITC81DB_0H
{
	/// <summary>
	/// ControlConfiSerialBarcode에 대한 요약 설명입니다.
	/// </summary>
	public class ControlConfiSerialBarcode : System.Windows.Forms.UserControl
	{
        private SmartX.SmartGroupBox smartGroupBox1;
		/// <summary>
		/// Polls every 300 ms after a connect press, waiting for command mode before loading
		/// starts; TimerLoading_Tick stops it once the flag is set, timeOut_Tick stops it on
		/// expiry.
		/// </summary>
		private System.Windows.Forms.Timer timerLoading;
		/// <summary>
		/// Reply watchdog with a 5000 ms interval; timeOut_Tick disables it on its first tick, so
		/// it fires at most once per arming, and DisplayLoadingValue disables it as soon as any
		/// reply comes in.
		/// </summary>
		private System.Windows.Forms.Timer timeOut;
        private SmartX.SmartLabel labelWarning;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SmartX.SmartButton buttonSave;
        private SmartX.SmartLabel labelStatus;
        private SmartX.SmartButton buttonUsingTimeout;
        private System.Windows.Forms.ComboBox comboBoxReadingConditions;
		private SmartX.SmartLabel labelTitleReadingConditions;
		private System.Windows.Forms.ComboBox comboBoxFrequency;
		private System.Windows.Forms.ComboBox comboBoxMaxAngle;
		private System.Windows.Forms.ComboBox comboBoxMinAngle;
		/// <summary>
		/// Holds the timeout as text; clicks open a keypad, and the number sent to the reader is
		/// the keypad's IntValue, not a parse of this text.
		/// </summary>
		public  SmartX.SmartLabel labelTimeout;
		private SmartX.SmartLabel labelTitleTimeout;
		private SmartX.SmartLabel labelTitleFrequency;
		private SmartX.SmartLabel labelTitleMaxAngle;
		private SmartX.SmartLabel labelTitleMinAngle;
		private SmartX.SmartButton buttonConnect;

		/// <summary>
		/// Backing field for ParentForm; it is set once, in the constructor.
		/// </summary>
		private ITC81DB_0H.Forms.FormMenu m_ParentForm;
		/// <summary>
		/// Created anew on each connect press and closed by whichever runs first: the last step of
		/// DisplayLoadingValue or timeOut_Tick.
		/// </summary>
		private SmartX.SmartSplash SplashForLoading;
		/// <summary>
		/// True only while SplashForLoading is running; both closing paths check it, so Finish and
		/// Dispose run once per splash and are never called before the first connect has created
		/// one.
		/// </summary>
		private bool IsSplashStart;

		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's components only on an explicit Dispose call, then lets the base
        /// control release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// 디자이너 지원에 필요한 메소드입니다. 
        /// 이 메소드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlConfiSerialBarcode));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelWarning = new SmartX.SmartLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonSave = new SmartX.SmartButton();
            this.labelStatus = new SmartX.SmartLabel();
            this.buttonUsingTimeout = new SmartX.SmartButton();
            this.comboBoxReadingConditions = new System.Windows.Forms.ComboBox();
            this.labelTitleReadingConditions = new SmartX.SmartLabel();
            this.comboBoxFrequency = new System.Windows.Forms.ComboBox();
            this.comboBoxMaxAngle = new System.Windows.Forms.ComboBox();
            this.comboBoxMinAngle = new System.Windows.Forms.ComboBox();
            this.labelTimeout = new SmartX.SmartLabel();
            this.labelTitleTimeout = new SmartX.SmartLabel();
            this.labelTitleFrequency = new SmartX.SmartLabel();
            this.labelTitleMaxAngle = new SmartX.SmartLabel();
            this.labelTitleMinAngle = new SmartX.SmartLabel();
            this.buttonConnect = new SmartX.SmartButton();
            this.timerLoading = new System.Windows.Forms.Timer();
            this.timeOut = new System.Windows.Forms.Timer();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelWarning);
            this.smartGroupBox1.Controls.Add(this.pictureBox1);
            this.smartGroupBox1.Controls.Add(this.buttonSave);
            this.smartGroupBox1.Controls.Add(this.labelStatus);
            this.smartGroupBox1.Controls.Add(this.buttonUsingTimeout);
            this.smartGroupBox1.Controls.Add(this.comboBoxReadingConditions);
            this.smartGroupBox1.Controls.Add(this.labelTitleReadingConditions);
            this.smartGroupBox1.Controls.Add(this.comboBoxFrequency);
            this.smartGroupBox1.Controls.Add(this.comboBoxMaxAngle);
            this.smartGroupBox1.Controls.Add(this.comboBoxMinAngle);
            this.smartGroupBox1.Controls.Add(this.labelTimeout);
            this.smartGroupBox1.Controls.Add(this.labelTitleTimeout);
            this.smartGroupBox1.Controls.Add(this.labelTitleFrequency);
            this.smartGroupBox1.Controls.Add(this.labelTitleMaxAngle);
            this.smartGroupBox1.Controls.Add(this.labelTitleMinAngle);
            this.smartGroupBox1.Controls.Add(this.buttonConnect);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.SINGLE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 253);
            this.smartGroupBox1.TabIndex = 7;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // labelWarning
            // 
            this.labelWarning.BackPictureBox1 = null;
            this.labelWarning.BackPictureBox2 = this.smartGroupBox1;
            this.labelWarning.BorderColor = System.Drawing.Color.Black;
            this.labelWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelWarning.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelWarning.ForeColor = System.Drawing.Color.White;
            this.labelWarning.InitVisible = true;
            this.labelWarning.LineSpacing = 0F;
            this.labelWarning.Location = new System.Drawing.Point(567, 71);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(120, 104);
            this.labelWarning.TabIndex = 194;
            this.labelWarning.Text = "※ 저장 버튼을 눌러 ROM에 저장해주십시오.";
            this.labelWarning.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelWarning.TextVAlign = SmartX.SmartLabel.TextVerAlign.TOP;
            this.labelWarning.Visible = false;
            this.labelWarning.Wordwrap = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(396, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(164, 98);
            // 
            // buttonSave
            // 
            this.buttonSave.BackPictureBox = null;
            this.buttonSave.BackPictureBox1 = null;
            this.buttonSave.BackPictureBox2 = null;
            this.buttonSave.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSave.ButtonImageAutoSize = true;
            this.buttonSave.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSave.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.DisableImage")));
            this.buttonSave.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.DownImage")));
            this.buttonSave.GroupID = 0;
            this.buttonSave.InitVisible = true;
            this.buttonSave.Location = new System.Drawing.Point(567, 15);
            this.buttonSave.Mode = SmartX.SmartButton.BUTTONMODE.SWITCH;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.NestedClickEventPrevent = false;
            this.buttonSave.OutlinePixel = 1;
            this.buttonSave.RepeatInterval = 200;
            this.buttonSave.RepeatIntervalAccelerate = null;
            this.buttonSave.SafeInterval = 200;
            this.buttonSave.Size = new System.Drawing.Size(50, 50);
            this.buttonSave.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonSave.TabIndex = 193;
            this.buttonSave.TextColor = System.Drawing.Color.Black;
            this.buttonSave.TextDownColor = System.Drawing.Color.White;
            this.buttonSave.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonSave.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSave.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
            this.buttonSave.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.UpImage")));
            this.buttonSave.Visible = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.BackPictureBox = null;
            this.labelStatus.BackPictureBox1 = null;
            this.labelStatus.BackPictureBox2 = null;
            this.labelStatus.BorderColor = System.Drawing.Color.Black;
            this.labelStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelStatus.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelStatus.InitVisible = true;
            this.labelStatus.LineSpacing = 0F;
            this.labelStatus.Location = new System.Drawing.Point(214, 15);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(346, 35);
            this.labelStatus.TabIndex = 190;
            this.labelStatus.Text = "> Disconnect";
            this.labelStatus.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelStatus.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
            this.labelStatus.Wordwrap = false;
            // 
            // buttonUsingTimeout
            // 
            this.buttonUsingTimeout.BackPictureBox = null;
            this.buttonUsingTimeout.BackPictureBox1 = null;
            this.buttonUsingTimeout.BackPictureBox2 = null;
            this.buttonUsingTimeout.ButtonColor = System.Drawing.Color.Gray;
            this.buttonUsingTimeout.ButtonImageAutoSize = true;
            this.buttonUsingTimeout.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonUsingTimeout.DisableImage = null;
            this.buttonUsingTimeout.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonUsingTimeout.DownImage")));
            this.buttonUsingTimeout.GroupID = 0;
            this.buttonUsingTimeout.InitVisible = true;
            this.buttonUsingTimeout.Location = new System.Drawing.Point(396, 158);
            this.buttonUsingTimeout.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonUsingTimeout.Name = "buttonUsingTimeout";
            this.buttonUsingTimeout.NestedClickEventPrevent = false;
            this.buttonUsingTimeout.OutlinePixel = 1;
            this.buttonUsingTimeout.RepeatInterval = 200;
            this.buttonUsingTimeout.RepeatIntervalAccelerate = null;
            this.buttonUsingTimeout.SafeInterval = 200;
            this.buttonUsingTimeout.Size = new System.Drawing.Size(80, 30);
            this.buttonUsingTimeout.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonUsingTimeout.TabIndex = 188;
            this.buttonUsingTimeout.TextColor = System.Drawing.Color.Black;
            this.buttonUsingTimeout.TextDownColor = System.Drawing.Color.White;
            this.buttonUsingTimeout.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonUsingTimeout.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonUsingTimeout.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
            this.buttonUsingTimeout.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonUsingTimeout.UpImage")));
            this.buttonUsingTimeout.Click += new System.EventHandler(this.buttonUsingTimeout_Click);
            // 
            // comboBoxReadingConditions
            // 
            this.comboBoxReadingConditions.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxReadingConditions.Location = new System.Drawing.Point(300, 192);
            this.comboBoxReadingConditions.Name = "comboBoxReadingConditions";
            this.comboBoxReadingConditions.Size = new System.Drawing.Size(260, 28);
            this.comboBoxReadingConditions.TabIndex = 150;
            this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
            // 
            // labelTitleReadingConditions
            // 
            this.labelTitleReadingConditions.BackPictureBox1 = null;
            this.labelTitleReadingConditions.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleReadingConditions.BorderColor = System.Drawing.Color.Black;
            this.labelTitleReadingConditions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleReadingConditions.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleReadingConditions.ForeColor = System.Drawing.Color.White;
            this.labelTitleReadingConditions.InitVisible = true;
            this.labelTitleReadingConditions.LineSpacing = 0F;
            this.labelTitleReadingConditions.Location = new System.Drawing.Point(128, 192);
            this.labelTitleReadingConditions.Name = "labelTitleReadingConditions";
            this.labelTitleReadingConditions.Size = new System.Drawing.Size(166, 28);
            this.labelTitleReadingConditions.TabIndex = 149;
            this.labelTitleReadingConditions.Text = "Reading conditions";
            this.labelTitleReadingConditions.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelTitleReadingConditions.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
            this.labelTitleReadingConditions.Wordwrap = false;
            // 
            // comboBoxFrequency
            // 
            this.comboBoxFrequency.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxFrequency.Location = new System.Drawing.Point(300, 122);
            this.comboBoxFrequency.Name = "comboBoxFrequency";
            this.comboBoxFrequency.Size = new System.Drawing.Size(90, 28);
            this.comboBoxFrequency.TabIndex = 147;
            this.comboBoxFrequency.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrequency_SelectedIndexChanged);
            // 
            // comboBoxMaxAngle
            // 
            this.comboBoxMaxAngle.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxMaxAngle.Location = new System.Drawing.Point(300, 88);
            this.comboBoxMaxAngle.Name = "comboBoxMaxAngle";
            this.comboBoxMaxAngle.Size = new System.Drawing.Size(90, 28);
            this.comboBoxMaxAngle.TabIndex = 146;
            this.comboBoxMaxAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxAngle_SelectedIndexChanged);
            // 
            // comboBoxMinAngle
            // 
            this.comboBoxMinAngle.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxMinAngle.Location = new System.Drawing.Point(300, 54);
            this.comboBoxMinAngle.Name = "comboBoxMinAngle";
            this.comboBoxMinAngle.Size = new System.Drawing.Size(90, 28);
            this.comboBoxMinAngle.TabIndex = 145;
            this.comboBoxMinAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinAngle_SelectedIndexChanged);
            // 
            // labelTimeout
            // 
            this.labelTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.labelTimeout.BackPictureBox = null;
            this.labelTimeout.BackPictureBox1 = null;
            this.labelTimeout.BackPictureBox2 = null;
            this.labelTimeout.BorderColor = System.Drawing.Color.Black;
            this.labelTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTimeout.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.labelTimeout.InitVisible = true;
            this.labelTimeout.LineSpacing = 0F;
            this.labelTimeout.Location = new System.Drawing.Point(300, 158);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(90, 28);
            this.labelTimeout.TabIndex = 144;
            this.labelTimeout.Text = "1";
            this.labelTimeout.TextHAlign = SmartX.SmartLabel.TextHorAlign.RIGHT;
            this.labelTimeout.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
            this.labelTimeout.Wordwrap = false;
            this.labelTimeout.Click += new System.EventHandler(this.labelTimeout_Click);
            // 
            // labelTitleTimeout
            // 
            this.labelTitleTimeout.BackPictureBox1 = null;
            this.labelTitleTimeout.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleTimeout.BorderColor = System.Drawing.Color.Black;
            this.labelTitleTimeout.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleTimeout.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleTimeout.ForeColor = System.Drawing.Color.White;
            this.labelTitleTimeout.InitVisible = true;
            this.labelTitleTimeout.LineSpacing = 0F;
            this.labelTitleTimeout.Location = new System.Drawing.Point(128, 158);
            this.labelTitleTimeout.Name = "labelTitleTimeout";
            this.labelTitleTimeout.Size = new System.Drawing.Size(80, 28);
            this.labelTitleTimeout.TabIndex = 143;
            this.labelTitleTimeout.Text = "Timeout";
            this.labelTitleTimeout.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelTitleTimeout.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
            this.labelTitleTimeout.Wordwrap = false;
            // 
            // labelTitleFrequency
            // 
            this.labelTitleFrequency.BackPictureBox1 = null;
            this.labelTitleFrequency.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleFrequency.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFrequency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFrequency.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleFrequency.ForeColor = System.Drawing.Color.White;
            this.labelTitleFrequency.InitVisible = true;
            this.labelTitleFrequency.LineSpacing = 0F;
            this.labelTitleFrequency.Location = new System.Drawing.Point(128, 124);
            this.labelTitleFrequency.Name = "labelTitleFrequency";
            this.labelTitleFrequency.Size = new System.Drawing.Size(166, 28);
            this.labelTitleFrequency.TabIndex = 139;
            this.labelTitleFrequency.Text = "Frequency(Hz)";
            this.labelTitleFrequency.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelTitleFrequency.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
            this.labelTitleFrequency.Wordwrap = false;
            // 
            // labelTitleMaxAngle
            // 
            this.labelTitleMaxAngle.BackPictureBox1 = null;
            this.labelTitleMaxAngle.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleMaxAngle.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMaxAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMaxAngle.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleMaxAngle.ForeColor = System.Drawing.Color.White;
            this.labelTitleMaxAngle.InitVisible = true;
            this.labelTitleMaxAngle.LineSpacing = 0F;
            this.labelTitleMaxAngle.Location = new System.Drawing.Point(128, 90);
            this.labelTitleMaxAngle.Name = "labelTitleMaxAngle";
            this.labelTitleMaxAngle.Size = new System.Drawing.Size(166, 28);
            this.labelTitleMaxAngle.TabIndex = 137;
            this.labelTitleMaxAngle.Text = "Max angle";
            this.labelTitleMaxAngle.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelTitleMaxAngle.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
            this.labelTitleMaxAngle.Wordwrap = false;
            // 
            // labelTitleMinAngle
            // 
            this.labelTitleMinAngle.BackPictureBox1 = null;
            this.labelTitleMinAngle.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleMinAngle.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMinAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMinAngle.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleMinAngle.ForeColor = System.Drawing.Color.White;
            this.labelTitleMinAngle.InitVisible = true;
            this.labelTitleMinAngle.LineSpacing = 0F;
            this.labelTitleMinAngle.Location = new System.Drawing.Point(128, 56);
            this.labelTitleMinAngle.Name = "labelTitleMinAngle";
            this.labelTitleMinAngle.Size = new System.Drawing.Size(166, 28);
            this.labelTitleMinAngle.TabIndex = 2;
            this.labelTitleMinAngle.Text = "Min angle";
            this.labelTitleMinAngle.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelTitleMinAngle.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
            this.labelTitleMinAngle.Wordwrap = false;
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackPictureBox = null;
            this.buttonConnect.BackPictureBox1 = null;
            this.buttonConnect.BackPictureBox2 = null;
            this.buttonConnect.ButtonColor = System.Drawing.Color.Gray;
            this.buttonConnect.ButtonImageAutoSize = true;
            this.buttonConnect.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonConnect.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.DisableImage")));
            this.buttonConnect.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.DownImage")));
            this.buttonConnect.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.buttonConnect.GroupID = 0;
            this.buttonConnect.InitVisible = true;
            this.buttonConnect.Location = new System.Drawing.Point(128, 15);
            this.buttonConnect.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.NestedClickEventPrevent = false;
            this.buttonConnect.OutlinePixel = 1;
            this.buttonConnect.RepeatInterval = 200;
            this.buttonConnect.RepeatIntervalAccelerate = null;
            this.buttonConnect.SafeInterval = 200;
            this.buttonConnect.Size = new System.Drawing.Size(80, 35);
            this.buttonConnect.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Text = "Open";
            this.buttonConnect.TextColor = System.Drawing.Color.Black;
            this.buttonConnect.TextDownColor = System.Drawing.Color.White;
            this.buttonConnect.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonConnect.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonConnect.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
            this.buttonConnect.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.UpImage")));
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // timerLoading
            // 
            this.timerLoading.Interval = 300;
            this.timerLoading.Tick += new System.EventHandler(this.TimerLoading_Tick);
            // 
            // timeOut
            // 
            this.timeOut.Interval = 5000;
            this.timeOut.Tick += new System.EventHandler(this.timeOut_Tick);
            // 
            // ControlConfiSerialBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlConfiSerialBarcode";
            this.Size = new System.Drawing.Size(710, 253);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The FormMenu host is stored before InitializeDesign runs, because that method reads the
        /// language through ParentForm.ParentForm and would throw on a null host.
        /// </summary>
        public ControlConfiSerialBarcode(ITC81DB_0H.Forms.FormMenu parent)
		{
			// UserControl의 디자이너 지원에 필요합니다.
			InitializeComponent();

			this.ParentForm = parent;
			InitializeDesign();
			// DefaultSetting runs after InitializeDesign and fills the angle and frequency lists
			// with their handlers detached, so building the control sends nothing over COM3.
			DefaultSetting();
		}

		/// <summary>
		/// Shadows the inherited ParentForm, so inside this class ParentForm is the FormMenu given
		/// to the constructor; ParentForm.ParentForm is that menu's own parent, which holds
		/// SystemConfig1, CurrentBarcode and the COM3 transfer methods.
		/// </summary>
		public ITC81DB_0H.Forms.FormMenu ParentForm
		{
			get
			{
				return m_ParentForm;
			}
			private set
			{
				m_ParentForm = value;
			}
		}

		/// <summary>
		/// 현재 언어에 맞춰서 이미지 디자인, 언어를 결정해줌.
		/// </summary>
		public void InitializeDesign()
		{
			// A new image library instance per call; each branch wraps the images it uses in new
			// Bitmap objects.
			ITC81DB_0H_ImageDll.Class1 ImageClass = new ITC81DB_0H_ImageDll.Class1();

			// The language picks the background, the timeout toggle images, the labels and the
			// reading-condition names. The order of the four names is what the reader sees, since
			// the selected index 0 to 3 is the value sent for ReadingConditions.
			if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
			{
                this.smartGroupBox1.Image = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgBack2));
				this.buttonUsingTimeout.DownImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgEN_Barcode_BtnUsingTimeout_Down));
				this.buttonUsingTimeout.UpImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgEN_Barcode_BtnUsingTimeout_Up));
				this.labelWarning.Text = "※ Press the Save button to save to ROM.";
				this.buttonConnect.Text = "Open";
				this.labelTitleMinAngle.Text = "Min angle";
				this.labelTitleMaxAngle.Text = "Max angle";
				this.labelTitleFrequency.Text = "Frequency(Hz)";
				this.labelTitleTimeout.Text = "Timeout";
				this.labelTitleReadingConditions.Text = "Reading conditions";

				// The handler is detached while the list is rebuilt and index 0 selected;
				// otherwise that selection would send an SS ReadingConditions command with value 0
				// during setup.
				this.comboBoxReadingConditions.SelectedIndexChanged -= new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
				this.comboBoxReadingConditions.Items.Clear();
				this.comboBoxReadingConditions.Items.Add("Standard");
				this.comboBoxReadingConditions.Items.Add("Cartons");
				this.comboBoxReadingConditions.Items.Add("Low Contrast");
				this.comboBoxReadingConditions.Items.Add("High Skew Angles");
				this.comboBoxReadingConditions.SelectedIndex = 0;
                this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
            }
			else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
			{
                this.smartGroupBox1.Image = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgBack));
				this.buttonUsingTimeout.DownImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgCH_Barcode_BtnUsingTimeout_Down));
				this.buttonUsingTimeout.UpImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgCH_Barcode_BtnUsingTimeout_Up));
				this.labelWarning.Text = "※ 按保存按钮保存到ROM。";
				this.buttonConnect.Text = "开";
				this.labelTitleMinAngle.Text = "最小角度";
				this.labelTitleMaxAngle.Text = "最大角度";
				this.labelTitleFrequency.Text = "频率(Hz)";
				this.labelTitleTimeout.Text = "暂停";
				this.labelTitleReadingConditions.Text = "阅读条件";

				this.comboBoxReadingConditions.SelectedIndexChanged -= new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
				this.comboBoxReadingConditions.Items.Clear();
				this.comboBoxReadingConditions.Items.Add("标准");
				this.comboBoxReadingConditions.Items.Add("纸箱");
				this.comboBoxReadingConditions.Items.Add("低对比度");
				this.comboBoxReadingConditions.Items.Add("高偏角");
				this.comboBoxReadingConditions.SelectedIndex = 0;
                this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
            }
			else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
			{
				// Czech keeps the designer texts and images, and the reading conditions list gets
				// the English names.
				this.comboBoxReadingConditions.SelectedIndexChanged -= new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
				this.comboBoxReadingConditions.Items.Clear();
				this.comboBoxReadingConditions.Items.Add("Standard");
				this.comboBoxReadingConditions.Items.Add("Cartons");
				this.comboBoxReadingConditions.Items.Add("Low Contrast");
				this.comboBoxReadingConditions.Items.Add("High Skew Angles");
				this.comboBoxReadingConditions.SelectedIndex = 0;
				this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
				return;
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
			{
                // Russian gets translated labels but the English reading-condition names; the
                // status and connect texts set later in this class fall back to English for it.
                this.smartGroupBox1.Image = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgRUS_Back));
				this.buttonUsingTimeout.DownImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgRUS_Barcode_BtnUsingTimeout_Down));
				this.buttonUsingTimeout.UpImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgRUS_Barcode_BtnUsingTimeout_Up));
				this.labelWarning.Text = "※ Нажмите кнопку [Сохранить], чтобы сохранить в ROM.";
				this.buttonConnect.Text = "Открыть";
				this.labelTitleMinAngle.Text = "Минимальный угол";
				this.labelTitleMaxAngle.Text = "Максимальный угол";
				this.labelTitleFrequency.Text = "Частота(Hz)";
				this.labelTitleTimeout.Text = "Таймаут";
				this.labelTitleReadingConditions.Text = "Чтение состояния";

				this.comboBoxReadingConditions.SelectedIndexChanged -= new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
				this.comboBoxReadingConditions.Items.Clear();
				this.comboBoxReadingConditions.Items.Add("Standard");
				this.comboBoxReadingConditions.Items.Add("Cartons");
				this.comboBoxReadingConditions.Items.Add("Low Contrast");
				this.comboBoxReadingConditions.Items.Add("High Skew Angles");
				this.comboBoxReadingConditions.SelectedIndex = 0;
				this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
			{
                this.smartGroupBox1.Image = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgGE_Back));
				this.buttonUsingTimeout.DownImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgGE_Barcode_BtnUsingTimeout_Down));
				this.buttonUsingTimeout.UpImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgGE_Barcode_BtnUsingTimeout_Up));
				this.labelWarning.Text = "※ Klicken Sie auf die Schaltfläche Speichern, um im ROM zu speichern.";
				this.buttonConnect.Text = "Öffnen";
				this.labelTitleMinAngle.Text = "Min Winkel";
				this.labelTitleMaxAngle.Text = "Max Winkel";
				this.labelTitleFrequency.Text = "Frequenz(Hz)";
				this.labelTitleTimeout.Text = "Auszeit";
				this.labelTitleReadingConditions.Text = "Lesebedingung";

				this.comboBoxReadingConditions.SelectedIndexChanged -= new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
				this.comboBoxReadingConditions.Items.Clear();
				this.comboBoxReadingConditions.Items.Add("Standard");
				this.comboBoxReadingConditions.Items.Add("Kartons");
				this.comboBoxReadingConditions.Items.Add("Geringer Kontrast");
				this.comboBoxReadingConditions.Items.Add("Hohe Schrägwinkel");
				this.comboBoxReadingConditions.SelectedIndex = 0;
				this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
            }
			else
			{
                // Any other language uses imgBack1 with the English toggle images and labels, and
                // keeps the same warning text the designer sets.
                this.smartGroupBox1.Image = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgBack1));
				this.buttonUsingTimeout.DownImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgEN_Barcode_BtnUsingTimeout_Down));
				this.buttonUsingTimeout.UpImage = new Bitmap(ImageClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.imgEN_Barcode_BtnUsingTimeout_Up));
				this.labelWarning.Text = "※ 저장 버튼을 눌러 ROM에 저장해주십시오.";
				this.buttonConnect.Text = "Open";
				this.labelTitleMinAngle.Text = "Min angle";
				this.labelTitleMaxAngle.Text = "Max angle";
				this.labelTitleFrequency.Text = "Frequency(Hz)";
				this.labelTitleTimeout.Text = "Timeout";
				this.labelTitleReadingConditions.Text = "Reading conditions";

				this.comboBoxReadingConditions.SelectedIndexChanged -= new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
				this.comboBoxReadingConditions.Items.Clear();
				this.comboBoxReadingConditions.Items.Add("Standard");
				this.comboBoxReadingConditions.Items.Add("Cartons");
				this.comboBoxReadingConditions.Items.Add("Low Contrast");
				this.comboBoxReadingConditions.Items.Add("High Skew Angles");
				this.comboBoxReadingConditions.SelectedIndex = 0;
				this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
			}
		}

		/// <summary>
		/// 초기 설정
		/// </summary>
		private void DefaultSetting()
		{
			// No splash exists yet, so the first timeout or final load step skips closing one.
			IsSplashStart = false;

			this.comboBoxMinAngle.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMinAngle_SelectedIndexChanged);
			this.comboBoxMinAngle.Items.Clear();
			// Builds 81 entries from -5 to 35 in steps of 0.5 (41 whole values and 40 halves, with
			// no 35.5), so index n stands for -5 + 0.5 × n: index 0 is -5, index 10 is 0, index 80
			// is 35. The index, not the text, is what SettingBarcodeValue sends and what
			// DisplayLoadingValue selects.
			for (int i = -5; i < 36; i++)
			{
				this.comboBoxMinAngle.Items.Add(i.ToString());
				if (i != 35)
					this.comboBoxMinAngle.Items.Add((i + 0.5).ToString());
			}
			this.comboBoxMinAngle.SelectedIndex = 0;
			this.comboBoxMinAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinAngle_SelectedIndexChanged);

			this.comboBoxMaxAngle.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMaxAngle_SelectedIndexChanged);
			this.comboBoxMaxAngle.Items.Clear();
			// Same 81-entry list and index mapping as the minimum angle; the two combo boxes are
			// filled and sent independently.
			for (int i = -5; i < 36; i++)
			{
				this.comboBoxMaxAngle.Items.Add(i.ToString());
				if (i != 35)
					this.comboBoxMaxAngle.Items.Add((i + 0.5).ToString());
			}
			this.comboBoxMaxAngle.SelectedIndex = 0;
			this.comboBoxMaxAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxAngle_SelectedIndexChanged);

			this.comboBoxFrequency.SelectedIndexChanged -= new System.EventHandler(this.comboBoxFrequency_SelectedIndexChanged);
			this.comboBoxFrequency.Items.Clear();
            // Four entries below 1 Hz come first, then 1 to 10 in half steps (19 entries), 23 in
            // all: index 0 is 0.1, index 4 is 1, index 5 is 1.5, index 22 is 10.
            this.comboBoxFrequency.Items.Add("0.1");
            this.comboBoxFrequency.Items.Add("0.2");
            this.comboBoxFrequency.Items.Add("0.5");
            this.comboBoxFrequency.Items.Add("0.7");
            for (int i = 1; i < 11; i++)
			{
				this.comboBoxFrequency.Items.Add(i.ToString());
				if (i != 10)
					this.comboBoxFrequency.Items.Add((i + 0.5).ToString());
			}
			this.comboBoxFrequency.SelectedIndex = 0;
			this.comboBoxFrequency.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrequency_SelectedIndexChanged);
		}

		/// <summary>
		/// 설정 코드 보냄. 수행완료 후 SS를 받게 됨.
		/// </summary>
		/// <param name="shortCut">설정 코드값</param>
		/// <param name="value">설정 값</param>
		private void SettingBarcodeValue(string shortCut, int value)
		{
			// Records the code being written and its value on CurrentBarcode and clears the
			// getting code, so the shared state shows a setting request is outstanding.
			ParentForm.ParentForm.CurrentBarcode.SaveGettingShortCut = "";
			ParentForm.ParentForm.CurrentBarcode.SaveSettingShortCut = shortCut;
			ParentForm.ParentForm.CurrentBarcode.SaveValue = value;

			// The text is "SS", a space, the code, a colon and the decimal value; for MinAngle
			// with index 10 it ends in ":10".
			StringBuilder temp = new StringBuilder();
			temp.Append("SS");
			temp.Append(' ');
			temp.Append(shortCut);
			temp.Append(":");
			temp.Append(value.ToString());
			ParentForm.ParentForm.TransferSerialCOM3(temp.ToString());
			// Arms the 5 s reply watchdog; it is turned off only by DisplayLoadingValue or by
			// timeOut_Tick.
			timeOut.Enabled = true;

		}

		/// <summary>
		/// 설정 값 읽어옴. 수행완료 후 SG를 받게 됨.
		/// </summary>
		/// <param name="shortCut">읽어올 설정 코드</param>
		private void GettingBarcodeValue(string shortCut)
		{
			// Mirrors SettingBarcodeValue with the roles swapped: the getting code is recorded and
			// the setting code cleared, and the text is "GS", a space and the code, with no value.
			ParentForm.ParentForm.CurrentBarcode.SaveGettingShortCut = shortCut;
			ParentForm.ParentForm.CurrentBarcode.SaveSettingShortCut = "";

			StringBuilder temp = new StringBuilder();
			temp.Append("GS");
			temp.Append(' ');
			temp.Append(shortCut);
			ParentForm.ParentForm.TransferSerialCOM3(temp.ToString());
			timeOut.Enabled = true;
		}

		/// <summary>
		/// 바코드 AddOn 화면 활성화 관리
		/// </summary>
		/// <param name="bValue">true = 활성화, false = 비활성화</param>
		private void BarcodeAddonScreenActivation(bool bValue)
		{
			// Only the six setting controls change; the connect and save buttons are handled by
			// the callers.
			comboBoxMinAngle.Enabled = bValue;
			comboBoxMaxAngle.Enabled = bValue;
			comboBoxFrequency.Enabled = bValue;
			buttonUsingTimeout.Enabled = bValue;
			labelTimeout.Enabled = bValue;
			comboBoxReadingConditions.Enabled = bValue;
		}

		/// <summary>
		/// 연결 버튼을 초기상태로 돌림.
		/// </summary>
		private void ConnectButtonInitiaization()
		{
			// Returns the screen to the disconnected state: settings disabled, connect enabled and
			// released, so the next press of the toggle reads as DOWN in buttonConnect_Click and
			// starts a new session.
			BarcodeAddonScreenActivation(false);
			buttonConnect.Enabled = true;
			buttonConnect.ButtonUp();
			// Only German and Chinese have their own texts here; every other language, Russian and
			// Czech included, gets English.
			if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
			{
				buttonConnect.Text = "Öffnen";
				DisplayStatus("> Trennen");
			}
			else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
			{
				buttonConnect.Text = "开";
				DisplayStatus("> 断开");
			}
			else
			{
				buttonConnect.Text = "Open";
				DisplayStatus("> Disconnect");
			}
		}

		/// <summary>
		/// Enter, Exit Command Mode를 수행함.(Using COM3, 외부로 부터 EnterExitCommandMode 커맨드를 받았을 때 수행).
		/// </summary>
		/// <param name="byteTemp">EnterExitCommandMode command</param>
		public void EnterOrExitCommandMode(byte byteTemp)
		{
			// The byte is a command received from outside: 'H', 'R', 'K' and 'd' only forward a
			// fixed Barcode sequence raw on COM3, while 'c', 'X' and '[' change the shared
			// IsCommandMode flag. Any other byte does nothing.
			switch (byteTemp)
			{
				case (byte)'H':	//Host Mode에 들어감.
					ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.EnterTerminalMode);
					break;

				case (byte)'R':	//Program Mode에 들어감.
					ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.EnterProgrammingMode);
					break;

				case (byte)'K':	//Host 모드에서 나감.
					ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.ExitHostMode);
					break;

				case (byte)'c':	//Host Mode에 들어감. 바코드 COM포트 + 인터페이스를 MAX3160으로 바꿈.
					// This flag is what TimerLoading_Tick waits for; setting it lets the loading
					// chain start on the next 300 ms tick.
					ParentForm.ParentForm.CurrentBarcode.IsCommandMode = true;
					if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
						DisplayStatus("> Verbinden");
					else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
						DisplayStatus("> 连接");
					else
						DisplayStatus("> Connect");
					break;

				case (byte)'d':	//Host Mode에서 나감. 바코드 COM포트 + 인터페이스를 원래대로 돌림.
					ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.ExitTerminalMode);
					break;

				case (byte)'X':	//Infrared Comm Error
					// Drops command mode, gives the rest of the menu back and resets the connect
					// button; '[' below is handled the same way.
					ParentForm.ParentForm.CurrentBarcode.IsCommandMode = false;
					ParentForm.UpdateMenuExceptBarcodeDisplay(true);
					BarcodeAddonScreenActivation(false);
					ConnectButtonInitiaization();
					break;

				case (byte)'[':	//Command Error
					ParentForm.ParentForm.CurrentBarcode.IsCommandMode = false;
					ParentForm.UpdateMenuExceptBarcodeDisplay(true);
					BarcodeAddonScreenActivation(false);
					ConnectButtonInitiaization();
					break;
			}
		}

		/// <summary>
		/// GG명령 후 바코드 데이터 수신시 사용
		/// </summary>
		/// <param name="gettingShortCut">읽은값 설정코드(Getting Short Cut)</param>
		/// <param name="settingShortCut">필요시 보낼 값 설정코드(Setting Short Cut)</param>
		/// <param name="value">값</param>
		public void DisplayLoadingValue(string gettingShortCut, string settingShortCut, string value)
		{
			// Any reply counts: the watchdog stops before the code is checked, and each
			// GettingBarcodeValue call below arms it again for the next read.
			timeOut.Enabled = false;

			switch (gettingShortCut)
			{
				// The six read cases form a chain, each filling one control with its handler
				// detached and then asking for the next code: MinAngle, MaxAngle, Frequency,
				// ReadingPhaseTimeout, Timeout, ReadingConditions. The value is a list index, so
				// "10" selects "0"; a non-numeric value makes int.Parse throw, and an index past
				// the list makes SelectedIndex throw, which stops the chain.
				case BarcodeShortCut.MinAngle://5362
					this.comboBoxMinAngle.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMinAngle_SelectedIndexChanged);
					this.comboBoxMinAngle.SelectedIndex = int.Parse(value);
					this.comboBoxMinAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinAngle_SelectedIndexChanged);
					GettingBarcodeValue(BarcodeShortCut.MaxAngle);
					break;
				case BarcodeShortCut.MaxAngle://5363
					this.comboBoxMaxAngle.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMaxAngle_SelectedIndexChanged);
					this.comboBoxMaxAngle.SelectedIndex = int.Parse(value);
					this.comboBoxMaxAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxAngle_SelectedIndexChanged);
					GettingBarcodeValue(BarcodeShortCut.Frequency);
					break;
				case BarcodeShortCut.Frequency://5364
					this.comboBoxFrequency.SelectedIndexChanged -= new System.EventHandler(this.comboBoxFrequency_SelectedIndexChanged);
					// The reader's number is in tenths of a hertz and the entry is found by its
					// text: "15" gives 1.5 and selects "1.5", "5" gives 0.5 and selects "0.5",
					// "10" gives 1 and selects "1".
					double dValue = int.Parse(value) / 10.0;
					this.comboBoxFrequency.SelectedItem = dValue.ToString();
					this.comboBoxFrequency.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrequency_SelectedIndexChanged);
					GettingBarcodeValue(BarcodeShortCut.ReadingPhaseTimeout);
					break;
				case BarcodeShortCut.ReadingPhaseTimeout://78
					this.buttonUsingTimeout.Click -= new System.EventHandler(this.buttonUsingTimeout_Click);
					// 1 shows the toggle pressed and any other number shows it released; with the
					// Click handler detached, this change cannot reach buttonUsingTimeout_Click
					// and be sent back as an SS command.
					if (int.Parse(value) == 1)
					{
						buttonUsingTimeout.ButtonDown();
					}
					else
					{
						buttonUsingTimeout.ButtonUp();
					}
					this.buttonUsingTimeout.Click += new System.EventHandler(this.buttonUsingTimeout_Click);
					GettingBarcodeValue(BarcodeShortCut.Timeout);
					break;
				case BarcodeShortCut.Timeout://79
					// Shown exactly as received, without parsing.
					labelTimeout.Text = value;
					GettingBarcodeValue(BarcodeShortCut.ReadingConditions);
					break;
				case BarcodeShortCut.ReadingConditions://5250
					this.comboBoxReadingConditions.SelectedIndexChanged -= new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
					this.comboBoxReadingConditions.SelectedIndex = int.Parse(value);
					this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
					// End of the chain: the splash from buttonConnect_Click closes, the menu comes
					// back, the six controls are enabled, and the connect button, still pressed,
					// is enabled and relabelled for closing.
					if (IsSplashStart)
					{
						SplashForLoading.Finish();
						SplashForLoading.Dispose();
						IsSplashStart = false;
					}
					if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
						DisplayStatus("> Laden abgeschlossen");
					else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
						DisplayStatus("> 加载完成");
					else
						DisplayStatus("> Loading completed");
					ParentForm.UpdateMenuExceptBarcodeDisplay(true);
					BarcodeAddonScreenActivation(true);
					buttonConnect.Enabled = true;
					if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
						buttonConnect.Text = "Schließen";
					else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
						buttonConnect.Text = "关闭";
					else
						buttonConnect.Text = "Close";
					break;
				// Any gettingShortCut outside the six read codes lands here; the status names the
				// setting from settingShortCut as a success, an unknown code gives a bare success
				// message, and nothing further is requested.
				default:
					if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
					{
						switch (settingShortCut)
						{
							case BarcodeShortCut.MinAngle:
								DisplayStatus("> Erfolg : Min Winkel");
								break;
							case BarcodeShortCut.MaxAngle:
								DisplayStatus("> Erfolg : Max Winkel");
								break;
							case BarcodeShortCut.Frequency:
								DisplayStatus("> Erfolg : Frequenz");
								break;
							case BarcodeShortCut.ReadingPhaseTimeout:
								DisplayStatus("> Erfolg : Verwenden auszeit");
								break;
							case BarcodeShortCut.Timeout:
								DisplayStatus("> Erfolg : Auszeit");
								break;
							case BarcodeShortCut.ReadingConditions:
								DisplayStatus("> Erfolg : Lesebedingung");
								break;
							default:
								DisplayStatus("> Erfolg");
								break;
						}
					}
					else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
					{
						switch (settingShortCut)
						{
							case BarcodeShortCut.MinAngle:
								DisplayStatus("> 成功 : 最小角度");
								break;
							case BarcodeShortCut.MaxAngle:
								DisplayStatus("> 成功 : 最大角度");
								break;
							case BarcodeShortCut.Frequency:
								DisplayStatus("> 成功 : 频率");
								break;
							case BarcodeShortCut.ReadingPhaseTimeout:
								DisplayStatus("> 成功 : 使用暂停");
								break;
							case BarcodeShortCut.Timeout:
								DisplayStatus("> 成功 : 暂停");
								break;
							case BarcodeShortCut.ReadingConditions:
								DisplayStatus("> 成功 : 阅读条件");
								break;
							default:
								DisplayStatus("> 成功");
								break;
						}
					}
					else
					{
						switch (settingShortCut)
						{
							case BarcodeShortCut.MinAngle:
								DisplayStatus("> Success : Min angle");
								break;
							case BarcodeShortCut.MaxAngle:
								DisplayStatus("> Success : Max angle");
								break;
							case BarcodeShortCut.Frequency:
								DisplayStatus("> Success : Frequency");
								break;
							case BarcodeShortCut.ReadingPhaseTimeout:
								DisplayStatus("> Success : Using timeout");
								break;
							case BarcodeShortCut.Timeout:
								DisplayStatus("> Success : Timeout");
								break;
							case BarcodeShortCut.ReadingConditions:
								DisplayStatus("> Success : Reading conditions");
								break;
							default:
								DisplayStatus("> Success");
								break;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Status바에 문자열 표시
		/// </summary>
		/// <param name="strTemp">상태바에 표시할 문자열</param>
		public void DisplayStatus(string strTemp)
		{
			// Replaces the whole status line; nothing is appended.
			this.labelStatus.Text = strTemp;
		}

		/// <summary>
		/// 전체 팝업창 활성화 혹은 비활성화.
		/// </summary>
		/// <param name="menu">지정값</param>
		public void DisplayRefresh(DataStore.MenuBottomConfiguration menu)
		{
			// Every handler is detached first so the resets below send no SS commands; the same
			// five are reattached at the end, and the remove-then-add pairing leaves each attached
			// once.
			this.comboBoxMinAngle.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMinAngle_SelectedIndexChanged);
			this.comboBoxMaxAngle.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMaxAngle_SelectedIndexChanged);
			this.comboBoxFrequency.SelectedIndexChanged -= new System.EventHandler(this.comboBoxFrequency_SelectedIndexChanged);
			this.comboBoxReadingConditions.SelectedIndexChanged -= new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
			this.buttonUsingTimeout.Click -= new System.EventHandler(this.buttonUsingTimeout_Click);

			// Restores ETX framing and sends the exit-programming-mode data whether or not a
			// session is open, then returns the screen to the disconnected state and stops both
			// timers.
			ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
			ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.ExitProgrammingMode);
			ParentForm.UpdateMenuExceptBarcodeDisplay(true);
			ConnectButtonInitiaization();
			if (timeOut.Enabled)
				timeOut.Enabled = false;
			if (timerLoading.Enabled)
				timerLoading.Enabled = false;
			this.comboBoxMinAngle.SelectedIndex = 0;
			this.comboBoxMaxAngle.SelectedIndex = 0;
			this.comboBoxFrequency.SelectedIndex = 0;
			buttonUsingTimeout.ButtonUp();
			// Timeout shows 0 after a refresh, while the designer starts it at 1.
			this.labelTimeout.Text = "0";
			this.comboBoxReadingConditions.SelectedIndex = 0;

			this.comboBoxMinAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinAngle_SelectedIndexChanged);
			this.comboBoxMaxAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxAngle_SelectedIndexChanged);
			this.comboBoxFrequency.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrequency_SelectedIndexChanged);
			this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);
			this.buttonUsingTimeout.Click += new System.EventHandler(this.buttonUsingTimeout_Click);
		}

		private void buttonConnect_Click(object sender, System.EventArgs e)
		{
			// Framing is set to ETX before anything is sent, and the connect button and the rest
			// of the menu are locked; this method never enables them again,
			// ConnectButtonInitiaization and the last load step do.
			ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
			buttonConnect.Enabled = false;
			ParentForm.UpdateMenuExceptBarcodeDisplay(false);

			// The toggle's state decides the direction: DOWN starts a session, UP closes one.
			if (buttonConnect.ButtonStatus == SmartX.SmartButton.BUTSTATUS.DOWN)
			{
				// Opening sends the enter-host-mode data, shows the splash and starts both timers:
				// timerLoading polls every 300 ms for command mode, and timeOut gives up after 5 s
				// if it never comes.
				ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.EnterHostMode);
				SplashForLoading = new SmartX.SmartSplash();
				SplashForLoading.CenterPosition = true;
				SplashForLoading.AnimationInterval = 200;
				SplashForLoading.LoadingImagePathname = "SmartLoading4";
				SplashForLoading.Start();
				IsSplashStart = true;

				timeOut.Enabled = true;
				timerLoading.Enabled = true;
			}
			else
			{
				// Closing only sends the exit-programming-mode data; the connect button stays
				// disabled until a later reset.
				ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.ExitProgrammingMode);
			}
		}

		private void buttonLoad_Click(object sender, System.EventArgs e)
		{
			if (ParentForm.ParentForm.CurrentBarcode.IsCommandMode == true)
			{
				this.labelStatus.Text = "> Loading...";
				GettingBarcodeValue(BarcodeShortCut.MinAngle);
			}
		}

		private void comboBoxMinAngle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the new index straight away: choosing "0" (index 10) sends 10. The first
			// change while in command mode also shows the save button and its warning.
			SettingBarcodeValue(BarcodeShortCut.MinAngle, comboBoxMinAngle.SelectedIndex);
			if (ParentForm.ParentForm.CurrentBarcode.IsCommandMode && !buttonSave.Visible)
			{
				buttonSave.Visible = true;
				labelWarning.Visible = true;
			}
		}

		private void comboBoxMaxAngle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same as the minimum angle: the index is sent, and the first change in command mode
			// shows the save button.
			SettingBarcodeValue(BarcodeShortCut.MaxAngle, comboBoxMaxAngle.SelectedIndex);
			if (ParentForm.ParentForm.CurrentBarcode.IsCommandMode && !buttonSave.Visible)
			{
				buttonSave.Visible = true;
				labelWarning.Visible = true;
			}
		}

		private void comboBoxFrequency_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the list index, not the hertz value: choosing "1.5" sends 5 and choosing "0.1"
			// sends 0.
			SettingBarcodeValue(BarcodeShortCut.Frequency, comboBoxFrequency.SelectedIndex);
			if (ParentForm.ParentForm.CurrentBarcode.IsCommandMode && !buttonSave.Visible)
			{
				buttonSave.Visible = true;
				labelWarning.Visible = true;
			}
		}
		
		private void buttonUsingTimeout_Click(object sender, System.EventArgs e)
		{
			// UP sends 0 and DOWN sends 1, matching DisplayLoadingValue, which shows a 1 as
			// pressed.
			if (buttonUsingTimeout.ButtonStatus == SmartX.SmartButton.BUTSTATUS.UP)
				SettingBarcodeValue(BarcodeShortCut.ReadingPhaseTimeout, 0);
			else
				SettingBarcodeValue(BarcodeShortCut.ReadingPhaseTimeout, 1);
			if (ParentForm.ParentForm.CurrentBarcode.IsCommandMode && !buttonSave.Visible)
			{
				buttonSave.Visible = true;
				labelWarning.Visible = true;
			}
		}

		private void labelTimeout_Click(object sender, System.EventArgs e)
		{
			// The keypad opens with the current text. A result below 0 or above 9999 is refused
			// with message 1 and nothing is sent; otherwise the integer is sent and the keypad's
			// own string shown, so entering 250 sends 250 and shows that text.
			ITC81DB_0H.DialogForms.DialogFormNumKeyPad f = new ITC81DB_0H.DialogForms.DialogFormNumKeyPad(this.labelTimeout.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
			if (f.ShowDialog() == DialogResult.OK)
			{
				if (f.doubleValue < 0 || f.doubleValue > 9999)
				{
					ITC81DB_0H.DialogForms.DialogFormMessage ff = new ITC81DB_0H.DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
					ff.ShowDialog();
				}
				else
				{
					SettingBarcodeValue(BarcodeShortCut.Timeout, f.IntValue);
					this.labelTimeout.Text = f.StringValue;
					if (ParentForm.ParentForm.CurrentBarcode.IsCommandMode && !buttonSave.Visible)
					{
						buttonSave.Visible = true;
						labelWarning.Visible = true;
					}
				}
			}
		}

		private void comboBoxReadingConditions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the index 0 to 3, in the order InitializeDesign fills the list.
			SettingBarcodeValue(BarcodeShortCut.ReadingConditions, comboBoxReadingConditions.SelectedIndex);
			if (ParentForm.ParentForm.CurrentBarcode.IsCommandMode && !buttonSave.Visible)
			{
				buttonSave.Visible = true;
				labelWarning.Visible = true;
			}
		}

		private void TimerLoading_Tick(object sender, System.EventArgs e)
		{
			// Nothing happens until EnterOrExitCommandMode sees 'c'; then both timers stop and
			// loading begins with MinAngle, whose GS request arms timeOut again for the reply.
			if (ParentForm.ParentForm.CurrentBarcode.IsCommandMode)
			{
				timeOut.Enabled = false;
				timerLoading.Enabled = false;
				if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
					DisplayStatus("> Wird geladen...");
				else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
					DisplayStatus("> 载入中...");
				else
					DisplayStatus("> Loading...");

				GettingBarcodeValue(BarcodeShortCut.MinAngle);
			}
		}

		private void timeOut_Tick(object sender, System.EventArgs e)
		{
			// Runs when no reply came within 5 s of the last arming: it stops polling, closes any
			// splash, gives the menu back and resets the connect button before showing message 25
			// as a modal dialog.
			if (timerLoading.Enabled)
				timerLoading.Enabled = false;
			timeOut.Enabled = false;
			if (IsSplashStart)
			{
				SplashForLoading.Finish();
				SplashForLoading.Dispose();
				IsSplashStart = false;
			}
			ParentForm.UpdateMenuExceptBarcodeDisplay(true);

			ConnectButtonInitiaization();
			ITC81DB_0H.DialogForms.DialogFormMessage F = new ITC81DB_0H.DialogForms.DialogFormMessage(25, ParentForm.ParentForm.SystemConfig1.Language);
			F.ShowDialog();
		}

		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			// The save command goes out with read-timeout framing instead of ETX, and through
			// TransferSerialCOM3 rather than the raw transfer; the next connect press or
			// DisplayRefresh sets ETX again.
			ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.NONEFRAME_READTIMEOUT);
			ParentForm.ParentForm.TransferSerialCOM3(Barcode.SavePermanently);
			// Hiding the button means the next setting change in command mode shows it and the
			// warning again.
			buttonSave.Visible = false;
			labelWarning.Visible = false;
		}
	}
}
