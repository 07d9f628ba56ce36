/*
 * Shows the system help page as a panel of six picture buttons. Each button asks the owning
 * FormMenu to switch the bottom system menu to a matching section. The constructor builds the
 * designer controls, stores the FormMenu, swaps in button images for the configured language, and
 * starts the selected menu at Help. Language, display state and title drawing all live on FormMenu
 * and on its own parent, reached through ParentForm.ParentForm, so that chain must be non-null by
 * the time the control is built. DisplayRefresh marks this page as the current display, and all
 * clicks go through one shared handler that records the choice and forwards it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// User control that holds one group box with six SmartButtons. Its only outward effects are
    /// calls on the FormMenu passed to the constructor and on that form's parent.
    /// </summary>
    public class ControlCenterSystemHelp : UserControl
    {
        #region Field
        //系统描述：{不需要修改此区注释} 
        private FormMenu m_ParentForm;
        //菜单：
        private DataStore.MenuBottomSystem CurrentMenu;
       

        #endregion  Field;
        #region Constructor
        /// <summary>
        /// The order of the four calls matters. Controls must exist before images are assigned, and
        /// the parent must be known before the language can be read.
        /// </summary>
        public ControlCenterSystemHelp(FormMenu parent)
        {
            // Must run first: it creates buttonCalibration and the other buttons that
            // InitializeDesign writes images to. It also loads their default images from
            // resources.
            InitializeComponent();  //类型属于Windows.Forms.User.Control的控件需要。
            // Assigned before InitializeDesign, which reads the language through
            // ParentForm.ParentForm. If this were still null at that point, that read would throw
            // a NullReferenceException.
            ParentForm              = parent;
            InitializeDesign();
            // Runs last and only sets CurrentMenu, so its position relative to the image setup
            // does not affect the result.
            DefaultSetting();
        }
        #endregion Constructor;
        #region Property
        //类型属于Windows.Forms.User.Control的控件需要,可自由修改。
        public FormMenu ParentForm
        {
            // Inside this class ParentForm means the FormMenu given to the constructor, not the
            // Form lookup inherited from ContainerControl. The private setter lets only the
            // constructor assign it.
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion Property;
        #region Functions

        //初始化
        public void InitializeDesign()
        {
            // One image source instance serves every lookup below. Each GetImage result is wrapped
            // in new Bitmap, so every button property receives its own Bitmap object.
            ITC81DB_0H_ImageDll.Class1 imgclass = new ITC81DB_0H_ImageDll.Class1();

            // The language is read once, here, and compared branch by branch in order. In each
            // filled branch the _U image goes to DisableImage, _D to DownImage and _P to UpImage,
            // for five buttons. buttonBLDCMotorSetting is set in no branch, so it keeps the images
            // InitializeComponent loaded from resources. Because the language is read only at this
            // point, calling the method again re-reads it and replaces the images.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                buttonCalibration.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._281_HelpCalibE_B_U)));
                buttonCalibration.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._282_HelpCalibE_B_D)));
                buttonCalibration.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._283_HelpCalibE_B_P)));
                buttonJudgmentSetting.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._323_HelpJudgE_B_U)));
                buttonJudgmentSetting.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._324_HelpJudgE_B_D)));
                buttonJudgmentSetting.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._328_HelpJudgE_B_P)));
                buttonSorter.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._347_HelpSortE_B_U)));
                buttonSorter.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._348_HelpSortE_B_D)));
                buttonSorter.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._349_HelpSortE_B_P)));
                buttonExternalOutput.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._302_HelpExOutE_B_U)));
                buttonExternalOutput.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._303_HelpExOutE_B_D)));
                buttonExternalOutput.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._304_HelpExOutE_B_P)));
                buttonIOTest.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._314_HelpIOE_B_U)));
                buttonIOTest.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._315_HelpIOE_B_D)));
                buttonIOTest.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._316_HelpIOE_B_P)));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // Same three-image pattern as the English branch, with the C-suffixed set for
                // Chinese.
                buttonCalibration.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._71_HelpCalibC_B_U)));
                buttonCalibration.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._72_HelpCalibC_B_D)));
                buttonCalibration.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._73_HelpCalibC_B_P)));
                buttonJudgmentSetting.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._113_HelpJudgC_B_U)));
                buttonJudgmentSetting.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._114_HelpJudgC_B_D)));
                buttonJudgmentSetting.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._118_HelpJudgC_B_P)));
                buttonSorter.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._131_HelpSortC_B_U)));
                buttonSorter.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._132_HelpSortC_B_D)));
                buttonSorter.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._133_HelpSortC_B_P)));
                buttonExternalOutput.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._92_HelpExOutC_B_U)));
                buttonExternalOutput.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._93_HelpExOutC_B_D)));
                buttonExternalOutput.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._94_HelpExOutC_B_P)));
                buttonIOTest.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._104_HelpIOC_B_U)));
                buttonIOTest.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._105_HelpIOC_B_D)));
                buttonIOTest.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._106_HelpIOC_B_P)));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Same pattern with the R-suffixed set for Russian.
                buttonCalibration.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._925_HelpCalibR_B_U)));
                buttonCalibration.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._926_HelpCalibR_B_D)));
                buttonCalibration.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._927_HelpCalibR_B_P)));
                buttonJudgmentSetting.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._967_HelpJudgR_B_U)));
                buttonJudgmentSetting.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._968_HelpJudgR_B_D)));
                buttonJudgmentSetting.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._972_HelpJudgR_B_P)));
                buttonSorter.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._991_HelpSortR_B_U)));
                buttonSorter.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._992_HelpSortR_B_D)));
                buttonSorter.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._993_HelpSortR_B_P)));
                buttonExternalOutput.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._946_HelpExOutR_B_U)));
                buttonExternalOutput.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._947_HelpExOutR_B_D)));
                buttonExternalOutput.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._948_HelpExOutR_B_P)));
                buttonIOTest.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._958_HelpIOR_B_U)));
                buttonIOTest.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._959_HelpIOR_B_D)));
                buttonIOTest.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._960_HelpIOR_B_P)));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // Same pattern with the G-suffixed set for German.
                buttonCalibration.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._505_HelpCalibG_B_U)));
                buttonCalibration.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._506_HelpCalibG_B_D)));
                buttonCalibration.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._507_HelpCalibG_B_P)));
                buttonJudgmentSetting.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._547_HelpJudgG_B_U)));
                buttonJudgmentSetting.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._548_HelpJudgG_B_D)));
                buttonJudgmentSetting.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._552_HelpJudgG_B_P)));
                buttonSorter.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._571_HelpSortG_B_U)));
                buttonSorter.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._572_HelpSortG_B_D)));
                buttonSorter.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._573_HelpSortG_B_P)));
                buttonExternalOutput.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._526_HelpExOutG_B_U)));
                buttonExternalOutput.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._527_HelpExOutG_B_D)));
                buttonExternalOutput.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._528_HelpExOutG_B_P)));
                buttonIOTest.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._538_HelpIOG_B_U)));
                buttonIOTest.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._539_HelpIOG_B_D)));
                buttonIOTest.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._540_HelpIOG_B_P)));
            }
            else
            {
                // Any LanguageID value not matched by the branches above lands here and gets the
                // S-suffixed set. An unexpected language therefore still replaces the five
                // buttons' images rather than keeping the designer defaults.
                buttonCalibration.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._717_HelpCalibS_B_U)));
                buttonCalibration.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._718_HelpCalibS_B_D)));
                buttonCalibration.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._719_HelpCalibS_B_P)));
                buttonJudgmentSetting.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._759_HelpJudgS_B_U)));
                buttonJudgmentSetting.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._760_HelpJudgS_B_D)));
                buttonJudgmentSetting.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._764_HelpJudgS_B_P)));
                buttonSorter.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._783_HelpSortS_B_U)));
                buttonSorter.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._784_HelpSortS_B_D)));
                buttonSorter.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._785_HelpSortS_B_P)));
                buttonExternalOutput.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._738_HelpExOutS_B_U)));
                buttonExternalOutput.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._739_HelpExOutS_B_D)));
                buttonExternalOutput.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._740_HelpExOutS_B_P)));
                buttonIOTest.DisableImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._750_HelpIOS_B_U)));
                buttonIOTest.DownImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._751_HelpIOS_B_D)));
                buttonIOTest.UpImage = (new Bitmap(imgclass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages._752_HelpIOS_B_P)));
            }
        }

        //缺省设置
        private void DefaultSetting()
        {
            // Help is the starting value. It is also the value the click handler falls back to
            // when the sender matches none of the known buttons.
            CurrentMenu = DataStore.MenuBottomSystem.Help;
        }

        //底部菜单按键更新
        public void UpdateDisplayMenuButton(DataStore.MenuBottomSystem menu) 
        { 
            // Every case, including default, ends in break without any other statement, so the
            // value of menu does not change any state here.
            switch (menu) 
            {

                case DataStore.MenuBottomSystem.Calibration:
                    break;
                case DataStore.MenuBottomSystem.Help:
                    break;
                case DataStore.MenuBottomSystem.IOTest:
                    break;
                case DataStore.MenuBottomSystem.JudgmentSetting:
                    break;
                case DataStore.MenuBottomSystem.SorterSetting:
                    break;
                default:
                    break;
            }
        }

        //显示更新
        public void DisplayRefresh(SystemStatus status)
        {
            // The current display is set first because DisplayTitleRoot below receives this same
            // status object. Doing it in this order means the title is built with SystemHelp
            // already recorded.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.SystemHelp;
            // Switches the grandparent form into menu mode before the title is drawn for the page.
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            // Passes the grandparent's status rather than the status argument, so the title always
            // follows CurrentSystemStatus even if the caller passed a different object.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
        }

        #endregion Functions;

        #region Event

        //按键点击
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // All six buttons are wired to this one handler in InitializeComponent, so the sender
            // tells which one was pressed.
            SmartButton d = sender as SmartButton;
            // A sender that is not a SmartButton, or a null sender, is ignored and CurrentMenu is
            // left unchanged.
            if (d == null) return;

            // Buttons are matched by reference, not by name, in a fixed order. For example,
            // pressing buttonSorter sets SorterSetting. A SmartButton that is none of the six
            // falls through to Help.
            if (d == buttonCalibration) CurrentMenu = DataStore.MenuBottomSystem.Calibration;
            else if (d == buttonJudgmentSetting) CurrentMenu = DataStore.MenuBottomSystem.JudgmentSetting;
            else if (d == buttonSorter) CurrentMenu = DataStore.MenuBottomSystem.SorterSetting;
            else if (d == buttonExternalOutput) CurrentMenu = DataStore.MenuBottomSystem.ExternalOutput;
            else if (d == buttonIOTest) CurrentMenu = DataStore.MenuBottomSystem.IOTest;
            else if (d == buttonBLDCMotorSetting) CurrentMenu = DataStore.MenuBottomSystem.BLDCMotorSetting;
            else CurrentMenu = DataStore.MenuBottomSystem.Help;

            // Navigation itself is left to FormMenu. This control only stores the choice in
            // CurrentMenu and hands it on.
            ParentForm.DisplayBottomSystem(CurrentMenu);
        }
        #endregion Event;

        #region Auto generated by Smart Designer/Do Not Modify !!!
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true and the container was
            // created. A finalizer-driven call skips this step.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base UserControl releases its own resources and child controls
            // whether or not components existed.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterSystemHelp));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonExternalOutput = new SmartX.SmartButton();
            this.buttonIOTest = new SmartX.SmartButton();
            this.buttonSorter = new SmartX.SmartButton();
            this.buttonJudgmentSetting = new SmartX.SmartButton();
            this.buttonCalibration = new SmartX.SmartButton();
            this.buttonBLDCMotorSetting = new SmartX.SmartButton();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonBLDCMotorSetting);
            this.smartGroupBox1.Controls.Add(this.buttonExternalOutput);
            this.smartGroupBox1.Controls.Add(this.buttonIOTest);
            this.smartGroupBox1.Controls.Add(this.buttonSorter);
            this.smartGroupBox1.Controls.Add(this.buttonJudgmentSetting);
            this.smartGroupBox1.Controls.Add(this.buttonCalibration);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Straight;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 176;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonExternalOutput
            // 
            this.buttonExternalOutput.BackPictureBox = null;
            this.buttonExternalOutput.BackPictureBox1 = null;
            this.buttonExternalOutput.BackPictureBox2 = null;
            this.buttonExternalOutput.ButtonColor = System.Drawing.Color.Gray;
            this.buttonExternalOutput.ButtonImageAutoSize = true;
            this.buttonExternalOutput.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonExternalOutput.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalOutput.DisableImage")));
            this.buttonExternalOutput.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalOutput.DownImage")));
            this.buttonExternalOutput.GroupID = 0;
            this.buttonExternalOutput.InitVisible = true;
            this.buttonExternalOutput.Location = new System.Drawing.Point(28, 240);
            this.buttonExternalOutput.Mode = SmartX.SmartButton.BUTTONMODE.PushButton;
            this.buttonExternalOutput.Name = "buttonExternalOutput";
            this.buttonExternalOutput.NestedClickEventPrevent = false;
            this.buttonExternalOutput.OutlinePixel = 1;
            this.buttonExternalOutput.RepeatInterval = 200;
            this.buttonExternalOutput.RepeatIntervalAccelerate = null;
            this.buttonExternalOutput.SafeInterval = 200;
            this.buttonExternalOutput.Size = new System.Drawing.Size(160, 208);
            this.buttonExternalOutput.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NoFunction;
            this.buttonExternalOutput.TabIndex = 48;
            this.buttonExternalOutput.TextColor = System.Drawing.Color.Black;
            this.buttonExternalOutput.TextDownColor = System.Drawing.Color.White;
            this.buttonExternalOutput.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonExternalOutput.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonExternalOutput.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonExternalOutput.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalOutput.UpImage")));
            this.buttonExternalOutput.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonIOTest
            // 
            this.buttonIOTest.BackPictureBox = null;
            this.buttonIOTest.BackPictureBox1 = null;
            this.buttonIOTest.BackPictureBox2 = null;
            this.buttonIOTest.ButtonColor = System.Drawing.Color.Gray;
            this.buttonIOTest.ButtonImageAutoSize = true;
            this.buttonIOTest.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonIOTest.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonIOTest.DisableImage")));
            this.buttonIOTest.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonIOTest.DownImage")));
            this.buttonIOTest.GroupID = 0;
            this.buttonIOTest.InitVisible = true;
            this.buttonIOTest.Location = new System.Drawing.Point(526, 17);
            this.buttonIOTest.Mode = SmartX.SmartButton.BUTTONMODE.PushButton;
            this.buttonIOTest.Name = "buttonIOTest";
            this.buttonIOTest.NestedClickEventPrevent = false;
            this.buttonIOTest.OutlinePixel = 1;
            this.buttonIOTest.RepeatInterval = 200;
            this.buttonIOTest.RepeatIntervalAccelerate = null;
            this.buttonIOTest.SafeInterval = 200;
            this.buttonIOTest.Size = new System.Drawing.Size(160, 208);
            this.buttonIOTest.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NoFunction;
            this.buttonIOTest.TabIndex = 46;
            this.buttonIOTest.TextColor = System.Drawing.Color.Black;
            this.buttonIOTest.TextDownColor = System.Drawing.Color.White;
            this.buttonIOTest.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonIOTest.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonIOTest.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonIOTest.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonIOTest.UpImage")));
            this.buttonIOTest.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonSorter
            // 
            this.buttonSorter.BackPictureBox = null;
            this.buttonSorter.BackPictureBox1 = null;
            this.buttonSorter.BackPictureBox2 = null;
            this.buttonSorter.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSorter.ButtonImageAutoSize = true;
            this.buttonSorter.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSorter.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSorter.DisableImage")));
            this.buttonSorter.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSorter.DownImage")));
            this.buttonSorter.GroupID = 0;
            this.buttonSorter.InitVisible = true;
            this.buttonSorter.Location = new System.Drawing.Point(360, 17);
            this.buttonSorter.Mode = SmartX.SmartButton.BUTTONMODE.PushButton;
            this.buttonSorter.Name = "buttonSorter";
            this.buttonSorter.NestedClickEventPrevent = false;
            this.buttonSorter.OutlinePixel = 1;
            this.buttonSorter.RepeatInterval = 200;
            this.buttonSorter.RepeatIntervalAccelerate = null;
            this.buttonSorter.SafeInterval = 200;
            this.buttonSorter.Size = new System.Drawing.Size(160, 208);
            this.buttonSorter.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NoFunction;
            this.buttonSorter.TabIndex = 45;
            this.buttonSorter.TextColor = System.Drawing.Color.Black;
            this.buttonSorter.TextDownColor = System.Drawing.Color.White;
            this.buttonSorter.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonSorter.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSorter.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSorter.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSorter.UpImage")));
            this.buttonSorter.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonJudgmentSetting
            // 
            this.buttonJudgmentSetting.BackPictureBox = null;
            this.buttonJudgmentSetting.BackPictureBox1 = null;
            this.buttonJudgmentSetting.BackPictureBox2 = null;
            this.buttonJudgmentSetting.ButtonColor = System.Drawing.Color.Gray;
            this.buttonJudgmentSetting.ButtonImageAutoSize = true;
            this.buttonJudgmentSetting.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonJudgmentSetting.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonJudgmentSetting.DisableImage")));
            this.buttonJudgmentSetting.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonJudgmentSetting.DownImage")));
            this.buttonJudgmentSetting.GroupID = 0;
            this.buttonJudgmentSetting.InitVisible = true;
            this.buttonJudgmentSetting.Location = new System.Drawing.Point(194, 17);
            this.buttonJudgmentSetting.Mode = SmartX.SmartButton.BUTTONMODE.PushButton;
            this.buttonJudgmentSetting.Name = "buttonJudgmentSetting";
            this.buttonJudgmentSetting.NestedClickEventPrevent = false;
            this.buttonJudgmentSetting.OutlinePixel = 1;
            this.buttonJudgmentSetting.RepeatInterval = 200;
            this.buttonJudgmentSetting.RepeatIntervalAccelerate = null;
            this.buttonJudgmentSetting.SafeInterval = 200;
            this.buttonJudgmentSetting.Size = new System.Drawing.Size(160, 208);
            this.buttonJudgmentSetting.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NoFunction;
            this.buttonJudgmentSetting.TabIndex = 44;
            this.buttonJudgmentSetting.TextColor = System.Drawing.Color.Black;
            this.buttonJudgmentSetting.TextDownColor = System.Drawing.Color.White;
            this.buttonJudgmentSetting.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonJudgmentSetting.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonJudgmentSetting.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonJudgmentSetting.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonJudgmentSetting.UpImage")));
            this.buttonJudgmentSetting.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonCalibration
            // 
            this.buttonCalibration.BackPictureBox = null;
            this.buttonCalibration.BackPictureBox1 = null;
            this.buttonCalibration.BackPictureBox2 = null;
            this.buttonCalibration.ButtonColor = System.Drawing.Color.Gray;
            this.buttonCalibration.ButtonImageAutoSize = true;
            this.buttonCalibration.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonCalibration.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonCalibration.DisableImage")));
            this.buttonCalibration.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonCalibration.DownImage")));
            this.buttonCalibration.GroupID = 0;
            this.buttonCalibration.InitVisible = true;
            this.buttonCalibration.Location = new System.Drawing.Point(28, 17);
            this.buttonCalibration.Mode = SmartX.SmartButton.BUTTONMODE.PushButton;
            this.buttonCalibration.Name = "buttonCalibration";
            this.buttonCalibration.NestedClickEventPrevent = false;
            this.buttonCalibration.OutlinePixel = 1;
            this.buttonCalibration.RepeatInterval = 200;
            this.buttonCalibration.RepeatIntervalAccelerate = null;
            this.buttonCalibration.SafeInterval = 200;
            this.buttonCalibration.Size = new System.Drawing.Size(160, 208);
            this.buttonCalibration.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NoFunction;
            this.buttonCalibration.TabIndex = 43;
            this.buttonCalibration.TextColor = System.Drawing.Color.Black;
            this.buttonCalibration.TextDownColor = System.Drawing.Color.White;
            this.buttonCalibration.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonCalibration.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonCalibration.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonCalibration.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonCalibration.UpImage")));
            this.buttonCalibration.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonBLDCMotorSetting
            // 
            this.buttonBLDCMotorSetting.BackPictureBox = null;
            this.buttonBLDCMotorSetting.BackPictureBox1 = null;
            this.buttonBLDCMotorSetting.BackPictureBox2 = null;
            this.buttonBLDCMotorSetting.ButtonColor = System.Drawing.Color.Gray;
            this.buttonBLDCMotorSetting.ButtonImageAutoSize = true;
            this.buttonBLDCMotorSetting.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonBLDCMotorSetting.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonBLDCMotorSetting.DisableImage")));
            this.buttonBLDCMotorSetting.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBLDCMotorSetting.DownImage")));
            this.buttonBLDCMotorSetting.GroupID = 0;
            this.buttonBLDCMotorSetting.InitVisible = true;
            this.buttonBLDCMotorSetting.Location = new System.Drawing.Point(194, 240);
            this.buttonBLDCMotorSetting.Mode = SmartX.SmartButton.BUTTONMODE.PushButton;
            this.buttonBLDCMotorSetting.Name = "buttonBLDCMotorSetting";
            this.buttonBLDCMotorSetting.NestedClickEventPrevent = false;
            this.buttonBLDCMotorSetting.OutlinePixel = 1;
            this.buttonBLDCMotorSetting.RepeatInterval = 200;
            this.buttonBLDCMotorSetting.RepeatIntervalAccelerate = null;
            this.buttonBLDCMotorSetting.SafeInterval = 200;
            this.buttonBLDCMotorSetting.Size = new System.Drawing.Size(160, 208);
            this.buttonBLDCMotorSetting.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NoFunction;
            this.buttonBLDCMotorSetting.TabIndex = 49;
            this.buttonBLDCMotorSetting.TextColor = System.Drawing.Color.Black;
            this.buttonBLDCMotorSetting.TextDownColor = System.Drawing.Color.White;
            this.buttonBLDCMotorSetting.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonBLDCMotorSetting.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonBLDCMotorSetting.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonBLDCMotorSetting.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBLDCMotorSetting.UpImage")));
            this.buttonBLDCMotorSetting.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // ControlCenterSystemHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterSystemHelp";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The group box fills the whole 710 by 470 control. Its buttons are 160 by 208 each, laid
        /// out in two rows. The top row at y 17 holds four buttons at x 28, 194, 360 and 526, so 28
        /// plus 160 gives 188 and leaves a 6 pixel gap before 194. The second row at y 240 holds
        /// buttonExternalOutput at x 28 and buttonBLDCMotorSetting at x 194.
        /// </summary>
        private SmartX.SmartGroupBox smartGroupBox1;
        private SmartX.SmartButton buttonIOTest;
        private SmartX.SmartButton buttonSorter;
        private SmartX.SmartButton buttonJudgmentSetting;
        private SmartX.SmartButton buttonCalibration;
        private SmartX.SmartButton buttonExternalOutput;
        /// <summary>
        /// The one button that InitializeDesign never re-images, so it shows the same resource
        /// images in every language.
        /// </summary>
        private SmartX.SmartButton buttonBLDCMotorSetting;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
