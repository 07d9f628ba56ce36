/*
 * Provides an I/O test screen: eight input indicator labels show states read from the main board,
 * and thirteen toggle buttons each switch one output on or off. The constructor builds the
 * designer controls, gathers them into ordered collections, then applies language-specific
 * captions. While the Read toggle is down, a 300 ms timer sends a read request for all inputs, and
 * the reply values are shown by passing them to UpdateInputRead, which colors the labels. Each
 * output toggle sends an IOTest command carrying its Tag and "1" or "0". While the equipment
 * status is Start, outputs are locked and input lights are hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H.Forms;
using ITC81DB_0H_ImageDll;
using SmartX;
using System.Collections.ObjectModel;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterSystemIOTest : UserControl
    {
        #region Constructor
        /// <summary>
        /// Order matters: InitializeComponent must create the controls before DefaultSetting puts
        /// them into collections, and ParentForm must be set before InitializeDesign reads the
        /// language through it.
        /// </summary>
        public ControlCenterSystemIOTest(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            DefaultSetting();
            InitializeDesign();
        }
        #endregion
        #region Properties
        public FormMenu ParentForm 
        { 
            get { return m_ParentForm; } 
            private set { m_ParentForm = value; }
        }
        #endregion
        #region Method of Initialize
        public void InitializeDesign()
        {
            Class1 classImage = new Class1();
            // The language is read from the menu form's own parent. The Czech branch leaves both
            // captions as they already were, and any unlisted language gets the English captions.
            if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                groupBoxOutput.Text = "Output";
                groupBoxInput.Text = "Input";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                groupBoxOutput.Text = "输出";
                groupBoxInput.Text = "输入";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                groupBoxOutput.Text = "Выход";
                groupBoxInput.Text = "Вход";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                groupBoxOutput.Text = "Ausgabe";
                groupBoxInput.Text = "Eingang";
            }
            else
            {
                groupBoxOutput.Text = "Output";
                groupBoxInput.Text = "Input";
            }
        }
        /// <summary>
        /// Collections are filled in label and button number order, not designer order, so index i
        /// always refers to control i+1. UpdateInputRead relies on this mapping.
        /// </summary>
        private void DefaultSetting()
        {
            // Designer labels start DimGray, which matches neither color, so the first read always
            // repaints every reported label.
            ColorIOStatusOn = Color.Lime;
            ColorIOStatusOff = Color.Gray;
            CollectionInputLabel = new Collection<Label>();
            CollectionInputLabel.Clear();
            CollectionInputLabel.Add(labelInput1);
            CollectionInputLabel.Add(labelInput2);
            CollectionInputLabel.Add(labelInput3);
            CollectionInputLabel.Add(labelInput4);
            CollectionInputLabel.Add(labelInput5);
            CollectionInputLabel.Add(labelInput6);
            CollectionInputLabel.Add(labelInput7);
            CollectionInputLabel.Add(labelInput8);

            CollectionInputLabelName = new Collection<SmartLabel>();
            CollectionInputLabelName.Clear();
            CollectionInputLabelName.Add(labelInputName1);
            CollectionInputLabelName.Add(labelInputName2);
            CollectionInputLabelName.Add(labelInputName3);
            CollectionInputLabelName.Add(labelInputName4);
            CollectionInputLabelName.Add(labelInputName5);
            CollectionInputLabelName.Add(labelInputName6);
            CollectionInputLabelName.Add(labelInputName7);
            CollectionInputLabelName.Add(labelInputName8);

            CollectionOutputButton = new Collection<SmartButton>();
            CollectionOutputButton.Clear();
            CollectionOutputButton.Add(buttonOutput1);
            CollectionOutputButton.Add(buttonOutput2);
            CollectionOutputButton.Add(buttonOutput3);
            CollectionOutputButton.Add(buttonOutput4);
            CollectionOutputButton.Add(buttonOutput5);
            CollectionOutputButton.Add(buttonOutput6);
            CollectionOutputButton.Add(buttonOutput7);
            CollectionOutputButton.Add(buttonOutput8);
            CollectionOutputButton.Add(buttonOutput9);
            CollectionOutputButton.Add(buttonOutput10);
            CollectionOutputButton.Add(buttonOutput11);
            CollectionOutputButton.Add(buttonOutput12);
            CollectionOutputButton.Add(buttonOutput13);
        }
        #endregion
        #region Method ofr Display
        /// <summary>
        /// Start disables the whole output group and hides the input lights. Any other status
        /// re-enables and shows them. The input name labels are never affected.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
        {
            if (status == DataStore.EquipmentStatus.Start)
            {
                groupBoxOutput.Enabled = false;
                foreach (Label var in CollectionInputLabel)
                {
                    var.Visible = false;
                }
            }
            else
            {
                groupBoxOutput.Enabled = true;
                foreach (Label var in CollectionInputLabel)
                {
                    var.Visible = true;
                }
            }
        }
        /// <summary>
        /// The color is assigned only when it differs, so repeated reads with unchanged states do
        /// not repaint the label on every timer tick.
        /// </summary>
        private void SetlabelOnOff(Label control, bool isOn)
        {
            if (isOn == true)
            {
                if (control.BackColor != ColorIOStatusOn)
                    control.BackColor = ColorIOStatusOn;
            }
            else
            {
                if (control.BackColor != ColorIOStatusOff)
                    control.BackColor = ColorIOStatusOff;
            }
        }
        /// <summary>
        /// A null or empty list changes nothing. Values must have at most eight entries, one per
        /// input label. Only the exact string "1" means on, and anything else means off. Example:
        /// {"1","0","1"} turns input 1 and input 3 lime, turns input 2 gray, and leaves inputs 4 to
        /// 8 as they were.
        /// </summary>
        public void UpdateInputRead(Collection<string> values)
        {
            if (values == null || values.Count == 0)
                return;

            for (int i = 0; i < values.Count; i++)
            {
                SetlabelOnOff(CollectionInputLabel[i], values[i] == "1" ? true : false);
            }
        }
        /// <summary>
        /// Records this screen as the current display, switches the main form to IOTest mode, and
        /// refreshes the title. It then returns every output toggle to the up state so the buttons
        /// start unpressed.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemIOTest;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.IOTest);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            foreach (SmartButton var in CollectionOutputButton)
            {
                var.ButtonUp();
            }
        }
        #endregion
        #region EventProcedure
        /// <summary>
        /// The Read button is a toggle. Its down state starts periodic input polling, and its up
        /// state stops it.
        /// </summary>
        private void buttonInputRead_Click(object sender, EventArgs e)
        {
            if (buttonInputRead.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
                timer.Enabled = true;
            else
                timer.Enabled = false;
        }
        /// <summary>
        /// Each output button's Tag holds its address, for example "7701" for RED. Both the address
        /// and the value go through the four-digit helper. The value is "1" when the toggle is now
        /// down and "0" when it is up, so the output follows the button state.
        /// </summary>
        private void buttonOutput_Click(object sender, EventArgs e)
        {
            SmartButton tmp = sender as SmartButton;
            if (tmp == null) return;
            if (tmp.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.IOTest, CommunicationID.MainBoard,
                    Helper.StringZeroFillDigits4(tmp.Tag.ToString()), Helper.StringZeroFillDigits4("1"));
            }
            else
            {
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.IOTest, CommunicationID.MainBoard,
                    Helper.StringZeroFillDigits4(tmp.Tag.ToString()), Helper.StringZeroFillDigits4("0"));
            }            
        }
        /// <summary>
        /// Fires every 300 ms while polling is on and requests all inputs with an empty payload.
        /// The reply is handled outside this method.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.InputAll, "");
        }
        #endregion
        #region Members
        private FormMenu m_ParentForm;
        private System.ComponentModel.IContainer components = null;        
        /// <summary>
        /// Background color an input label takes when its value is "1".
        /// </summary>
        private Color ColorIOStatusOn;
        /// <summary>
        /// Background color an input label takes for any value other than "1".
        /// </summary>
        private Color ColorIOStatusOff;
        /// <summary>
        /// Eight indicator labels. Index 0 to 7 maps to inputs 1 to 8.
        /// </summary>
        private Collection<Label> CollectionInputLabel;
        private Collection<SmartLabel> CollectionInputLabelName;
        /// <summary>
        /// Thirteen output toggles in number order. DisplayRefresh resets them all.
        /// </summary>
        private Collection<SmartButton> CollectionOutputButton;
        #endregion

        /// <summary>
        /// Releases designer-held components before base disposal when called from Dispose rather
        /// than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterSystemIOTest));
            smartGroupBox1 = new SmartGroupBox();
            groupBoxInput = new SmartGroupBox();
            buttonInputRead = new SmartButton();
            labelInput1 = new Label();
            labelInput2 = new Label();
            labelInput3 = new Label();
            labelInput4 = new Label();
            labelInput8 = new Label();
            labelInput5 = new Label();
            labelInput7 = new Label();
            labelInput6 = new Label();
            labelInputName1 = new SmartLabel();
            labelInputName2 = new SmartLabel();
            labelInputName3 = new SmartLabel();
            labelInputName8 = new SmartLabel();
            labelInputName4 = new SmartLabel();
            labelInputName7 = new SmartLabel();
            labelInputName5 = new SmartLabel();
            labelInputName6 = new SmartLabel();
            groupBoxOutput = new SmartGroupBox();
            buttonOutput1 = new SmartButton();
            buttonOutput8 = new SmartButton();
            buttonOutput12 = new SmartButton();
            buttonOutput7 = new SmartButton();
            buttonOutput4 = new SmartButton();
            buttonOutput11 = new SmartButton();
            buttonOutput3 = new SmartButton();
            buttonOutput6 = new SmartButton();
            buttonOutput10 = new SmartButton();
            buttonOutput13 = new SmartButton();
            buttonOutput2 = new SmartButton();
            buttonOutput5 = new SmartButton();
            buttonOutput9 = new SmartButton();
            timer = new System.Windows.Forms.Timer();
            smartGroupBox1.SuspendLayout();
            groupBoxInput.SuspendLayout();
            groupBoxOutput.SuspendLayout();
            SuspendLayout();
            // 
            // smartGroupBox1
            // 
            smartGroupBox1.BackColor = Color.FromArgb(46, 46, 46);
            smartGroupBox1.BackPictureBox = null;
            smartGroupBox1.BackPictureBox1 = null;
            smartGroupBox1.Controls.Add(groupBoxInput);
            smartGroupBox1.Controls.Add(groupBoxOutput);
            smartGroupBox1.FrameLineColor1 = Color.FromArgb(81, 159, 198);
            smartGroupBox1.FrameLineColor2 = Color.Black;
            smartGroupBox1.FrameLineThickness = 2;
            smartGroupBox1.FrameStyle = SmartGroupBox.FRAMESTYLES.Line1;
            smartGroupBox1.Image = (Image)resources.GetObject("smartGroupBox1.Image");
            smartGroupBox1.InitVisible = true;
            smartGroupBox1.Location = new Point(0, 0);
            smartGroupBox1.Name = "smartGroupBox1";
            smartGroupBox1.RoundRadius = 10;
            smartGroupBox1.Size = new Size(710, 470);
            smartGroupBox1.TabIndex = 175;
            smartGroupBox1.TextColor = Color.Black;
            // 
            // groupBoxInput
            // 
            groupBoxInput.BackColor = Color.FromArgb(30, 30, 30);
            groupBoxInput.BackPictureBox = null;
            groupBoxInput.BackPictureBox1 = null;
            groupBoxInput.Controls.Add(buttonInputRead);
            groupBoxInput.Controls.Add(labelInput1);
            groupBoxInput.Controls.Add(labelInput2);
            groupBoxInput.Controls.Add(labelInput3);
            groupBoxInput.Controls.Add(labelInput4);
            groupBoxInput.Controls.Add(labelInput8);
            groupBoxInput.Controls.Add(labelInput5);
            groupBoxInput.Controls.Add(labelInput7);
            groupBoxInput.Controls.Add(labelInput6);
            groupBoxInput.Controls.Add(labelInputName1);
            groupBoxInput.Controls.Add(labelInputName2);
            groupBoxInput.Controls.Add(labelInputName3);
            groupBoxInput.Controls.Add(labelInputName8);
            groupBoxInput.Controls.Add(labelInputName4);
            groupBoxInput.Controls.Add(labelInputName7);
            groupBoxInput.Controls.Add(labelInputName5);
            groupBoxInput.Controls.Add(labelInputName6);
            groupBoxInput.Font = new Font("새굴림", 15F, FontStyle.Bold);
            groupBoxInput.FrameLineColor1 = Color.White;
            groupBoxInput.FrameLineColor2 = Color.Black;
            groupBoxInput.FrameLineThickness = 2;
            groupBoxInput.FrameStyle = SmartGroupBox.FRAMESTYLES.Line2;
            groupBoxInput.Image = null;
            groupBoxInput.InitVisible = true;
            groupBoxInput.Location = new Point(3, 9);
            groupBoxInput.Name = "groupBoxInput";
            groupBoxInput.RoundRadius = 0;
            groupBoxInput.Size = new Size(350, 450);
            groupBoxInput.TabIndex = 177;
            groupBoxInput.Text = "INPUT";
            groupBoxInput.TextColor = Color.White;
            // 
            // buttonInputRead
            // 
            buttonInputRead.BackPictureBox = null;
            buttonInputRead.BackPictureBox1 = null;
            buttonInputRead.BackPictureBox2 = null;
            buttonInputRead.ButtonColor = Color.Gray;
            buttonInputRead.ButtonImageAutoSize = true;
            buttonInputRead.ColorKeySamplePosition = new Point(0, 0);
            buttonInputRead.DisableImage = null;
            buttonInputRead.DownImage = (Image)resources.GetObject("buttonInputRead.DownImage");
            buttonInputRead.GroupID = 0;
            buttonInputRead.InitVisible = true;
            buttonInputRead.Location = new Point(254, 355);
            buttonInputRead.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonInputRead.Name = "buttonInputRead";
            buttonInputRead.NestedClickEventPrevent = false;
            buttonInputRead.OutlinePixel = 1;
            buttonInputRead.RepeatInterval = 200;
            buttonInputRead.RepeatIntervalAccelerate = null;
            buttonInputRead.SafeInterval = 200;
            buttonInputRead.Size = new Size(70, 40);
            buttonInputRead.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonInputRead.TabIndex = 254;
            buttonInputRead.Text = "Read";
            buttonInputRead.TextColor = Color.Black;
            buttonInputRead.TextDownColor = Color.White;
            buttonInputRead.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonInputRead.TextLocation = new Point(0, 0);
            buttonInputRead.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonInputRead.UpImage = (Image)resources.GetObject("buttonInputRead.UpImage");
            buttonInputRead.Visible = false;
            buttonInputRead.Click += new EventHandler(buttonInputRead_Click);
            // 
            // labelInput1
            // 
            labelInput1.BackColor = Color.DimGray;
            labelInput1.Font = new Font("굴림", 10F, FontStyle.Regular);
            labelInput1.ForeColor = SystemColors.ControlDark;
            labelInput1.Location = new Point(113, 83);
            labelInput1.Name = "labelInput1";
            labelInput1.Size = new Size(25, 25);
            // 
            // labelInput2
            // 
            labelInput2.BackColor = Color.DimGray;
            labelInput2.Font = new Font("굴림", 10F, FontStyle.Regular);
            labelInput2.ForeColor = SystemColors.ControlDark;
            labelInput2.Location = new Point(113, 120);
            labelInput2.Name = "labelInput2";
            labelInput2.Size = new Size(25, 25);
            // 
            // labelInput3
            // 
            labelInput3.BackColor = Color.DimGray;
            labelInput3.Font = new Font("굴림", 10F, FontStyle.Regular);
            labelInput3.ForeColor = SystemColors.ControlDark;
            labelInput3.Location = new Point(113, 157);
            labelInput3.Name = "labelInput3";
            labelInput3.Size = new Size(25, 25);
            // 
            // labelInput4
            // 
            labelInput4.BackColor = Color.DimGray;
            labelInput4.Font = new Font("굴림", 10F, FontStyle.Regular);
            labelInput4.ForeColor = SystemColors.ControlDark;
            labelInput4.Location = new Point(113, 194);
            labelInput4.Name = "labelInput4";
            labelInput4.Size = new Size(25, 25);
            // 
            // labelInput8
            // 
            labelInput8.BackColor = Color.DimGray;
            labelInput8.Font = new Font("굴림", 10F, FontStyle.Regular);
            labelInput8.ForeColor = SystemColors.ControlDark;
            labelInput8.Location = new Point(113, 342);
            labelInput8.Name = "labelInput8";
            labelInput8.Size = new Size(25, 25);
            // 
            // labelInput5
            // 
            labelInput5.BackColor = Color.DimGray;
            labelInput5.Font = new Font("굴림", 10F, FontStyle.Regular);
            labelInput5.ForeColor = SystemColors.ControlDark;
            labelInput5.Location = new Point(113, 231);
            labelInput5.Name = "labelInput5";
            labelInput5.Size = new Size(25, 25);
            // 
            // labelInput7
            // 
            labelInput7.BackColor = Color.DimGray;
            labelInput7.Font = new Font("굴림", 10F, FontStyle.Regular);
            labelInput7.ForeColor = SystemColors.ControlDark;
            labelInput7.Location = new Point(113, 305);
            labelInput7.Name = "labelInput7";
            labelInput7.Size = new Size(25, 25);
            // 
            // labelInput6
            // 
            labelInput6.BackColor = Color.DimGray;
            labelInput6.Font = new Font("굴림", 10F, FontStyle.Regular);
            labelInput6.ForeColor = SystemColors.ControlDark;
            labelInput6.Location = new Point(113, 268);
            labelInput6.Name = "labelInput6";
            labelInput6.Size = new Size(25, 25);
            // 
            // labelInputName1
            // 
            labelInputName1.BackColor = Color.FromArgb(30, 30, 30);
            labelInputName1.BackPictureBox = null;
            labelInputName1.BackPictureBox1 = null;
            labelInputName1.BackPictureBox2 = null;
            labelInputName1.BorderColor = Color.Black;
            labelInputName1.BorderStyle = BorderStyle.None;
            labelInputName1.Font = new Font("새굴림", 10F, FontStyle.Regular);
            labelInputName1.ForeColor = Color.White;
            labelInputName1.InitVisible = true;
            labelInputName1.LineSpacing = 0F;
            labelInputName1.Location = new Point(144, 83);
            labelInputName1.Name = "labelInputName1";
            labelInputName1.Size = new Size(69, 25);
            labelInputName1.TabIndex = 229;
            labelInputName1.Text = "OPER.SW";
            labelInputName1.TextHAlign = SmartLabel.TextHorAlign.Left;
            labelInputName1.TextVAlign = SmartLabel.TextVerAlign.Center;
            labelInputName1.Wordwrap = false;
            // 
            // labelInputName2
            // 
            labelInputName2.BackColor = Color.FromArgb(30, 30, 30);
            labelInputName2.BackPictureBox = null;
            labelInputName2.BackPictureBox1 = null;
            labelInputName2.BackPictureBox2 = null;
            labelInputName2.BorderColor = Color.Black;
            labelInputName2.BorderStyle = BorderStyle.None;
            labelInputName2.Font = new Font("새굴림", 10F, FontStyle.Regular);
            labelInputName2.ForeColor = Color.White;
            labelInputName2.InitVisible = true;
            labelInputName2.LineSpacing = 0F;
            labelInputName2.Location = new Point(144, 120);
            labelInputName2.Name = "labelInputName2";
            labelInputName2.Size = new Size(69, 25);
            labelInputName2.TabIndex = 231;
            labelInputName2.Text = "EM.STOP";
            labelInputName2.TextHAlign = SmartLabel.TextHorAlign.Left;
            labelInputName2.TextVAlign = SmartLabel.TextVerAlign.Center;
            labelInputName2.Wordwrap = false;
            // 
            // labelInputName3
            // 
            labelInputName3.BackColor = Color.FromArgb(30, 30, 30);
            labelInputName3.BackPictureBox = null;
            labelInputName3.BackPictureBox1 = null;
            labelInputName3.BackPictureBox2 = null;
            labelInputName3.BorderColor = Color.Black;
            labelInputName3.BorderStyle = BorderStyle.None;
            labelInputName3.Font = new Font("새굴림", 10F, FontStyle.Regular);
            labelInputName3.ForeColor = Color.White;
            labelInputName3.InitVisible = true;
            labelInputName3.LineSpacing = 0F;
            labelInputName3.Location = new Point(144, 157);
            labelInputName3.Name = "labelInputName3";
            labelInputName3.Size = new Size(69, 25);
            labelInputName3.TabIndex = 232;
            labelInputName3.Text = "ENT.SIG";
            labelInputName3.TextHAlign = SmartLabel.TextHorAlign.Left;
            labelInputName3.TextVAlign = SmartLabel.TextVerAlign.Center;
            labelInputName3.Wordwrap = false;
            // 
            // labelInputName8
            // 
            labelInputName8.BackColor = Color.FromArgb(30, 30, 30);
            labelInputName8.BackPictureBox = null;
            labelInputName8.BackPictureBox1 = null;
            labelInputName8.BackPictureBox2 = null;
            labelInputName8.BorderColor = Color.Black;
            labelInputName8.BorderStyle = BorderStyle.None;
            labelInputName8.Font = new Font("새굴림", 10F, FontStyle.Regular);
            labelInputName8.ForeColor = Color.White;
            labelInputName8.InitVisible = true;
            labelInputName8.LineSpacing = 0F;
            labelInputName8.Location = new Point(144, 342);
            labelInputName8.Name = "labelInputName8";
            labelInputName8.Size = new Size(69, 25);
            labelInputName8.TabIndex = 242;
            labelInputName8.Text = "OPT2";
            labelInputName8.TextHAlign = SmartLabel.TextHorAlign.Left;
            labelInputName8.TextVAlign = SmartLabel.TextVerAlign.Center;
            labelInputName8.Wordwrap = false;
            // 
            // labelInputName4
            // 
            labelInputName4.BackColor = Color.FromArgb(30, 30, 30);
            labelInputName4.BackPictureBox = null;
            labelInputName4.BackPictureBox1 = null;
            labelInputName4.BackPictureBox2 = null;
            labelInputName4.BorderColor = Color.Black;
            labelInputName4.BorderStyle = BorderStyle.None;
            labelInputName4.Font = new Font("새굴림", 10F, FontStyle.Regular);
            labelInputName4.ForeColor = Color.White;
            labelInputName4.InitVisible = true;
            labelInputName4.LineSpacing = 0F;
            labelInputName4.Location = new Point(144, 194);
            labelInputName4.Name = "labelInputName4";
            labelInputName4.Size = new Size(69, 25);
            labelInputName4.TabIndex = 235;
            labelInputName4.Text = "NG";
            labelInputName4.TextHAlign = SmartLabel.TextHorAlign.Left;
            labelInputName4.TextVAlign = SmartLabel.TextVerAlign.Center;
            labelInputName4.Wordwrap = false;
            // 
            // labelInputName7
            // 
            labelInputName7.BackColor = Color.FromArgb(30, 30, 30);
            labelInputName7.BackPictureBox = null;
            labelInputName7.BackPictureBox1 = null;
            labelInputName7.BackPictureBox2 = null;
            labelInputName7.BorderColor = Color.Black;
            labelInputName7.BorderStyle = BorderStyle.None;
            labelInputName7.Font = new Font("새굴림", 10F, FontStyle.Regular);
            labelInputName7.ForeColor = Color.White;
            labelInputName7.InitVisible = true;
            labelInputName7.LineSpacing = 0F;
            labelInputName7.Location = new Point(144, 305);
            labelInputName7.Name = "labelInputName7";
            labelInputName7.Size = new Size(69, 25);
            labelInputName7.TabIndex = 241;
            labelInputName7.Text = "OPT1";
            labelInputName7.TextHAlign = SmartLabel.TextHorAlign.Left;
            labelInputName7.TextVAlign = SmartLabel.TextVerAlign.Center;
            labelInputName7.Wordwrap = false;
            // 
            // labelInputName5
            // 
            labelInputName5.BackColor = Color.FromArgb(30, 30, 30);
            labelInputName5.BackPictureBox = null;
            labelInputName5.BackPictureBox1 = null;
            labelInputName5.BackPictureBox2 = null;
            labelInputName5.BorderColor = Color.Black;
            labelInputName5.BorderStyle = BorderStyle.None;
            labelInputName5.Font = new Font("새굴림", 10F, FontStyle.Regular);
            labelInputName5.ForeColor = Color.White;
            labelInputName5.InitVisible = true;
            labelInputName5.LineSpacing = 0F;
            labelInputName5.Location = new Point(144, 231);
            labelInputName5.Name = "labelInputName5";
            labelInputName5.Size = new Size(69, 25);
            labelInputName5.TabIndex = 236;
            labelInputName5.Text = "EXT.STOP";
            labelInputName5.TextHAlign = SmartLabel.TextHorAlign.Left;
            labelInputName5.TextVAlign = SmartLabel.TextVerAlign.Center;
            labelInputName5.Wordwrap = false;
            // 
            // labelInputName6
            // 
            labelInputName6.BackColor = Color.FromArgb(30, 30, 30);
            labelInputName6.BackPictureBox = null;
            labelInputName6.BackPictureBox1 = null;
            labelInputName6.BackPictureBox2 = null;
            labelInputName6.BorderColor = Color.Black;
            labelInputName6.BorderStyle = BorderStyle.None;
            labelInputName6.Font = new Font("새굴림", 10F, FontStyle.Regular);
            labelInputName6.ForeColor = Color.White;
            labelInputName6.InitVisible = true;
            labelInputName6.LineSpacing = 0F;
            labelInputName6.Location = new Point(144, 268);
            labelInputName6.Name = "labelInputName6";
            labelInputName6.Size = new Size(69, 25);
            labelInputName6.TabIndex = 238;
            labelInputName6.Text = "EXT.OPER";
            labelInputName6.TextHAlign = SmartLabel.TextHorAlign.Left;
            labelInputName6.TextVAlign = SmartLabel.TextVerAlign.Center;
            labelInputName6.Wordwrap = false;
            // 
            // groupBoxOutput
            // 
            groupBoxOutput.BackColor = Color.FromArgb(30, 30, 30);
            groupBoxOutput.BackPictureBox = null;
            groupBoxOutput.BackPictureBox1 = null;
            groupBoxOutput.Controls.Add(buttonOutput1);
            groupBoxOutput.Controls.Add(buttonOutput8);
            groupBoxOutput.Controls.Add(buttonOutput12);
            groupBoxOutput.Controls.Add(buttonOutput7);
            groupBoxOutput.Controls.Add(buttonOutput4);
            groupBoxOutput.Controls.Add(buttonOutput11);
            groupBoxOutput.Controls.Add(buttonOutput3);
            groupBoxOutput.Controls.Add(buttonOutput6);
            groupBoxOutput.Controls.Add(buttonOutput10);
            groupBoxOutput.Controls.Add(buttonOutput13);
            groupBoxOutput.Controls.Add(buttonOutput2);
            groupBoxOutput.Controls.Add(buttonOutput5);
            groupBoxOutput.Controls.Add(buttonOutput9);
            groupBoxOutput.Font = new Font("새굴림", 15F, FontStyle.Bold);
            groupBoxOutput.FrameLineColor1 = Color.White;
            groupBoxOutput.FrameLineColor2 = Color.Black;
            groupBoxOutput.FrameLineThickness = 2;
            groupBoxOutput.FrameStyle = SmartGroupBox.FRAMESTYLES.Line2;
            groupBoxOutput.Image = null;
            groupBoxOutput.InitVisible = true;
            groupBoxOutput.Location = new Point(354, 9);
            groupBoxOutput.Name = "groupBoxOutput";
            groupBoxOutput.RoundRadius = 0;
            groupBoxOutput.Size = new Size(350, 450);
            groupBoxOutput.TabIndex = 176;
            groupBoxOutput.Text = "OUTPUT";
            groupBoxOutput.TextColor = Color.White;
            // 
            // buttonOutput1
            // 
            buttonOutput1.BackPictureBox = null;
            buttonOutput1.BackPictureBox1 = null;
            buttonOutput1.BackPictureBox2 = null;
            buttonOutput1.ButtonColor = Color.Gray;
            buttonOutput1.ButtonImageAutoSize = true;
            buttonOutput1.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput1.DisableImage = null;
            buttonOutput1.DownImage = (Image)resources.GetObject("buttonOutput1.DownImage");
            buttonOutput1.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput1.ForeColor = Color.White;
            buttonOutput1.GroupID = 0;
            buttonOutput1.InitVisible = true;
            buttonOutput1.Location = new Point(41, 83);
            buttonOutput1.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput1.Name = "buttonOutput1";
            buttonOutput1.NestedClickEventPrevent = false;
            buttonOutput1.OutlinePixel = 1;
            buttonOutput1.RepeatInterval = 200;
            buttonOutput1.RepeatIntervalAccelerate = null;
            buttonOutput1.SafeInterval = 200;
            buttonOutput1.Size = new Size(65, 65);
            buttonOutput1.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput1.TabIndex = 199;
            buttonOutput1.Tag = "7701";
            buttonOutput1.Text = "RED";
            buttonOutput1.TextColor = Color.Black;
            buttonOutput1.TextDownColor = Color.White;
            buttonOutput1.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput1.TextLocation = new Point(0, 0);
            buttonOutput1.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput1.UpImage = (Image)resources.GetObject("buttonOutput1.UpImage");
            buttonOutput1.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput8
            // 
            buttonOutput8.BackPictureBox = null;
            buttonOutput8.BackPictureBox1 = null;
            buttonOutput8.BackPictureBox2 = null;
            buttonOutput8.ButtonColor = Color.Gray;
            buttonOutput8.ButtonImageAutoSize = true;
            buttonOutput8.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput8.DisableImage = null;
            buttonOutput8.DownImage = (Image)resources.GetObject("buttonOutput8.DownImage");
            buttonOutput8.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput8.ForeColor = Color.White;
            buttonOutput8.GroupID = 0;
            buttonOutput8.InitVisible = true;
            buttonOutput8.Location = new Point(254, 154);
            buttonOutput8.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput8.Name = "buttonOutput8";
            buttonOutput8.NestedClickEventPrevent = false;
            buttonOutput8.OutlinePixel = 1;
            buttonOutput8.RepeatInterval = 200;
            buttonOutput8.RepeatIntervalAccelerate = null;
            buttonOutput8.SafeInterval = 200;
            buttonOutput8.Size = new Size(65, 65);
            buttonOutput8.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput8.TabIndex = 196;
            buttonOutput8.Tag = "7708";
            buttonOutput8.Text = "OPT_NG";
            buttonOutput8.TextColor = Color.Black;
            buttonOutput8.TextDownColor = Color.White;
            buttonOutput8.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput8.TextLocation = new Point(0, 0);
            buttonOutput8.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput8.UpImage = (Image)resources.GetObject("buttonOutput8.UpImage");
            buttonOutput8.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput12
            // 
            buttonOutput12.BackPictureBox = null;
            buttonOutput12.BackPictureBox1 = null;
            buttonOutput12.BackPictureBox2 = null;
            buttonOutput12.ButtonColor = Color.Gray;
            buttonOutput12.ButtonImageAutoSize = true;
            buttonOutput12.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput12.DisableImage = null;
            buttonOutput12.DownImage = (Image)resources.GetObject("buttonOutput12.DownImage");
            buttonOutput12.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput12.ForeColor = Color.LightSkyBlue;
            buttonOutput12.GroupID = 0;
            buttonOutput12.InitVisible = true;
            buttonOutput12.Location = new Point(254, 225);
            buttonOutput12.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput12.Name = "buttonOutput12";
            buttonOutput12.NestedClickEventPrevent = false;
            buttonOutput12.OutlinePixel = 1;
            buttonOutput12.RepeatInterval = 200;
            buttonOutput12.RepeatIntervalAccelerate = null;
            buttonOutput12.SafeInterval = 200;
            buttonOutput12.Size = new Size(65, 65);
            buttonOutput12.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput12.TabIndex = 202;
            buttonOutput12.Tag = "7720";
            buttonOutput12.Text = "OPT3";
            buttonOutput12.TextColor = Color.Black;
            buttonOutput12.TextDownColor = Color.White;
            buttonOutput12.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput12.TextLocation = new Point(0, 0);
            buttonOutput12.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput12.UpImage = (Image)resources.GetObject("buttonOutput12.UpImage");
            buttonOutput12.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput7
            // 
            buttonOutput7.BackPictureBox = null;
            buttonOutput7.BackPictureBox1 = null;
            buttonOutput7.BackPictureBox2 = null;
            buttonOutput7.ButtonColor = Color.Gray;
            buttonOutput7.ButtonImageAutoSize = true;
            buttonOutput7.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput7.DisableImage = null;
            buttonOutput7.DownImage = (Image)resources.GetObject("buttonOutput7.DownImage");
            buttonOutput7.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput7.ForeColor = Color.White;
            buttonOutput7.GroupID = 0;
            buttonOutput7.InitVisible = true;
            buttonOutput7.Location = new Point(183, 154);
            buttonOutput7.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput7.Name = "buttonOutput7";
            buttonOutput7.NestedClickEventPrevent = false;
            buttonOutput7.OutlinePixel = 1;
            buttonOutput7.RepeatInterval = 200;
            buttonOutput7.RepeatIntervalAccelerate = null;
            buttonOutput7.SafeInterval = 200;
            buttonOutput7.Size = new Size(65, 65);
            buttonOutput7.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput7.TabIndex = 192;
            buttonOutput7.Tag = "7707";
            buttonOutput7.Text = "OPT_PASS";
            buttonOutput7.TextColor = Color.Black;
            buttonOutput7.TextDownColor = Color.White;
            buttonOutput7.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput7.TextLocation = new Point(0, 0);
            buttonOutput7.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput7.UpImage = (Image)resources.GetObject("buttonOutput7.UpImage");
            buttonOutput7.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput4
            // 
            buttonOutput4.BackPictureBox = null;
            buttonOutput4.BackPictureBox1 = null;
            buttonOutput4.BackPictureBox2 = null;
            buttonOutput4.ButtonColor = Color.Gray;
            buttonOutput4.ButtonImageAutoSize = true;
            buttonOutput4.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput4.DisableImage = null;
            buttonOutput4.DownImage = (Image)resources.GetObject("buttonOutput4.DownImage");
            buttonOutput4.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput4.ForeColor = Color.White;
            buttonOutput4.GroupID = 0;
            buttonOutput4.InitVisible = true;
            buttonOutput4.Location = new Point(254, 83);
            buttonOutput4.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput4.Name = "buttonOutput4";
            buttonOutput4.NestedClickEventPrevent = false;
            buttonOutput4.OutlinePixel = 1;
            buttonOutput4.RepeatInterval = 200;
            buttonOutput4.RepeatIntervalAccelerate = null;
            buttonOutput4.SafeInterval = 200;
            buttonOutput4.Size = new Size(65, 65);
            buttonOutput4.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput4.TabIndex = 201;
            buttonOutput4.Tag = "7704";
            buttonOutput4.Text = "BUZZER";
            buttonOutput4.TextColor = Color.Black;
            buttonOutput4.TextDownColor = Color.White;
            buttonOutput4.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput4.TextLocation = new Point(0, 0);
            buttonOutput4.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput4.UpImage = (Image)resources.GetObject("buttonOutput4.UpImage");
            buttonOutput4.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput11
            // 
            buttonOutput11.BackPictureBox = null;
            buttonOutput11.BackPictureBox1 = null;
            buttonOutput11.BackPictureBox2 = null;
            buttonOutput11.ButtonColor = Color.Gray;
            buttonOutput11.ButtonImageAutoSize = true;
            buttonOutput11.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput11.DisableImage = null;
            buttonOutput11.DownImage = (Image)resources.GetObject("buttonOutput11.DownImage");
            buttonOutput11.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput11.ForeColor = Color.LightSkyBlue;
            buttonOutput11.GroupID = 0;
            buttonOutput11.InitVisible = true;
            buttonOutput11.Location = new Point(183, 226);
            buttonOutput11.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput11.Name = "buttonOutput11";
            buttonOutput11.NestedClickEventPrevent = false;
            buttonOutput11.OutlinePixel = 1;
            buttonOutput11.RepeatInterval = 200;
            buttonOutput11.RepeatIntervalAccelerate = null;
            buttonOutput11.SafeInterval = 200;
            buttonOutput11.Size = new Size(65, 65);
            buttonOutput11.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput11.TabIndex = 204;
            buttonOutput11.Tag = "7719";
            buttonOutput11.Text = "OPT2";
            buttonOutput11.TextColor = Color.Black;
            buttonOutput11.TextDownColor = Color.White;
            buttonOutput11.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput11.TextLocation = new Point(0, 0);
            buttonOutput11.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput11.UpImage = (Image)resources.GetObject("buttonOutput11.UpImage");
            buttonOutput11.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput3
            // 
            buttonOutput3.BackPictureBox = null;
            buttonOutput3.BackPictureBox1 = null;
            buttonOutput3.BackPictureBox2 = null;
            buttonOutput3.ButtonColor = Color.Gray;
            buttonOutput3.ButtonImageAutoSize = true;
            buttonOutput3.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput3.DisableImage = null;
            buttonOutput3.DownImage = (Image)resources.GetObject("buttonOutput3.DownImage");
            buttonOutput3.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput3.ForeColor = Color.White;
            buttonOutput3.GroupID = 0;
            buttonOutput3.InitVisible = true;
            buttonOutput3.Location = new Point(183, 83);
            buttonOutput3.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput3.Name = "buttonOutput3";
            buttonOutput3.NestedClickEventPrevent = false;
            buttonOutput3.OutlinePixel = 1;
            buttonOutput3.RepeatInterval = 200;
            buttonOutput3.RepeatIntervalAccelerate = null;
            buttonOutput3.SafeInterval = 200;
            buttonOutput3.Size = new Size(65, 65);
            buttonOutput3.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput3.TabIndex = 206;
            buttonOutput3.Tag = "7703";
            buttonOutput3.Text = "YELLOW";
            buttonOutput3.TextColor = Color.Black;
            buttonOutput3.TextDownColor = Color.White;
            buttonOutput3.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput3.TextLocation = new Point(0, 0);
            buttonOutput3.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput3.UpImage = (Image)resources.GetObject("buttonOutput3.UpImage");
            buttonOutput3.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput6
            // 
            buttonOutput6.BackPictureBox = null;
            buttonOutput6.BackPictureBox1 = null;
            buttonOutput6.BackPictureBox2 = null;
            buttonOutput6.ButtonColor = Color.Gray;
            buttonOutput6.ButtonImageAutoSize = true;
            buttonOutput6.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput6.DisableImage = null;
            buttonOutput6.DownImage = (Image)resources.GetObject("buttonOutput6.DownImage");
            buttonOutput6.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput6.ForeColor = Color.White;
            buttonOutput6.GroupID = 0;
            buttonOutput6.InitVisible = true;
            buttonOutput6.Location = new Point(112, 154);
            buttonOutput6.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput6.Name = "buttonOutput6";
            buttonOutput6.NestedClickEventPrevent = false;
            buttonOutput6.OutlinePixel = 1;
            buttonOutput6.RepeatInterval = 200;
            buttonOutput6.RepeatIntervalAccelerate = null;
            buttonOutput6.SafeInterval = 200;
            buttonOutput6.Size = new Size(65, 65);
            buttonOutput6.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput6.TabIndex = 194;
            buttonOutput6.Tag = "7706";
            buttonOutput6.Text = "OPT_OPER";
            buttonOutput6.TextColor = Color.Black;
            buttonOutput6.TextDownColor = Color.White;
            buttonOutput6.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput6.TextLocation = new Point(0, 0);
            buttonOutput6.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput6.UpImage = (Image)resources.GetObject("buttonOutput6.UpImage");
            buttonOutput6.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput10
            // 
            buttonOutput10.BackPictureBox = null;
            buttonOutput10.BackPictureBox1 = null;
            buttonOutput10.BackPictureBox2 = null;
            buttonOutput10.ButtonColor = Color.Gray;
            buttonOutput10.ButtonImageAutoSize = true;
            buttonOutput10.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput10.DisableImage = null;
            buttonOutput10.DownImage = (Image)resources.GetObject("buttonOutput10.DownImage");
            buttonOutput10.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput10.ForeColor = Color.LightSkyBlue;
            buttonOutput10.GroupID = 0;
            buttonOutput10.InitVisible = true;
            buttonOutput10.Location = new Point(112, 226);
            buttonOutput10.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput10.Name = "buttonOutput10";
            buttonOutput10.NestedClickEventPrevent = false;
            buttonOutput10.OutlinePixel = 1;
            buttonOutput10.RepeatInterval = 200;
            buttonOutput10.RepeatIntervalAccelerate = null;
            buttonOutput10.SafeInterval = 200;
            buttonOutput10.Size = new Size(65, 65);
            buttonOutput10.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput10.TabIndex = 200;
            buttonOutput10.Tag = "7718";
            buttonOutput10.Text = "OPT1";
            buttonOutput10.TextColor = Color.Black;
            buttonOutput10.TextDownColor = Color.White;
            buttonOutput10.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput10.TextLocation = new Point(0, 0);
            buttonOutput10.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput10.UpImage = (Image)resources.GetObject("buttonOutput10.UpImage");
            buttonOutput10.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput13
            // 
            buttonOutput13.BackPictureBox = null;
            buttonOutput13.BackPictureBox1 = null;
            buttonOutput13.BackPictureBox2 = null;
            buttonOutput13.ButtonColor = Color.Gray;
            buttonOutput13.ButtonImageAutoSize = true;
            buttonOutput13.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput13.DisableImage = null;
            buttonOutput13.DownImage = (Image)resources.GetObject("buttonOutput13.DownImage");
            buttonOutput13.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput13.ForeColor = Color.LightSkyBlue;
            buttonOutput13.GroupID = 0;
            buttonOutput13.InitVisible = true;
            buttonOutput13.Location = new Point(41, 297);
            buttonOutput13.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput13.Name = "buttonOutput13";
            buttonOutput13.NestedClickEventPrevent = false;
            buttonOutput13.OutlinePixel = 1;
            buttonOutput13.RepeatInterval = 200;
            buttonOutput13.RepeatIntervalAccelerate = null;
            buttonOutput13.SafeInterval = 200;
            buttonOutput13.Size = new Size(65, 65);
            buttonOutput13.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput13.TabIndex = 191;
            buttonOutput13.Tag = "7721";
            buttonOutput13.Text = "OPT4";
            buttonOutput13.TextColor = Color.Black;
            buttonOutput13.TextDownColor = Color.White;
            buttonOutput13.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput13.TextLocation = new Point(0, 0);
            buttonOutput13.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput13.UpImage = (Image)resources.GetObject("buttonOutput13.UpImage");
            buttonOutput13.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput2
            // 
            buttonOutput2.BackPictureBox = null;
            buttonOutput2.BackPictureBox1 = null;
            buttonOutput2.BackPictureBox2 = null;
            buttonOutput2.ButtonColor = Color.Gray;
            buttonOutput2.ButtonImageAutoSize = true;
            buttonOutput2.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput2.DisableImage = null;
            buttonOutput2.DownImage = (Image)resources.GetObject("buttonOutput2.DownImage");
            buttonOutput2.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput2.ForeColor = Color.White;
            buttonOutput2.GroupID = 0;
            buttonOutput2.InitVisible = true;
            buttonOutput2.Location = new Point(112, 83);
            buttonOutput2.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput2.Name = "buttonOutput2";
            buttonOutput2.NestedClickEventPrevent = false;
            buttonOutput2.OutlinePixel = 1;
            buttonOutput2.RepeatInterval = 200;
            buttonOutput2.RepeatIntervalAccelerate = null;
            buttonOutput2.SafeInterval = 200;
            buttonOutput2.Size = new Size(65, 65);
            buttonOutput2.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput2.TabIndex = 203;
            buttonOutput2.Tag = "7702";
            buttonOutput2.Text = "GREEN";
            buttonOutput2.TextColor = Color.Black;
            buttonOutput2.TextDownColor = Color.White;
            buttonOutput2.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput2.TextLocation = new Point(0, 0);
            buttonOutput2.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput2.UpImage = (Image)resources.GetObject("buttonOutput2.UpImage");
            buttonOutput2.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput5
            // 
            buttonOutput5.BackPictureBox = null;
            buttonOutput5.BackPictureBox1 = null;
            buttonOutput5.BackPictureBox2 = null;
            buttonOutput5.ButtonColor = Color.Gray;
            buttonOutput5.ButtonImageAutoSize = true;
            buttonOutput5.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput5.DisableImage = null;
            buttonOutput5.DownImage = (Image)resources.GetObject("buttonOutput5.DownImage");
            buttonOutput5.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput5.ForeColor = Color.White;
            buttonOutput5.GroupID = 0;
            buttonOutput5.InitVisible = true;
            buttonOutput5.Location = new Point(41, 154);
            buttonOutput5.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput5.Name = "buttonOutput5";
            buttonOutput5.NestedClickEventPrevent = false;
            buttonOutput5.OutlinePixel = 1;
            buttonOutput5.RepeatInterval = 200;
            buttonOutput5.RepeatIntervalAccelerate = null;
            buttonOutput5.SafeInterval = 200;
            buttonOutput5.Size = new Size(65, 65);
            buttonOutput5.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput5.TabIndex = 193;
            buttonOutput5.Tag = "7705";
            buttonOutput5.Text = "INVERTER";
            buttonOutput5.TextColor = Color.Black;
            buttonOutput5.TextDownColor = Color.White;
            buttonOutput5.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput5.TextLocation = new Point(0, 0);
            buttonOutput5.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput5.UpImage = (Image)resources.GetObject("buttonOutput5.UpImage");
            buttonOutput5.Click += new EventHandler(buttonOutput_Click);
            // 
            // buttonOutput9
            // 
            buttonOutput9.BackPictureBox = null;
            buttonOutput9.BackPictureBox1 = null;
            buttonOutput9.BackPictureBox2 = null;
            buttonOutput9.ButtonColor = Color.Gray;
            buttonOutput9.ButtonImageAutoSize = true;
            buttonOutput9.ColorKeySamplePosition = new Point(0, 0);
            buttonOutput9.DisableImage = null;
            buttonOutput9.DownImage = (Image)resources.GetObject("buttonOutput9.DownImage");
            buttonOutput9.Font = new Font("새굴림", 9F, FontStyle.Regular);
            buttonOutput9.ForeColor = Color.LightSkyBlue;
            buttonOutput9.GroupID = 0;
            buttonOutput9.InitVisible = true;
            buttonOutput9.Location = new Point(41, 226);
            buttonOutput9.Mode = SmartButton.BUTTONMODE.Toggle;
            buttonOutput9.Name = "buttonOutput9";
            buttonOutput9.NestedClickEventPrevent = false;
            buttonOutput9.OutlinePixel = 1;
            buttonOutput9.RepeatInterval = 200;
            buttonOutput9.RepeatIntervalAccelerate = null;
            buttonOutput9.SafeInterval = 200;
            buttonOutput9.Size = new Size(65, 65);
            buttonOutput9.SpecialFunction = SmartButton.SPECIALFUNC.None;
            buttonOutput9.TabIndex = 205;
            buttonOutput9.Tag = "7717";
            buttonOutput9.Text = "OPT_CHK";
            buttonOutput9.TextColor = Color.Black;
            buttonOutput9.TextDownColor = Color.White;
            buttonOutput9.TextHAlign = SmartButton.TextHorAlign.Center;
            buttonOutput9.TextLocation = new Point(0, 0);
            buttonOutput9.TextVAlign = SmartButton.TextVerAlign.Center;
            buttonOutput9.UpImage = (Image)resources.GetObject("buttonOutput9.UpImage");
            buttonOutput9.Click += new EventHandler(buttonOutput_Click);
            // 
            // timer
            // 
            timer.Interval = 300;
            timer.Tick += new EventHandler(timer_Tick);
            // 
            // ControlCenterSystemIOTest
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(46, 46, 46);
            Controls.Add(smartGroupBox1);
            Name = "ControlCenterSystemIOTest";
            Size = new Size(710, 470);
            smartGroupBox1.ResumeLayout(false);
            groupBoxInput.ResumeLayout(false);
            groupBoxOutput.ResumeLayout(false);
            ResumeLayout(false);

        }
        #region Elements Definition
        private SmartGroupBox smartGroupBox1;
        private SmartGroupBox groupBoxInput;
        private SmartGroupBox groupBoxOutput;
        private Label labelInput1;
        private Label labelInput2;
        private Label labelInput3;
        private Label labelInput4;
        private Label labelInput8;
        private Label labelInput5;
        private Label labelInput7;
        private Label labelInput6;
        private SmartLabel labelInputName1;
        private SmartLabel labelInputName2;
        private SmartLabel labelInputName3;
        private SmartLabel labelInputName8;
        private SmartLabel labelInputName4;
        private SmartLabel labelInputName7;
        private SmartLabel labelInputName5;
        private SmartLabel labelInputName6;
        private SmartButton buttonOutput1;
        private SmartButton buttonOutput8;
        private SmartButton buttonOutput12;
        private SmartButton buttonOutput7;
        private SmartButton buttonOutput4;
        private SmartButton buttonOutput11;
        private SmartButton buttonOutput3;
        private SmartButton buttonOutput6;
        private SmartButton buttonOutput10;
        private SmartButton buttonOutput13;
        private SmartButton buttonOutput2;
        private SmartButton buttonOutput5;
        private SmartButton buttonOutput9;
        private SmartButton buttonInputRead;
        private System.Windows.Forms.Timer timer;
        #endregion

        #endregion
    }
}
