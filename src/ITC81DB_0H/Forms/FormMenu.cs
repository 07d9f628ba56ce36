/*
 * Builds the menu screen and switches between its screens. The constructor creates every Center
 * screen once, stacks them all in the same 710x470 area under the title bar, and adds the
 * Configuration bottom bar below them. A DisplayBottom method chooses a screen in four steps: it
 * marks the side button through SelectSideMenu, refreshes the chosen screen with the parent's
 * current SystemStatus, brings it to the front, and then redraws the title path. Help screens and
 * the bottom bar call back into these methods. Captions are picked by language in Caption, so the
 * static name tables and the title both follow SystemConfig1.Language.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB_0H.Controls;

namespace ITC81DB_0H.Forms
{
    /// <summary>
    /// The menu screen (child form 2 of FormMain's SmartForm). A side menu picks one of the five
    /// top-level menus (DataStore.MenuSide) and shows its Help screen; the Help screens (and the
    /// Configuration bottom bar) call DisplayBottomBasic/Configuration/Equipment/Information/System
    /// to show one Center screen. The Center screens are stacked in the centre area and the chosen
    /// one is brought to the front, as the screens themselves do with BringToFront.
    /// </summary>
    public partial class FormMenu : Form
    {
        /// <summary>
        /// The equipment type codes stored in SystemParameter1.EquipmentType (see
        /// ControlCenterEquipEngineer: conveyor 0, stop-weight 6, up-down 4).
        /// </summary>
        public enum EquipType
        {
            /// <summary>
            /// The numbers are the stored codes, so renumbering a member would change what an
            /// existing configuration value means.
            /// </summary>
            Conveyor = 0,
            PillowWeigher = 4,
            StopWeigher = 6
        }

        /// <summary>
        /// Backing field of ParentForm. It is written once, in the constructor, through the private
        /// setter.
        /// </summary>
        private FormMain m_ParentForm;

        /// <summary>The top-level menu whose screens are shown.</summary>
        private DataStore.MenuSide CurrentSideMenu;

        /// <summary>The configuration screen last chosen; ConfiSerial reads it to know its port.</summary>
        private DataStore.MenuBottomConfiguration CurrentConfiguration;

        /// <summary>The bottom bar of the Configuration menu.</summary>
        private ControlBottomConfiguration BottomConfiguration;

        #region Center screens
        /// <summary>
        /// All 30 screen fields are public and are null until CreateScreens runs; each screen gets
        /// this form as its owner.
        /// </summary>
        public ControlCenterBasicDataBackup CenterBasicDataBackup;
        public ControlCenterBasicDataStatistics CenterBasicDataStatistics;
        public ControlCenterBasicHelp CenterBasicHelp;
        public ControlCenterBasicProduct CenterBasicProduct;
        public ControlCenterBasicTime CenterBasicTime;

        public ControlCenterConfiCountingOutput CenterConfiCountingOutput;
        public ControlCenterConfiEthernet CenterConfiEthernet;
        public ControlCenterConfiHelp CenterConfiHelp;
        public ControlCenterConfiOption CenterConfiOption;
        public ControlCenterConfiOptionBoard CenterConfiOptionBoard;
        public ControlCenterConfiSerial CenterConfiSerial;

        public ControlCenterEquipEngineer CenterEquipEngineer;
        public ControlCenterEquipFunctionSetting CenterEquipFunctionSetting;
        public ControlCenterEquipHelp CenterEquipHelp;
        public ControlCenterEquipInitialize CenterEquipInitialize;
        public ControlCenterEquipTest CenterEquipTest;
        public ControlCenterEquipUpdate CenterEquipUpdate;
        public ControlCenterEquipUserGroupEditor CenterEquipUser;

        public ControlCenterInforAS CenterInforAS;
        public ControlCenterInforHelp CenterInforHelp;
        public ControlCenterInforSystem CenterInforSystem;
        public ControlCenterInforSystem2 CenterInforSystem2;
        public ControlCenterInforSystem3 CenterInforSystem3;

        public ControlCenterSystemCalibration CenterSystemCalibration;
        public ControlCenterSystemExternalOutput CenterSystemExternalOutput;
        public ControlCenterSystemHelp CenterSystemHelp;
        public ControlCenterSystemIOTest CenterSystemIOTest;
        public ControlCenterSystemJudgmentManual CenterSystemJudgmentManual;
        public ControlCenterSystemSorterSetting CenterSystemSorterSetting;
        public ControlCenterSystemBLDCMotorSetting CenterSystemBLDCMotorSetting;
        #endregion

        public FormMenu(FormMain parent)
        {
            // Must run first: InitializeDesign and DefaultSetting use the side buttons and labels
            // that it creates.
            InitializeComponent();

            // The screens read the language through ParentForm.ParentForm in their constructors,
            // so the parent is set before they are created.
            ParentForm = parent;

            // Must come before DefaultSetting, which brings CenterBasicHelp to the front.
            CreateScreens();
            // Reads SystemConfig1 and CurrentSystemStatus from the parent, so it depends on the
            // ParentForm assignment above.
            InitializeDesign();
            // Runs after InitializeDesign, so the title and status label drawn by InitializeDesign
            // see CurrentSideMenu and CurrentConfiguration before they get their starting values
            // here.
            DefaultSetting();
        }

        /// <summary>
        /// Hides Form.ParentForm: the screens reach FormMain as ParentForm.ParentForm.
        /// </summary>
        public new FormMain ParentForm
        {
            // Code that holds this form as a plain Form gets Form.ParentForm instead, because a
            // hiding member is chosen by the static type; only a FormMenu reference reaches
            // FormMain here.
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        #region Creation
        private void CreateScreens()
        {
            // Holds layout while 31 controls are created and added, so that layout is not redone
            // for each Add.
            this.SuspendLayout();

            CenterBasicDataBackup = new ControlCenterBasicDataBackup(this);
            CenterBasicDataStatistics = new ControlCenterBasicDataStatistics(this);
            CenterBasicHelp = new ControlCenterBasicHelp(this);
            CenterBasicProduct = new ControlCenterBasicProduct(this);
            CenterBasicTime = new ControlCenterBasicTime(this);

            CenterConfiCountingOutput = new ControlCenterConfiCountingOutput(this);
            CenterConfiEthernet = new ControlCenterConfiEthernet(this);
            CenterConfiHelp = new ControlCenterConfiHelp(this);
            CenterConfiOption = new ControlCenterConfiOption(this);
            CenterConfiOptionBoard = new ControlCenterConfiOptionBoard(this);
            CenterConfiSerial = new ControlCenterConfiSerial(this);

            CenterEquipEngineer = new ControlCenterEquipEngineer(this);
            CenterEquipFunctionSetting = new ControlCenterEquipFunctionSetting(this);
            CenterEquipHelp = new ControlCenterEquipHelp(this);
            CenterEquipInitialize = new ControlCenterEquipInitialize(this);
            CenterEquipTest = new ControlCenterEquipTest(this);
            CenterEquipUpdate = new ControlCenterEquipUpdate(this);
            CenterEquipUser = new ControlCenterEquipUserGroupEditor(this);

            CenterInforAS = new ControlCenterInforAS(this);
            CenterInforHelp = new ControlCenterInforHelp(this);
            CenterInforSystem = new ControlCenterInforSystem(this);
            CenterInforSystem2 = new ControlCenterInforSystem2(this);
            CenterInforSystem3 = new ControlCenterInforSystem3(this);

            CenterSystemCalibration = new ControlCenterSystemCalibration(this);
            CenterSystemExternalOutput = new ControlCenterSystemExternalOutput(this);
            CenterSystemHelp = new ControlCenterSystemHelp(this);
            CenterSystemIOTest = new ControlCenterSystemIOTest(this);
            CenterSystemJudgmentManual = new ControlCenterSystemJudgmentManual(this);
            CenterSystemSorterSetting = new ControlCenterSystemSorterSetting(this);
            CenterSystemBLDCMotorSetting = new ControlCenterSystemBLDCMotorSetting(this);

            // Every Center screen is 710x470 (their designers) and sits in the centre area.
            Control[] screens =
            {
                CenterBasicDataBackup, CenterBasicDataStatistics, CenterBasicHelp, CenterBasicProduct, CenterBasicTime,
                CenterConfiCountingOutput, CenterConfiEthernet, CenterConfiHelp, CenterConfiOption, CenterConfiOptionBoard, CenterConfiSerial,
                CenterEquipEngineer, CenterEquipFunctionSetting, CenterEquipHelp, CenterEquipInitialize, CenterEquipTest, CenterEquipUpdate, CenterEquipUser,
                CenterInforAS, CenterInforHelp, CenterInforSystem, CenterInforSystem2, CenterInforSystem3,
                CenterSystemCalibration, CenterSystemExternalOutput, CenterSystemHelp, CenterSystemIOTest, CenterSystemJudgmentManual, CenterSystemSorterSetting,
                CenterSystemBLDCMotorSetting
            };
            // The order of this array sets only the Controls order. The screen that is actually
            // seen is the last one brought to the front.
            foreach (Control screen in screens)
            {
                // Worked numbers: 90 + 710 = 800 and 65 + 470 = 535, so each screen fills exactly
                // the space between the side menu, the title bar and the bottom bar.
                screen.Location = new Point(90, 65);
                screen.Size = new Size(710, 470);
                this.Controls.Add(screen);
            }

            // The Configuration bottom bar (710x65, its designer) under the centre area.
            BottomConfiguration = new ControlBottomConfiguration(this);
            BottomConfiguration.Location = new Point(90, 535);
            BottomConfiguration.Size = new Size(710, 65);
            // Stays hidden until SelectSideMenu is given Configuration; the 535 + 65 = 600 bottom
            // edge matches the 800x600 client area.
            BottomConfiguration.Visible = false;
            this.Controls.Add(BottomConfiguration);

            // Passing false resumes layout without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }

        private void DefaultSetting()
        {
            // Sets the state fields directly instead of calling SelectSideMenu, so the bottom bar
            // keeps the hidden state set in CreateScreens.
            CurrentSideMenu = DataStore.MenuSide.Basic;
            CurrentConfiguration = DataStore.MenuBottomConfiguration.Help;
            // Puts the Basic radio button in its down state, so the side menu matches the Help
            // screen brought to the front next.
            buttonBasic.ButtonDown();
            CenterBasicHelp.BringToFront();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Sets the captions of the side menu for the current language (called again after a
        /// language change) and redraws the title.
        /// </summary>
        public void InitializeDesign()
        {
            // The language is read again on each call, so calling this after a language change
            // re-translates every caption below.
            DataStore.LanguageID language = ParentForm.SystemConfig1.Language;

            buttonBasic.Text = SideMenuName(DataStore.MenuSide.Basic, language);
            buttonConfiguration.Text = SideMenuName(DataStore.MenuSide.Configuration, language);
            buttonSystem.Text = SideMenuName(DataStore.MenuSide.System, language);
            buttonEquipment.Text = SideMenuName(DataStore.MenuSide.Equipment, language);
            buttonInformation.Text = SideMenuName(DataStore.MenuSide.Information, language);
            buttonMainDisplay.Text = Caption(language, "메인화면", "Main", "Hauptbild", "主画面", "Главный");

            // Re-translates RUN or STOP as well, since that label text also depends on the
            // language.
            ShowEquipmentStatus(ParentForm.CurrentSystemStatus.Equipment);
            // On the main display the title bar is not part of what is shown, so the path is only
            // redrawn for menu screens.
            if (ParentForm.CurrentSystemStatus.CurrentDisplay != DataStore.DisplayStore.MainDisplay)
                DisplayTitleRoot(ParentForm.CurrentSystemStatus);
        }

        /// <summary>
        /// Called when the menu is entered from the main display: shows the Help screen of the
        /// current top-level menu.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Always lands on the Help screen of the last top-level menu, not on the last
            // sub-screen that was open in it.
            DisplaySideMenu(CurrentSideMenu);
            // Uses the passed status for the RUN or STOP label, whereas DisplaySideMenu reads
            // ParentForm.CurrentSystemStatus for the screens.
            ShowEquipmentStatus(status.Equipment);
        }

        /// <summary>
        /// Shows the path of the current screen (status.CurrentDisplay) in the title bar, e.g.
        /// "Basic > Product".
        /// </summary>
        public void DisplayTitleRoot(SystemStatus status)
        {
            // Worked example: with CurrentDisplay ConfiSerial, CurrentConfiguration SerialCOM3 and
            // German, SideMenuOf gives Configuration, and the title becomes "Konfiguration >
            // Seriell COM3".
            DataStore.LanguageID language = ParentForm.SystemConfig1.Language;
            DataStore.DisplayStore display = status.CurrentDisplay;
            string title;

            // MainDisplay is checked first because SideMenuOf would map it to System through its
            // default branch.
            if (display == DataStore.DisplayStore.MainDisplay)
                title = Caption(language, "메인화면", "Main", "Hauptbild", "主画面", "Главный");
            else
                title = SideMenuName(SideMenuOf(display), language) + " > " + ScreenName(display, language);

            // The serial screen serves COM1, COM3 and COM4; the port chosen is part of the path.
            if (display == DataStore.DisplayStore.ConfiSerial || display == DataStore.DisplayStore.ConfiSerialSeparate)
            {
                // If CurrentConfiguration is none of the three serial items, the title ends at the
                // screen name without a port.
                if (CurrentConfiguration == DataStore.MenuBottomConfiguration.SerialCOM1) title += " COM1";
                else if (CurrentConfiguration == DataStore.MenuBottomConfiguration.SerialCOM3) title += " COM3";
                else if (CurrentConfiguration == DataStore.MenuBottomConfiguration.SerialCOM4) title += " COM4";
            }

            // Skips the assignment, and any repaint it causes, when the text is already the same.
            if (labelTitle.Text != title)
                labelTitle.Text = title;
        }

        /// <summary>
        /// The configuration screen last chosen (SerialCOM1/3/4 tells ConfiSerial its port).
        /// </summary>
        public DataStore.MenuBottomConfiguration CurrentConfigurationMenu()
        {
            // Only DefaultSetting and DisplayBottomConfiguration change this value, so it keeps
            // the last Configuration item even after another side menu is chosen.
            return CurrentConfiguration;
        }

        /// <summary>
        /// Enables or disables everything on the menu but the barcode panel (while the scanner is
        /// in command mode): the side menu, the way back to the main display and the bottom bar.
        /// </summary>
        public void UpdateMenuExceptBarcodeDisplay(bool enable)
        {
            // The Center screens themselves are not touched here; only navigation away from the
            // current screen is locked.
            buttonBasic.Enabled = enable;
            buttonConfiguration.Enabled = enable;
            buttonSystem.Enabled = enable;
            buttonEquipment.Enabled = enable;
            buttonInformation.Enabled = enable;
            buttonMainDisplay.Enabled = enable;
            // The bottom bar decides for itself which of its controls follow the enable flag.
            BottomConfiguration.CurrentControlEnable(enable);
        }

        /// <summary>
        /// The machine started or stopped while the menu is shown: shows the state in the title bar
        /// and hands it to the screens that show it.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
        {
            // Of the Center screens, only the sorter setting screen is given the new state here.
            ShowEquipmentStatus(status);
            CenterSystemSorterSetting.UpdateEquipmentStatusDisplay(status);
        }

        /// <summary>
        /// Shows one screen of the Basic menu and sets the title path for it.
        /// </summary>
        public void DisplayBottomBasic(DataStore.MenuBottomBasic menu)
        {
            // Called first so the side button, CurrentSideMenu and the bottom bar are right even
            // when a screen, not a side button, started the switch; for Basic the bottom bar is
            // hidden.
            SelectSideMenu(DataStore.MenuSide.Basic);
            SystemStatus status = ParentForm.CurrentSystemStatus;

            // Each case refreshes the screen before it is brought forward, so the screen never
            // appears with stale data. Any value not listed, including Help, shows the Help
            // screen.
            switch (menu)
            {
                case DataStore.MenuBottomBasic.DataBackup:
                    CenterBasicDataBackup.DisplayRefresh(status);
                    ShowCenter(CenterBasicDataBackup);
                    break;
                case DataStore.MenuBottomBasic.DataStatistics:
                    CenterBasicDataStatistics.DisplayRefresh(status);
                    ShowCenter(CenterBasicDataStatistics);
                    break;
                case DataStore.MenuBottomBasic.Product:
                    CenterBasicProduct.DisplayRefresh(status);
                    ShowCenter(CenterBasicProduct);
                    break;
                case DataStore.MenuBottomBasic.Time:
                    CenterBasicTime.DisplayRefresh(status);
                    ShowCenter(CenterBasicTime);
                    break;
                default:
                    CenterBasicHelp.DisplayRefresh(status);
                    ShowCenter(CenterBasicHelp);
                    break;
            }
            // Runs last because it reads status.CurrentDisplay, which the screen's refresh is
            // expected to have set.
            DisplayTitleRoot(status);
        }

        /// <summary>
        /// Shows one screen of the Configuration menu; the bottom bar stays visible because
        /// SelectSideMenu is given Configuration.
        /// </summary>
        public void DisplayBottomConfiguration(DataStore.MenuBottomConfiguration menu)
        {
            SelectSideMenu(DataStore.MenuSide.Configuration);
            SystemStatus status = ParentForm.CurrentSystemStatus;

            // Set before the screen is refreshed: ConfiSerial reads it in DisplayRefresh.
            CurrentConfiguration = menu;

            switch (menu)
            {
                case DataStore.MenuBottomConfiguration.CountingOutput:
                    CenterConfiCountingOutput.DisplayRefresh(status);
                    ShowCenter(CenterConfiCountingOutput);
                    break;
                // All three ports share the one serial screen; the only difference between them is
                // the CurrentConfiguration value set above.
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                case DataStore.MenuBottomConfiguration.SerialCOM3:
                case DataStore.MenuBottomConfiguration.SerialCOM4:
                    CenterConfiSerial.DisplayRefresh(status);
                    ShowCenter(CenterConfiSerial);
                    break;
                case DataStore.MenuBottomConfiguration.Ethernet:
                    CenterConfiEthernet.DisplayRefresh(status);
                    ShowCenter(CenterConfiEthernet);
                    break;
                case DataStore.MenuBottomConfiguration.Option:
                    CenterConfiOption.DisplayRefresh(status);
                    ShowCenter(CenterConfiOption);
                    break;
                case DataStore.MenuBottomConfiguration.OptionBoard:
                    CenterConfiOptionBoard.DisplayRefresh(status);
                    ShowCenter(CenterConfiOptionBoard);
                    break;
                default:
                    CenterConfiHelp.DisplayRefresh(status);
                    ShowCenter(CenterConfiHelp);
                    break;
            }
            // The title adds COM1, COM3 or COM4 from CurrentConfiguration when the serial screen
            // is current.
            DisplayTitleRoot(status);
        }

        /// <summary>
        /// Shows one screen of the Equipment menu; the bottom bar is hidden.
        /// </summary>
        public void DisplayBottomEquipment(DataStore.MenuBottomEquipment menu)
        {
            SelectSideMenu(DataStore.MenuSide.Equipment);
            SystemStatus status = ParentForm.CurrentSystemStatus;

            switch (menu)
            {
                case DataStore.MenuBottomEquipment.FunctionSetting:
                    CenterEquipFunctionSetting.DisplayRefresh(status);
                    ShowCenter(CenterEquipFunctionSetting);
                    break;
                case DataStore.MenuBottomEquipment.Initialize:
                    CenterEquipInitialize.DisplayRefresh(status);
                    ShowCenter(CenterEquipInitialize);
                    break;
                case DataStore.MenuBottomEquipment.Test:
                    CenterEquipTest.DisplayRefresh(status);
                    ShowCenter(CenterEquipTest);
                    break;
                case DataStore.MenuBottomEquipment.Update:
                    CenterEquipUpdate.DisplayRefresh(status);
                    ShowCenter(CenterEquipUpdate);
                    break;
                case DataStore.MenuBottomEquipment.User:
                    // The user-group screen has no DisplayRefresh(SystemStatus); the menu marks it
                    // as the current screen itself.
                    status.CurrentDisplay = DataStore.DisplayStore.EquipUser;
                    // Switches the parent to Menu mode before the refresh, a step the other
                    // screens are expected to take themselves.
                    ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
                    // This screen is refreshed with the current user's group, not with the whole
                    // status.
                    CenterEquipUser.DisplayRefresh(status.CurrentUser.Group);
                    ShowCenter(CenterEquipUser);
                    break;
                case DataStore.MenuBottomEquipment.Engineer:
                    CenterEquipEngineer.DisplayRefresh(status);
                    ShowCenter(CenterEquipEngineer);
                    break;
                default:
                    CenterEquipHelp.DisplayRefresh(status);
                    ShowCenter(CenterEquipHelp);
                    break;
            }
            // For User, the title uses the EquipUser value assigned in that case.
            DisplayTitleRoot(status);
        }

        /// <summary>
        /// Shows one of the four Information screens, or its Help screen for any other value.
        /// </summary>
        public void DisplayBottomInformation(DataStore.MenuBottomInformation menu)
        {
            SelectSideMenu(DataStore.MenuSide.Information);
            SystemStatus status = ParentForm.CurrentSystemStatus;

            switch (menu)
            {
                case DataStore.MenuBottomInformation.SystemInformation:
                    CenterInforSystem.DisplayRefresh(status);
                    ShowCenter(CenterInforSystem);
                    break;
                case DataStore.MenuBottomInformation.AS:
                    CenterInforAS.DisplayRefresh(status);
                    ShowCenter(CenterInforAS);
                    break;
                case DataStore.MenuBottomInformation.SystemInformation2:
                    CenterInforSystem2.DisplayRefresh(status);
                    ShowCenter(CenterInforSystem2);
                    break;
                case DataStore.MenuBottomInformation.SystemInformation3:
                    CenterInforSystem3.DisplayRefresh(status);
                    ShowCenter(CenterInforSystem3);
                    break;
                default:
                    CenterInforHelp.DisplayRefresh(status);
                    ShowCenter(CenterInforHelp);
                    break;
            }
            DisplayTitleRoot(status);
        }

        /// <summary>
        /// Shows one screen of the System menu; the bottom bar is hidden.
        /// </summary>
        public void DisplayBottomSystem(DataStore.MenuBottomSystem menu)
        {
            SelectSideMenu(DataStore.MenuSide.System);
            SystemStatus status = ParentForm.CurrentSystemStatus;

            switch (menu)
            {
                case DataStore.MenuBottomSystem.Calibration:
                    CenterSystemCalibration.DisplayRefresh(status);
                    ShowCenter(CenterSystemCalibration);
                    break;
                case DataStore.MenuBottomSystem.ExternalOutput:
                    CenterSystemExternalOutput.DisplayRefresh(status);
                    ShowCenter(CenterSystemExternalOutput);
                    break;
                case DataStore.MenuBottomSystem.IOTest:
                    CenterSystemIOTest.DisplayRefresh(status);
                    ShowCenter(CenterSystemIOTest);
                    break;
                case DataStore.MenuBottomSystem.JudgmentSetting:
                    CenterSystemJudgmentManual.DisplayRefresh(status);
                    ShowCenter(CenterSystemJudgmentManual);
                    break;
                case DataStore.MenuBottomSystem.SorterSetting:
                    CenterSystemSorterSetting.DisplayRefresh(status);
                    ShowCenter(CenterSystemSorterSetting);
                    break;
                case DataStore.MenuBottomSystem.BLDCMotorSetting:
                    CenterSystemBLDCMotorSetting.DisplayRefresh(status);
                    ShowCenter(CenterSystemBLDCMotorSetting);
                    break;
                default:
                    // Help, and the items that have no screen here (AutoZero).
                    CenterSystemHelp.DisplayRefresh(status);
                    ShowCenter(CenterSystemHelp);
                    break;
            }
            // For the Help fallback, the title shows whatever CurrentDisplay
            // CenterSystemHelp.DisplayRefresh leaves in status.
            DisplayTitleRoot(status);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Only Start shows RUN in lime; every other EquipmentStatus value shows STOP in white.
        /// </summary>
        private void ShowEquipmentStatus(DataStore.EquipmentStatus status)
        {
            DataStore.LanguageID language = ParentForm.SystemConfig1.Language;

            if (status == DataStore.EquipmentStatus.Start)
            {
                labelEquipmentStatus.Text = Caption(language, "운전", "RUN", "LAUF", "运行", "ПУСК");
                labelEquipmentStatus.ForeColor = Color.Lime;
            }
            else
            {
                labelEquipmentStatus.Text = Caption(language, "정지", "STOP", "STOPP", "停止", "СТОП");
                labelEquipmentStatus.ForeColor = Color.White;
            }
        }

        /// <summary>Shows the top-level menu's Help screen (the bottom bar's for Configuration).</summary>
        private void DisplaySideMenu(DataStore.MenuSide side)
        {
            // Configuration goes through the bottom bar so that the bar's own selection is reset
            // together with the screen. Each of the other menus calls its DisplayBottom method
            // with Help.
            switch (side)
            {
                case DataStore.MenuSide.Configuration:
                    // Marks the button and makes the bar visible before the bar refreshes, so the
                    // bar is shown when it calls back.
                    SelectSideMenu(DataStore.MenuSide.Configuration);
                    // The bar resets itself to Help and calls DisplayBottomConfiguration(Help).
                    BottomConfiguration.DisplayRefresh(ParentForm.CurrentSystemStatus);
                    break;
                case DataStore.MenuSide.System:
                    DisplayBottomSystem(DataStore.MenuBottomSystem.Help);
                    break;
                case DataStore.MenuSide.Equipment:
                    DisplayBottomEquipment(DataStore.MenuBottomEquipment.Help);
                    break;
                case DataStore.MenuSide.Information:
                    DisplayBottomInformation(DataStore.MenuBottomInformation.Help);
                    break;
                default:
                    // Covers Basic and any value not listed.
                    DisplayBottomBasic(DataStore.MenuBottomBasic.Help);
                    break;
            }
        }

        /// <summary>Marks the side button of the menu and shows the bottom bar that belongs to it.</summary>
        private void SelectSideMenu(DataStore.MenuSide side)
        {
            // DisplayRefresh relies on this value to return to this menu later.
            CurrentSideMenu = side;

            // buttonMainDisplay is left out; it is a NORMAL button, not part of this radio group.
            SmartButton[] buttons = { buttonBasic, buttonConfiguration, buttonSystem, buttonEquipment, buttonInformation };
            SmartButton selected;
            switch (side)
            {
                case DataStore.MenuSide.Configuration: selected = buttonConfiguration; break;
                case DataStore.MenuSide.System: selected = buttonSystem; break;
                case DataStore.MenuSide.Equipment: selected = buttonEquipment; break;
                case DataStore.MenuSide.Information: selected = buttonInformation; break;
                default: selected = buttonBasic; break;
            }
            // Keeps exactly one button down, in step with the screen shown. A state is changed
            // only when it differs, so a button that is already right is not pressed or released
            // again.
            foreach (SmartButton button in buttons)
            {
                if (button == selected)
                {
                    if (button.ButtonStatus != SmartButton.BUTSTATUS.DOWN) button.ButtonDown();
                }
                else if (button.ButtonStatus != SmartButton.BUTSTATUS.UP)
                {
                    button.ButtonUp();
                }
            }

            // Only the Configuration menu has a bottom bar on this form; every other menu hides
            // it.
            BottomConfiguration.Visible = (side == DataStore.MenuSide.Configuration);
        }

        private void ShowCenter(Control screen)
        {
            // The other screens stay visible underneath; only the front one is seen, because they
            // all share one rectangle.
            if (!screen.Visible) screen.Visible = true;
            screen.BringToFront();
        }

        /// <summary>
        /// Maps a screen to its top-level menu for the title path. The default covers the System
        /// screens and every value not listed, for example SystemCalibration gives System.
        /// </summary>
        private static DataStore.MenuSide SideMenuOf(DataStore.DisplayStore display)
        {
            switch (display)
            {
                case DataStore.DisplayStore.BasicDataBackup:
                case DataStore.DisplayStore.BasicDataStatistics:
                case DataStore.DisplayStore.BasicHelp:
                case DataStore.DisplayStore.BasicProduct:
                case DataStore.DisplayStore.BasicRandomMode:
                case DataStore.DisplayStore.BasicTime:
                    return DataStore.MenuSide.Basic;
                case DataStore.DisplayStore.ConfiCountingOutput:
                case DataStore.DisplayStore.ConfiSerial:
                case DataStore.DisplayStore.ConfiEthernet:
                case DataStore.DisplayStore.ConfiHelp:
                case DataStore.DisplayStore.ConfiOption:
                case DataStore.DisplayStore.ConfiOptionBoard:
                case DataStore.DisplayStore.ConfiSerialSeparate:
                    return DataStore.MenuSide.Configuration;
                case DataStore.DisplayStore.EquipHelp:
                case DataStore.DisplayStore.EquipInitialize:
                case DataStore.DisplayStore.EquipUpdate:
                case DataStore.DisplayStore.EquipFuctionSetting:
                case DataStore.DisplayStore.EquipUser:
                case DataStore.DisplayStore.EquipTest:
                case DataStore.DisplayStore.EquipEngineer:
                    return DataStore.MenuSide.Equipment;
                case DataStore.DisplayStore.InforAS:
                case DataStore.DisplayStore.InforHelp:
                case DataStore.DisplayStore.InforSystem:
                case DataStore.DisplayStore.InforSystem2:
                case DataStore.DisplayStore.InforSystem3:
                    return DataStore.MenuSide.Information;
                default:
                    return DataStore.MenuSide.System;
            }
        }

        private static string SideMenuName(DataStore.MenuSide side, DataStore.LanguageID language)
        {
            switch (side)
            {
                case DataStore.MenuSide.Basic: return Caption(language, "기본설정", "Basic", "Basis", "基本", "Основные");
                case DataStore.MenuSide.Configuration: return Caption(language, "통신설정", "Configuration", "Konfiguration", "配置", "Конфигурация");
                case DataStore.MenuSide.System: return Caption(language, "시스템", "System", "System", "系统", "Система");
                case DataStore.MenuSide.Equipment: return Caption(language, "장비설정", "Equipment", "Ausrüstung", "设备", "Оборудование");
                case DataStore.MenuSide.Information: return Caption(language, "정보", "Information", "Information", "信息", "Информация");
                // An unknown menu gives an empty caption, which would leave the title starting
                // with " > ".
                default: return "";
            }
        }

        /// <summary>
        /// Screens that share a caption share a case: the five Help screens, the two serial screens
        /// and the three judgment screens.
        /// </summary>
        private static string ScreenName(DataStore.DisplayStore display, DataStore.LanguageID language)
        {
            switch (display)
            {
                case DataStore.DisplayStore.BasicHelp:
                case DataStore.DisplayStore.ConfiHelp:
                case DataStore.DisplayStore.EquipHelp:
                case DataStore.DisplayStore.InforHelp:
                case DataStore.DisplayStore.SystemHelp:
                    return Caption(language, "도움말", "Help", "Hilfe", "帮助", "Справка");
                case DataStore.DisplayStore.BasicDataBackup: return Caption(language, "데이터 백업", "Data Backup", "Datensicherung", "数据备份", "Резервное копирование");
                case DataStore.DisplayStore.BasicDataStatistics: return Caption(language, "데이터 통계", "Data Statistics", "Datenstatistik", "数据统计", "Статистика");
                case DataStore.DisplayStore.BasicProduct: return Caption(language, "품목", "Product", "Produkt", "产品", "Продукт");
                case DataStore.DisplayStore.BasicRandomMode: return Caption(language, "랜덤모드", "Random Mode", "Zufallsmodus", "随机模式", "Случайный режим");
                case DataStore.DisplayStore.BasicTime: return Caption(language, "시간", "Time", "Zeit", "时间", "Время");
                case DataStore.DisplayStore.ConfiCountingOutput: return Caption(language, "계수출력", "Counting Output", "Zählausgang", "计数输出", "Счётный выход");
                case DataStore.DisplayStore.ConfiSerial:
                case DataStore.DisplayStore.ConfiSerialSeparate:
                    return Caption(language, "시리얼", "Serial", "Seriell", "串口", "Последовательный порт");
                case DataStore.DisplayStore.ConfiEthernet: return Caption(language, "이더넷", "Ethernet", "Ethernet", "以太网", "Ethernet");
                case DataStore.DisplayStore.ConfiOption: return Caption(language, "옵션", "Option", "Option", "选项", "Опция");
                case DataStore.DisplayStore.ConfiOptionBoard: return Caption(language, "옵션보드", "Option Board", "Optionsplatine", "选项板", "Плата опций");
                case DataStore.DisplayStore.EquipInitialize: return Caption(language, "초기화", "Initialize", "Initialisierung", "初始化", "Инициализация");
                case DataStore.DisplayStore.EquipUpdate: return Caption(language, "업데이트", "Update", "Aktualisierung", "更新", "Обновление");
                case DataStore.DisplayStore.EquipFuctionSetting: return Caption(language, "기능설정", "Function Setting", "Funktionseinstellung", "功能设置", "Настройка функций");
                case DataStore.DisplayStore.EquipUser: return Caption(language, "사용자", "User", "Benutzer", "用户", "Пользователь");
                case DataStore.DisplayStore.EquipTest: return Caption(language, "장비 테스트", "Equipment Test", "Gerätetest", "设备测试", "Тест оборудования");
                case DataStore.DisplayStore.EquipEngineer: return Caption(language, "엔지니어", "Engineer", "Techniker", "工程师", "Инженер");
                case DataStore.DisplayStore.InforAS: return Caption(language, "A/S", "A/S", "Service", "售后服务", "Сервис");
                case DataStore.DisplayStore.InforSystem: return Caption(language, "시스템 정보 1", "System Information 1", "Systeminformation 1", "系统信息 1", "Информация о системе 1");
                case DataStore.DisplayStore.InforSystem2: return Caption(language, "시스템 정보 2", "System Information 2", "Systeminformation 2", "系统信息 2", "Информация о системе 2");
                case DataStore.DisplayStore.InforSystem3: return Caption(language, "시스템 정보 3", "System Information 3", "Systeminformation 3", "系统信息 3", "Информация о системе 3");
                case DataStore.DisplayStore.SystemAutoZero: return Caption(language, "자동영점", "Auto Zero", "Auto-Null", "自动归零", "Автоноль");
                case DataStore.DisplayStore.SystemCalibration: return Caption(language, "중량조정", "Calibration", "Kalibrierung", "校准", "Калибровка");
                case DataStore.DisplayStore.SystemIOTest: return Caption(language, "I/O 테스트", "I/O Test", "E/A-Test", "I/O测试", "Тест I/O");
                case DataStore.DisplayStore.SystemJudgmentManual:
                case DataStore.DisplayStore.SystemJudgmentAuto:
                case DataStore.DisplayStore.SystemJudgmentSelect:
                    return Caption(language, "판정설정", "Judgment Setting", "Beurteilung", "判定设置", "Настройка оценки");
                case DataStore.DisplayStore.SystemExternalOutput: return Caption(language, "외부출력", "External Output", "Externer Ausgang", "外部输出", "Внешний выход");
                case DataStore.DisplayStore.SystemSorterSetting: return Caption(language, "선별기", "Sorter", "Sortierer", "分选器", "Сортировщик");
                case DataStore.DisplayStore.SystemBLDCMotorSetting: return Caption(language, "BLDC 모터", "BLDC Motor", "BLDC-Motor", "BLDC电机", "Двигатель BLDC");
                // An unlisted screen shows its enum member name, so the title still names it
                // without a translation.
                default: return display.ToString();
            }
        }

        /// <summary>Picks the text of the language; Czech and others get English.</summary>
        private static string Caption(DataStore.LanguageID language, string korean, string english, string german, string chinese, string russian)
        {
            // The string arguments are positional: every call site must pass them in the order
            // Korean, English, German, Chinese, Russian.
            switch (language)
            {
                case DataStore.LanguageID.Korean: return korean;
                case DataStore.LanguageID.German: return german;
                case DataStore.LanguageID.Chinese: return chinese;
                case DataStore.LanguageID.Russian: return russian;
                default: return english;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// All five side buttons share this handler. buttonBasic and any other sender fall through
        /// to Basic, and a click always goes to that menu's Help, even when the menu is already
        /// shown.
        /// </summary>
        private void buttonSideMenu_Click(object sender, EventArgs e)
        {
            if (sender == buttonConfiguration) DisplaySideMenu(DataStore.MenuSide.Configuration);
            else if (sender == buttonSystem) DisplaySideMenu(DataStore.MenuSide.System);
            else if (sender == buttonEquipment) DisplaySideMenu(DataStore.MenuSide.Equipment);
            else if (sender == buttonInformation) DisplaySideMenu(DataStore.MenuSide.Information);
            else DisplaySideMenu(DataStore.MenuSide.Basic);
        }

        /// <summary>
        /// Back to the main display: it marks itself as the current screen and sets Normal mode.
        /// </summary>
        private void buttonMainDisplay_Click(object sender, EventArgs e)
        {
            // Refreshes the main display before it is shown, so it first appears with the current
            // status.
            ParentForm.ChildFormMainDisplay.DisplayRefresh(ParentForm.CurrentSystemStatus);
            // The ChildFormStore value, cast to int, is the index of the main display's child form
            // in smartForm.
            ParentForm.smartForm.Show((int)ChildFormStore.ChildFormMainDisplay);
        }
        #endregion
    }
}
