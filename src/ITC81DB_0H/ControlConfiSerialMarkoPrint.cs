/*
 * Edits the marking printer settings for COM1, COM3 and COM4, which live in the parent form's
 * SystemConfig2, using one shared set of controls for all three ports. DisplayRefresh loads the
 * chosen port's line count, date flags and date text into the controls while their Click handlers
 * are detached, then saves. Each Click handler, and Enter in the text box, asks the menu form
 * which configuration menu is open and writes only that port's fields before saving. Because the
 * controls are shared, what they show is whatever port DisplayRefresh last loaded. The on-screen
 * keyboard is placed and aimed at the date text box only when the input button is pressed.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using SmartX;

using static ITC81DB_0H.DataStore;

namespace ITC81DB_0H
{
    /// <summary>
    /// Settings panel for the marking printer on serial ports COM1, COM3 and COM4. It covers the
    /// line count, whether a date is printed, and whether that date is today's or typed in. Each
    /// change is written to SystemConfig2 and saved at once.
    /// </summary>
    public class ControlConfiSerialMarkoPrint : UserControl
    {
        /// <summary>
        /// Background panel that holds every other control; InitializeDesign swaps its image per
        /// language, and the child controls name it as their BackPictureBox2.
        /// </summary>
        private SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Checked by DisplayRefresh when the open port's stored line number is 0; clicking it
        /// stores 0 for that port.
        /// </summary>
        public SmartRadioButton radioButtonLine2;
        /// <summary>
        /// Checked by DisplayRefresh for any nonzero stored line number; clicking it stores 1 for
        /// that port.
        /// </summary>
        public SmartRadioButton radioButtonLine1;
        /// <summary>
        /// Opens the on-screen keyboard on the date text box; DisplayRefresh and
        /// checkBoxTodayDate_Click disable it while the today date is in use.
        /// </summary>
        private SmartButton buttonMarkoprintInput;
        /// <summary>
        /// Shows the open port's stored date string, limited to 20 characters by MaxLength; its
        /// text reaches SystemConfig2 only when Enter is pressed in textBoxMarkoprint_KeyPress.
        /// </summary>
        public TextBox textBoxMarkoprint;
        /// <summary>
        /// Mirrors the open port's today-date flag; checking it also overwrites that port's stored
        /// date with the current date.
        /// </summary>
        private SmartCheckBox checkBoxTodayDate;
        private SmartLabel labelTitleSettingDate;
        /// <summary>
        /// Mirrors the open port's date-print flag; its Click handler copies Checked straight into
        /// that flag.
        /// </summary>
        public SmartCheckBox checkBoxDate;
        /// <summary>
        /// Hidden and minimized at design time; buttonMarkoprintInput_Click sizes, places and shows
        /// it.
        /// </summary>
        private SmartKeyboard smartKeyboard1;
        /// <summary>
        /// Title beside the two line-count radio buttons; disabled, so it only displays text.
        /// </summary>
        private SmartLabel labelTitleLineNumber;

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls with their Korean default texts and attaches the Click and KeyPress
        /// handlers. The same handler methods are later removed and re-added by DisplayRefresh,
        /// which works because a new EventHandler for the same method and instance compares equal.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlConfiSerialMarkoPrint));
            this.smartGroupBox1 = new SmartGroupBox();
            this.labelTitleLineNumber = new SmartLabel();
            this.smartKeyboard1 = new SmartKeyboard();
            this.radioButtonLine2 = new SmartRadioButton();
            this.radioButtonLine1 = new SmartRadioButton();
            this.buttonMarkoprintInput = new SmartButton();
            this.textBoxMarkoprint = new TextBox();
            this.checkBoxTodayDate = new SmartCheckBox();
            this.labelTitleSettingDate = new SmartLabel();
            this.checkBoxDate = new SmartCheckBox();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelTitleLineNumber);
            this.smartGroupBox1.Controls.Add(this.smartKeyboard1);
            this.smartGroupBox1.Controls.Add(this.radioButtonLine2);
            this.smartGroupBox1.Controls.Add(this.radioButtonLine1);
            this.smartGroupBox1.Controls.Add(this.buttonMarkoprintInput);
            this.smartGroupBox1.Controls.Add(this.textBoxMarkoprint);
            this.smartGroupBox1.Controls.Add(this.checkBoxTodayDate);
            this.smartGroupBox1.Controls.Add(this.labelTitleSettingDate);
            this.smartGroupBox1.Controls.Add(this.checkBoxDate);
            this.smartGroupBox1.FrameLineColor1 = Color.Black;
            this.smartGroupBox1.FrameLineColor2 = Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBox1.Image = (Image)resources.GetObject("smartGroupBox1.Image");
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new Size(710, 253);
            this.smartGroupBox1.TabIndex = 5;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = Color.Black;
            // 
            // labelTitleLineNumber
            // 
            this.labelTitleLineNumber.BackPictureBox1 = null;
            this.labelTitleLineNumber.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleLineNumber.BorderColor = Color.Black;
            this.labelTitleLineNumber.BorderStyle = BorderStyle.None;
            this.labelTitleLineNumber.Enabled = false;
            this.labelTitleLineNumber.Font = new Font("새굴림", 10F, FontStyle.Bold);
            this.labelTitleLineNumber.ForeColor = Color.White;
            this.labelTitleLineNumber.InitVisible = true;
            this.labelTitleLineNumber.LineSpacing = 0F;
            this.labelTitleLineNumber.Location = new Point(142, 49);
            this.labelTitleLineNumber.Name = "labelTitleLineNumber";
            this.labelTitleLineNumber.Size = new Size(148, 31);
            this.labelTitleLineNumber.TabIndex = 106;
            this.labelTitleLineNumber.Text = "출력 줄 수";
            this.labelTitleLineNumber.TextHAlign = SmartLabel.TextHorAlign.Left;
            this.labelTitleLineNumber.TextVAlign = SmartLabel.TextVerAlign.Middle;
            this.labelTitleLineNumber.Wordwrap = false;
            // 
            // smartKeyboard1
            // 
            this.smartKeyboard1.ControlKeyDisable = true;
            this.smartKeyboard1.DesignMinimize = true;
            this.smartKeyboard1.FontColor = Color.FromArgb(255, 255, 192);
            this.smartKeyboard1.HanYoungKeyDisable = true;
            this.smartKeyboard1.KeyboardType = SmartKeyboard.KEYBOARDTYPES.English;
            this.smartKeyboard1.KeyFillColor = Color.Black;
            this.smartKeyboard1.KeyOutLineColor = Color.FromArgb(192, 255, 192);
            this.smartKeyboard1.KeyOutLineWidth = 1;
            this.smartKeyboard1.KeyPressImage1 = null;
            this.smartKeyboard1.KeyPressImage2 = null;
            this.smartKeyboard1.KeyPressImage3 = null;
            this.smartKeyboard1.KeyUpImage1 = null;
            this.smartKeyboard1.KeyUpImage2 = null;
            this.smartKeyboard1.KeyUpImage3 = null;
            this.smartKeyboard1.LeftMargin = 5;
            this.smartKeyboard1.Location = new Point(48, 21);
            this.smartKeyboard1.Name = "smartKeyboard1";
            this.smartKeyboard1.PressFontColor = Color.Olive;
            this.smartKeyboard1.PressKeyFillColor = Color.FromArgb(224, 224, 224);
            this.smartKeyboard1.PressKeyOutLineColor = Color.Green;
            this.smartKeyboard1.RoundedCorners = true;
            this.smartKeyboard1.SetBackimage = null;
            this.smartKeyboard1.Size = new Size(16, 11);
            this.smartKeyboard1.TabIndex = 105;
            this.smartKeyboard1.TABKeyDisable = false;
            this.smartKeyboard1.TargetInputObject = null;
            this.smartKeyboard1.Text = "smartKeyboard1";
            this.smartKeyboard1.ThemeStyle = SmartKeyboard.KEYBOARDTHEMESTYLE.Flat;
            this.smartKeyboard1.TopMargin = 5;
            this.smartKeyboard1.Visible = false;
            this.smartKeyboard1.OnXKeyClick += new EventHandler(this.smartKeyboard1_OnXKeyClick);
            // 
            // radioButtonLine2
            // 
            this.radioButtonLine2.BackPictureBox1 = null;
            this.radioButtonLine2.BackPictureBox2 = this.smartGroupBox1;
            this.radioButtonLine2.Checked = false;
            this.radioButtonLine2.Font = new Font("새굴림", 12F, FontStyle.Regular);
            this.radioButtonLine2.ForeColor = Color.White;
            this.radioButtonLine2.GroupID = 0;
            this.radioButtonLine2.ImageCheckRadioButton = null;
            this.radioButtonLine2.ImageUnCheckRadioButton = null;
            this.radioButtonLine2.InitVisible = true;
            this.radioButtonLine2.Location = new Point(414, 49);
            this.radioButtonLine2.Name = "radioButtonLine2";
            this.radioButtonLine2.OutputOnly = false;
            this.radioButtonLine2.RadioBackColor = Color.White;
            this.radioButtonLine2.RadioCheckColor = Color.Green;
            this.radioButtonLine2.RadioForeColor = Color.Black;
            this.radioButtonLine2.RadioSymbolSize = 14;
            this.radioButtonLine2.Shadow = false;
            this.radioButtonLine2.Size = new Size(100, 28);
            this.radioButtonLine2.TabIndex = 15;
            this.radioButtonLine2.Text = "2줄";
            this.radioButtonLine2.TextVAlign = SmartRadioButton.TextVerAlign.Middle;
            this.radioButtonLine2.Click += new EventHandler(this.radioButtonLine_Click);
            // 
            // radioButtonLine1
            // 
            this.radioButtonLine1.BackPictureBox1 = null;
            this.radioButtonLine1.BackPictureBox2 = this.smartGroupBox1;
            this.radioButtonLine1.Checked = false;
            this.radioButtonLine1.Font = new Font("새굴림", 12F, FontStyle.Regular);
            this.radioButtonLine1.ForeColor = Color.White;
            this.radioButtonLine1.GroupID = 0;
            this.radioButtonLine1.ImageCheckRadioButton = null;
            this.radioButtonLine1.ImageUnCheckRadioButton = null;
            this.radioButtonLine1.InitVisible = true;
            this.radioButtonLine1.Location = new Point(296, 49);
            this.radioButtonLine1.Name = "radioButtonLine1";
            this.radioButtonLine1.OutputOnly = false;
            this.radioButtonLine1.RadioBackColor = Color.White;
            this.radioButtonLine1.RadioCheckColor = Color.Green;
            this.radioButtonLine1.RadioForeColor = Color.Black;
            this.radioButtonLine1.RadioSymbolSize = 14;
            this.radioButtonLine1.Shadow = false;
            this.radioButtonLine1.Size = new Size(100, 28);
            this.radioButtonLine1.TabIndex = 14;
            this.radioButtonLine1.Text = "1줄";
            this.radioButtonLine1.TextVAlign = SmartRadioButton.TextVerAlign.Middle;
            this.radioButtonLine1.Click += new EventHandler(this.radioButtonLine_Click);
            // 
            // buttonMarkoprintInput
            // 
            this.buttonMarkoprintInput.BackPictureBox = null;
            this.buttonMarkoprintInput.BackPictureBox1 = null;
            this.buttonMarkoprintInput.BackPictureBox2 = null;
            this.buttonMarkoprintInput.ButtonColor = Color.Gray;
            this.buttonMarkoprintInput.ButtonImageAutoSize = true;
            this.buttonMarkoprintInput.ColorKeySamplePosition = new Point(0, 0);
            this.buttonMarkoprintInput.DisableImage = null;
            this.buttonMarkoprintInput.DownImage = null;
            this.buttonMarkoprintInput.Font = new Font("새굴림", 10F, FontStyle.Regular);
            this.buttonMarkoprintInput.GroupID = 0;
            this.buttonMarkoprintInput.InitVisible = true;
            this.buttonMarkoprintInput.Location = new Point(525, 12);
            this.buttonMarkoprintInput.Mode = SmartButton.BUTTONMODE.NORMAL;
            this.buttonMarkoprintInput.Name = "buttonMarkoprintInput";
            this.buttonMarkoprintInput.NestedClickEventPrevent = false;
            this.buttonMarkoprintInput.OutlinePixel = 1;
            this.buttonMarkoprintInput.RepeatInterval = 200;
            this.buttonMarkoprintInput.RepeatIntervalAccelerate = null;
            this.buttonMarkoprintInput.SafeInterval = 200;
            this.buttonMarkoprintInput.Size = new Size(75, 31);
            this.buttonMarkoprintInput.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonMarkoprintInput.TabIndex = 13;
            this.buttonMarkoprintInput.Text = "입력";
            this.buttonMarkoprintInput.TextColor = Color.Black;
            this.buttonMarkoprintInput.TextDownColor = Color.White;
            this.buttonMarkoprintInput.TextHAlign = SmartButton.TextHorAlign.Middle;
            this.buttonMarkoprintInput.TextLocation = new Point(0, 0);
            this.buttonMarkoprintInput.TextVAlign = SmartButton.TextVerAlign.Middle;
            this.buttonMarkoprintInput.UpImage = null;
            this.buttonMarkoprintInput.Click += new EventHandler(this.buttonMarkoprintInput_Click);
            // 
            // textBoxMarkoprint
            // 
            this.textBoxMarkoprint.Font = new Font("Tahoma", 15F, FontStyle.Regular);
            this.textBoxMarkoprint.Location = new Point(296, 12);
            this.textBoxMarkoprint.MaxLength = 20;
            this.textBoxMarkoprint.Name = "textBoxMarkoprint";
            this.textBoxMarkoprint.Size = new Size(223, 31);
            this.textBoxMarkoprint.TabIndex = 12;
            this.textBoxMarkoprint.KeyPress += new KeyPressEventHandler(this.textBoxMarkoprint_KeyPress);
            // 
            // checkBoxTodayDate
            // 
            this.checkBoxTodayDate.BackPictureBox1 = null;
            this.checkBoxTodayDate.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxTodayDate.CheckBoxBackColor = Color.White;
            this.checkBoxTodayDate.CheckBoxCheckColor = Color.Green;
            this.checkBoxTodayDate.CheckBoxForeColor = Color.Black;
            this.checkBoxTodayDate.CheckBoxSymbolSize = 14;
            this.checkBoxTodayDate.Checked = false;
            this.checkBoxTodayDate.CheckLineWidth = 3;
            this.checkBoxTodayDate.Font = new Font("새굴림", 10F, FontStyle.Regular);
            this.checkBoxTodayDate.ForeColor = Color.White;
            this.checkBoxTodayDate.ImageCheckBox = null;
            this.checkBoxTodayDate.ImageUnCheckBox = null;
            this.checkBoxTodayDate.InitVisible = true;
            this.checkBoxTodayDate.Location = new Point(296, 118);
            this.checkBoxTodayDate.Name = "checkBoxTodayDate";
            this.checkBoxTodayDate.Size = new Size(223, 29);
            this.checkBoxTodayDate.TabIndex = 11;
            this.checkBoxTodayDate.Text = "오늘 날짜";
            this.checkBoxTodayDate.TextVAlign = SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxTodayDate.Click += new EventHandler(this.checkBoxTodayDate_Click);
            // 
            // labelTitleSettingDate
            // 
            this.labelTitleSettingDate.BackPictureBox1 = null;
            this.labelTitleSettingDate.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleSettingDate.BorderColor = Color.Black;
            this.labelTitleSettingDate.BorderStyle = BorderStyle.None;
            this.labelTitleSettingDate.Enabled = false;
            this.labelTitleSettingDate.Font = new Font("새굴림", 10F, FontStyle.Bold);
            this.labelTitleSettingDate.ForeColor = Color.White;
            this.labelTitleSettingDate.InitVisible = true;
            this.labelTitleSettingDate.LineSpacing = 0F;
            this.labelTitleSettingDate.Location = new Point(142, 12);
            this.labelTitleSettingDate.Name = "labelTitleSettingDate";
            this.labelTitleSettingDate.Size = new Size(148, 31);
            this.labelTitleSettingDate.TabIndex = 10;
            this.labelTitleSettingDate.Text = "출력날짜설정";
            this.labelTitleSettingDate.TextHAlign = SmartLabel.TextHorAlign.Left;
            this.labelTitleSettingDate.TextVAlign = SmartLabel.TextVerAlign.Middle;
            this.labelTitleSettingDate.Wordwrap = false;
            // 
            // checkBoxDate
            // 
            this.checkBoxDate.BackPictureBox1 = null;
            this.checkBoxDate.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxDate.CheckBoxBackColor = Color.White;
            this.checkBoxDate.CheckBoxCheckColor = Color.Green;
            this.checkBoxDate.CheckBoxForeColor = Color.Black;
            this.checkBoxDate.CheckBoxSymbolSize = 14;
            this.checkBoxDate.Checked = false;
            this.checkBoxDate.CheckLineWidth = 3;
            this.checkBoxDate.Font = new Font("새굴림", 10F, FontStyle.Regular);
            this.checkBoxDate.ForeColor = Color.White;
            this.checkBoxDate.ImageCheckBox = null;
            this.checkBoxDate.ImageUnCheckBox = null;
            this.checkBoxDate.InitVisible = true;
            this.checkBoxDate.Location = new Point(296, 83);
            this.checkBoxDate.Name = "checkBoxDate";
            this.checkBoxDate.Size = new Size(223, 29);
            this.checkBoxDate.TabIndex = 9;
            this.checkBoxDate.Text = "날짜 표시";
            this.checkBoxDate.TextVAlign = SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxDate.Click += new EventHandler(this.checkBoxDate_Click);
            // 
            // ControlConfiSerialMarkoPrint
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlConfiSerialMarkoPrint";
            this.Size = new Size(710, 253);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent must run first so the controls exist, and ParentForm must be set
        /// before InitializeDesign, because that reads the language through it.
        /// </summary>
        public ControlConfiSerialMarkoPrint(ITC81DB_0H.Forms.FormMenu parent)
        {
            InitializeComponent();
            this.ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// This property hides the inherited ParentForm, so inside this class ParentForm means the
        /// FormMenu passed to the constructor.
        /// </summary>
        public ITC81DB_0H.Forms.FormMenu ParentForm { get; private set; }

        //================================================================
        // 명칭 : void InitializeDesign()
        // 동작 : 기본화면 출력
        //================================================================
        public void InitializeDesign()
        {
            // A new Class1 is created on each call, and every branch except Czech copies its image
            // into a new Bitmap.
            ITC81DB_0H_ImageDll.Class1 icon = new ITC81DB_0H_ImageDll.Class1();

            // Language Image Select
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English) 
            {
                //back color
                this.smartGroupBox1.Image = new Bitmap(icon.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.serial_background));

                //text
                this.buttonMarkoprintInput.Text = "Input";
                // The English radio labels are bare numerals, unlike the Korean and Russian
                // labels, which add a word for lines.
                this.checkBoxDate.Text = "Add date";
                this.checkBoxTodayDate.Text = "Today date";
                this.radioButtonLine1.Text = "1";
                this.radioButtonLine2.Text = "2";

                // The two title labels are disabled controls, so changing their text has no effect
                // on input.
                this.labelTitleSettingDate.Text = "Date setting";
                this.labelTitleLineNumber.Text = "Line number";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                //back color
                this.smartGroupBox1.Image = new Bitmap(icon.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.중국어_42번));

                //text
                this.buttonMarkoprintInput.Text = "输入";
                // The Chinese branch loads its own background image but keeps the same control
                // layout as the other languages.
                this.checkBoxDate.Text = "加入日期";
                this.checkBoxTodayDate.Text = "今天日期";
                this.radioButtonLine1.Text = "1";
                this.radioButtonLine2.Text = "2";

                this.labelTitleSettingDate.Text = "设定日期";
                this.labelTitleLineNumber.Text = "电话号码";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {                    
                    // For Czech, the texts and background image set in InitializeComponent stay in
                    // place.
                    return;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                //back color
                this.smartGroupBox1.Image = new Bitmap(icon.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.러시아어_42번));
            
                //text
                this.buttonMarkoprintInput.Text = "Ввод";
                // The Russian texts are longer than the other languages' texts but go into
                // controls of the same fixed size.
                this.checkBoxDate.Text = "Добавить дату";
                this.checkBoxTodayDate.Text = "Текущая дата";
                this.radioButtonLine1.Text = "1 строка";
                this.radioButtonLine2.Text = "2 строка";

                this.labelTitleSettingDate.Text = "Настроить дату";
                this.labelTitleLineNumber.Text = "Номер строки";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                //back color
                this.smartGroupBox1.Image = new Bitmap(icon.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.독어_43번));

                //text
                this.buttonMarkoprintInput.Text = "Eingang";
                // German gets its own background image from the image library, just like English,
                // Chinese and Russian do.
                this.checkBoxDate.Text = "Datum hinzufügen";
                this.checkBoxTodayDate.Text = "Heutiges Datum";
                this.radioButtonLine1.Text = "1";
                this.radioButtonLine2.Text = "2";

                this.labelTitleSettingDate.Text = "Datum einstellen";
                this.labelTitleLineNumber.Text = "Zeile";
            }
            else
            {
                //back color
                this.smartGroupBox1.Image = new Bitmap(icon.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.한국어_42번));

                //text
                this.buttonMarkoprintInput.Text = "입력";
                // This branch covers Korean and every language not matched above; its texts match
                // InitializeComponent, but the background image is replaced with a new bitmap.
                this.checkBoxDate.Text = "날짜 표시";
                this.checkBoxTodayDate.Text = "오늘 날짜";
                this.radioButtonLine1.Text = "1줄";
                this.radioButtonLine2.Text = "2줄";

                this.labelTitleSettingDate.Text = "출력날짜설정";
                this.labelTitleLineNumber.Text = "출력 줄 수";
               
            }
        }

        //================================================================
        // 명칭 : void DefaultSetting()
        // 동작 : 기본설정을 한다.
        //================================================================
        void DefaultSetting()
        {
    
        }

        //================================================================
        // 명칭 : void DisplayRefresh(MenuBottomConfiguration menu)
        // 동작 : 설정 값으로 화면을 초기화한다.
        //================================================================
        public void DisplayRefresh(MenuBottomConfiguration menu)
        {
            //현재 날짜 저장
            String date = String.Format("{0:yyyy.MM.dd}", System.DateTime.Now);

            //이벤트 해제
            radioButtonLine1.Click -= new EventHandler(radioButtonLine_Click);
            // Removal uses a new delegate for the same method, which matches the one attached
            // earlier; if none is attached, removal does nothing.
            radioButtonLine2.Click -= new EventHandler(radioButtonLine_Click);
            checkBoxDate.Click -= new EventHandler(checkBoxDate_Click);
            checkBoxTodayDate.Click -= new EventHandler(checkBoxTodayDate_Click);

            // The Click handlers were detached just above so that setting Checked from stored
            // values here cannot reach them and write back to SystemConfig2. They are re-attached
            // after the port blocks, leaving exactly one subscription each. A menu other than
            // SerialCOM1, SerialCOM3 or SerialCOM4 changes no control and keeps the previous
            // port's display.
            if (menu == MenuBottomConfiguration.SerialCOM1)
            {
                // A stored line number of 0 shows one line, and any other value shows two lines.
                if (ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 == 0)
                {
                    // Both buttons are set explicitly so exactly one of them shows checked for the
                    // loaded port.
                    radioButtonLine1.Checked = true;
                    radioButtonLine2.Checked = false;
                }
                else
                {
                    radioButtonLine1.Checked = false;
                    radioButtonLine2.Checked = true;
                }

                // The date-print box copies the stored flag directly, for example false leaves it
                // unchecked.
                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1) checkBoxDate.Checked = true;
                else checkBoxDate.Checked = false;

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1)
                {
                    // While the today flag is set, the stored date is replaced by the current date
                    // on every refresh. The yyyy.MM.dd format gives 10 characters, which fits the
                    // text box's MaxLength of 20.
                    ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = date;
                    // Setting Checked here does not run checkBoxTodayDate_Click, because its
                    // handler is detached at this point.
                    checkBoxTodayDate.Checked = true;
                }
                else checkBoxTodayDate.Checked = false;

                // For a port in today mode this shows the date written just above; otherwise it
                // shows whatever date text was last committed.
                textBoxMarkoprint.Text = ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM1;
                
            }
            else if (menu == MenuBottomConfiguration.SerialCOM3)
            {
                // COM3 follows the same rules as COM1, reading and writing only its own COM3
                // fields.
                if (ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 == 0)
                {
                    radioButtonLine1.Checked = true;
                    radioButtonLine2.Checked = false;
                }
                else
                {
                    radioButtonLine1.Checked = false;
                    radioButtonLine2.Checked = true;
                }

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3) checkBoxDate.Checked = true;
                else checkBoxDate.Checked = false;

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3)
                {
                    ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = date;
                    checkBoxTodayDate.Checked = true;
                }
                else checkBoxTodayDate.Checked = false;

                textBoxMarkoprint.Text = ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM3;
            }
            else if (menu == MenuBottomConfiguration.SerialCOM4)
            {
                // COM4 follows the same rules as COM1, reading and writing only its own COM4
                // fields.
                if (ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 == 0)
                {
                    radioButtonLine1.Checked = true;
                    radioButtonLine2.Checked = false;
                }
                else
                {
                    radioButtonLine1.Checked = false;
                    radioButtonLine2.Checked = true;
                }

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4) checkBoxDate.Checked = true;
                else checkBoxDate.Checked = false;

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4)
                {
                    ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = date;
                    checkBoxTodayDate.Checked = true;
                }
                else checkBoxTodayDate.Checked = false;

                textBoxMarkoprint.Text = ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM4;
            }

            // This is worked out after the port blocks, so for a menu that matched none of them
            // the button follows the today box state left from the previous refresh.
            buttonMarkoprintInput.Enabled = !checkBoxTodayDate.Checked;

            //이벤트 추가
            radioButtonLine1.Click += new EventHandler(radioButtonLine_Click);
            // Re-attached only after all Checked values are set, so the next user click is the
            // first one that writes to SystemConfig2.
            radioButtonLine2.Click += new EventHandler(radioButtonLine_Click);
            checkBoxDate.Click += new EventHandler(checkBoxDate_Click);
            checkBoxTodayDate.Click += new EventHandler(checkBoxTodayDate_Click);

            // This save runs on every refresh, even when nothing changed, so a date refreshed
            // above is kept on disk.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        //================================================================
        // 명칭 : void radioButtonLine_Click(object sender, EventArgs e)
        // 동작 : 출력 줄 수 선택에 따라 설정을 한다.
        //================================================================
        void radioButtonLine_Click(object sender, EventArgs e)
        {
            // The port comes from the menu currently shown, not from the control, so each change
            // goes to whichever of COM1, COM3 or COM4 is open. Any other menu changes no value but
            // still saves.
            MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

            // A sender that is not a SmartRadioButton is ignored without saving.
            SmartRadioButton button = sender as SmartRadioButton;
            // Nothing after this point runs for such a sender, so the save below is skipped too.
            if (button == null) return;

            // The first radio button stores 0 and the second stores 1, matching the rule
            // DisplayRefresh uses to check them.
            if (button == radioButtonLine1)
            {
                // For example, with SerialCOM3 open, clicking radioButtonLine1 sets
                // MarkoprintLineNumberCOM3 to 0, and the next DisplayRefresh(SerialCOM3) checks
                // radioButtonLine1 again.
                switch (menu)
                {
                    case MenuBottomConfiguration.SerialCOM1: 
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 = 0;
                        break;

                    case MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 = 0;
                        break;

                    case MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 = 0;
                        break;
                }
            }
            else if (button == radioButtonLine2)
            {
                // With SerialCOM1 open, this sets MarkoprintLineNumberCOM1 to 1, and the nonzero
                // value makes DisplayRefresh check radioButtonLine2.
                switch (menu)
                {
                    case MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 = 1;
                        break;

                    case MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 = 1;
                        break;

                    case MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 = 1;
                        break;
                }
            }

            // The save runs even when no port case matched.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        //================================================================
        // 명칭 : void checkBoxDate_Click(object sender, EventArgs e)
        // 동작 : 날짜 표시여부 체크상태에 따라 설정을 한다.
        //================================================================
        void checkBoxDate_Click(object sender, EventArgs e)
        {
            // The menu is read again on every click, so switching ports between clicks sends each
            // click to the port that is open at that moment.
            MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

            // The stored flag follows Checked as it stands when Click is handled.
            if (checkBoxDate.Checked)
            {
                // Only the date-print flag changes here; the today flag and the stored date text
                // are left alone.
                switch (menu)
                {
                    case MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1 = true;
                        break;
                    case MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3 = true;
                        break;
                    case MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4 = true;
                        break;
                }
            }
            else
            {
                // Unchecking clears only this port's date-print flag and leaves the other ports'
                // flags as they were.
                switch (menu)
                {
                    case MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1 = false;
                        break;
                    case MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3 = false;
                        break;
                    case MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4 = false;
                        break; 
                }
            }

            // Saved on every click, whether or not the port matched.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }


        //================================================================
        // 명칭 : void checkBoxTodayDate_Click(object sender, EventArgs e)
        // 동작 : 오늘 날짜 표시여부 체크상태에 따라 설정을 한다.
        //================================================================
        void checkBoxTodayDate_Click(object sender, EventArgs e)
        {
            // The open port is looked up on every click, so the date and the flag go to that port
            // only.
            MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

            // Checking this box writes today's date into both the setting and the text box.
            // Unchecking it leaves the stored date as it was, so it stays until a date is typed
            // and committed.
            if (checkBoxTodayDate.Checked)
            {
                // The date is taken when the box is clicked, as a four-digit year, two-digit month
                // and two-digit day joined by dots, always 10 characters.
                String date = String.Format("{0:yyyy.MM.dd}", System.DateTime.Now);
                // The date text and the today flag are set in the same case, so a port never gets
                // one without the other from this path.
                switch (menu)
                {
                    case MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = date;
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = true;
                        break;
                    case MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = date;
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = true;
                        break;
                    case MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = date;
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = true;
                        break;
                }

                // The text box is updated even when no port case matched, so it can show a date
                // that was not stored.
                textBoxMarkoprint.Text = date;
                // The input button stays disabled while the today date is in use, so the keyboard
                // cannot be opened to type over it.
                buttonMarkoprintInput.Enabled = false;
            }
            else
            {
                // Only the flag is cleared; the stored date keeps the value from the last time
                // today mode was on, until Enter commits new text.
                switch (menu)
                {
                    case MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = false;
                        break;
                    case MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = false;
                        break;
                    case MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = false;
                        break;
                }
                // The button is re-enabled so a date can be typed; the text box still holds the
                // previous date as the starting text.
                buttonMarkoprintInput.Enabled = true;
            }

            // Saved after both checking and unchecking, so the date and flag written above reach
            // the file together.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }


        //================================================================
        // 명칭 : void buttonMarkoprintInput_Click(object sender, EventArgs e)
        // 동작 : smart keyboard 실행
        //================================================================
        void buttonMarkoprintInput_Click(object sender, EventArgs e)
        {
            // The keyboard is laid out in the designer as a hidden 16x11 box. Here it is placed
            // over the panel at 500x200 and pointed at the text box before being shown.
            smartKeyboard1.KeyboardType = SmartKeyboard.KEYBOARDTYPES.English;
            // The position is set at each click, placing the keyboard over the controls inside the
            // group box.
            this.smartKeyboard1.Location = new Point(142, 43);
            this.smartKeyboard1.Size = new Size(500, 200);
            // The keyboard is hidden, given its target and then shown, so the target text box is
            // set before it becomes visible.
            this.smartKeyboard1.Hide();
            this.smartKeyboard1.TargetInputObject = this.textBoxMarkoprint;
            this.smartKeyboard1.Show();
            // This puts the caret after the existing text so keyboard input appends to it. Empty
            // text gives length 0, which puts the caret at the start.
            this.textBoxMarkoprint.Select(this.textBoxMarkoprint.Text.Length, 0);
        }

        //================================================================
        // 명칭 : void textBoxMarkoprint_KeyPress(object sender, KeyPressEventArgs e)
        // 동작 : 텍스트 박스를 누를때 실행되는 이벤트
        //================================================================
        void textBoxMarkoprint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the text as typed, up to 20 characters, to the open port's date
            // setting, saves it and closes the keyboard. Handled stops the text box from also
            // processing the key.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

                // The text is stored as typed, without any check of its format, so anything up to
                // MaxLength characters becomes the port's date setting.
                switch (menu)
                {
                    case MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = textBoxMarkoprint.Text;
                        break;
                    case MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = textBoxMarkoprint.Text;
                        break;
                    case MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = textBoxMarkoprint.Text;
                        break;
                }
                // The save runs even when the open menu matched no port case and nothing was
                // stored.
                ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                // The keyboard closes only after the save, so closing it never drops text that was
                // just committed.
                this.smartKeyboard1.Hide();
            }
            else if (e.KeyChar == 27)
            {
                // Escape (character 27) closes the keyboard without storing anything; the typed
                // text stays in the box until the next DisplayRefresh reloads the stored date.
                e.Handled = true;
                this.smartKeyboard1.Hide();
            }
        }

        /// <summary>
        /// The keyboard's X key only hides it; text not committed with Enter is not stored.
        /// </summary>
        void smartKeyboard1_OnXKeyClick(object sender, EventArgs e)
        {
            // Same outcome as Escape: the keyboard closes and SystemConfig2 stays as it was.
            this.smartKeyboard1.Hide();
        }
    }
}
