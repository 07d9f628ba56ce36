using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB_0H.Controls;

namespace ITC81DB_0H.Forms
{
    /// <summary>
    /// The run screen (child form 1 of FormMain's SmartForm): a weight panel and one run screen
    /// chosen with the bottom buttons (DataStore.MainDisplayStore), Start and Stop for the main
    /// board, and Menu. FormMain hands its weight, product, barcode and status updates to this
    /// form, which passes them on to the hosted screens that show them.
    /// </summary>
    public partial class FormMainDisplay : Form
    {
        private FormMain m_ParentForm;

        /// <summary>The run screen shown below the weight panel.</summary>
        private DataStore.MainDisplayStore CurrentMainDisplay;

        #region Hosted screens
        public ControlMainDisplayStart MainDisplayStart;
        public ControlMainDisplayStartGraph MainDisplayStartGraph;
        public ControlMainDisplayStartList MainDisplayStartList;
        public ControlMainDisplayStopDataStatistics MainDisplayStopDataStatistics;
        public ControlMainDisplayMenu MainDisplayMenu;
        public ControlMainDisplayFeedback MainDisplayFeedback;
        public ControlMainDisplayWeightSmall MainDisplayWeightSmall;
        public ControlMainDisplayWeightBigScreen MainDisplayWeightBigScreen;
        #endregion

        public FormMainDisplay(FormMain parent)
        {
            InitializeComponent();

            // The screens read the language through ParentForm.ParentForm in their constructors,
            // so the parent is set before they are created.
            ParentForm = parent;

            CreateScreens();
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Hides Form.ParentForm: the screens reach FormMain as ParentForm.ParentForm.
        /// </summary>
        public new FormMain ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        #region Creation
        /// <summary>
        /// The middle area (90,65 710x468) holds a weight panel and a run screen. The designer
        /// heights pair them: the big weight panel (248) over the 220-high run screens, the small
        /// one (148) over the 320-high MainDisplayMenu.
        /// </summary>
        private void CreateScreens()
        {
            this.SuspendLayout();

            MainDisplayWeightBigScreen = new ControlMainDisplayWeightBigScreen(this);
            MainDisplayWeightSmall = new ControlMainDisplayWeightSmall(this);
            MainDisplayStart = new ControlMainDisplayStart(this);
            MainDisplayStartGraph = new ControlMainDisplayStartGraph(this);
            MainDisplayStartList = new ControlMainDisplayStartList(this);
            MainDisplayStopDataStatistics = new ControlMainDisplayStopDataStatistics(this);
            MainDisplayMenu = new ControlMainDisplayMenu(this);
            MainDisplayFeedback = new ControlMainDisplayFeedback(this);

            Place(MainDisplayWeightBigScreen, 65, 248);
            Place(MainDisplayWeightSmall, 65, 148);
            Place(MainDisplayStart, 313, 220);
            Place(MainDisplayStartGraph, 313, 220);
            Place(MainDisplayStartList, 313, 220);
            Place(MainDisplayStopDataStatistics, 313, 220);
            Place(MainDisplayFeedback, 313, 220);
            Place(MainDisplayMenu, 213, 320);

            this.ResumeLayout(false);
        }

        private void Place(Control screen, int top, int height)
        {
            screen.Location = new Point(90, top);
            screen.Size = new Size(710, height);
            screen.Visible = false;
            this.Controls.Add(screen);
        }

        private void DefaultSetting()
        {
            CurrentMainDisplay = DataStore.MainDisplayStore.DisplayStartBarGraph;
            // The feedback screen belongs to the OPT1 option board.
            buttonFeedback.Enabled = MainDisplayFeedback.IsUsingFeedback();
            // At boot the user is the one the Menu button would give without a password: every
            // right with login off, logged out with login on; the run screen follows that level.
            if (!ParentForm.SystemConfig1.IsLogin)
                ParentForm.SetUser(DataStore.UserGroup.Level4Developer);
            ShowScreen(CurrentMainDisplay);
            RefreshScreen(ParentForm.CurrentSystemStatus);
            ShowEquipmentStatus(ParentForm.CurrentSystemStatus.Equipment);
        }
        #endregion

        #region Public methods
        /// <summary>Sets the button captions for the current language.</summary>
        public void InitializeDesign()
        {
            DataStore.LanguageID language = ParentForm.SystemConfig1.Language;

            buttonStart.Text = Caption(language, "시작", "Start", "Start", "启动", "Пуск");
            buttonStop.Text = Caption(language, "정지", "Stop", "Stopp", "停止", "Стоп");
            buttonMenu.Text = Caption(language, "메뉴", "Menu", "Menü", "菜单", "Меню");
            buttonBarGraph.Text = Caption(language, "막대", "Bar", "Balken", "柱状", "Полоса");
            buttonLineGraph.Text = Caption(language, "그래프", "Graph", "Grafik", "图表", "График");
            buttonList.Text = Caption(language, "목록", "List", "Liste", "列表", "Список");
            buttonDataStatistics.Text = Caption(language, "통계", "Statistics", "Statistik", "统计", "Статистика");
            buttonStartMenu.Text = Caption(language, "설정", "Setting", "Einstellung", "设置", "Настройка");
            buttonFeedback.Text = Caption(language, "피드백", "Feedback", "Rückmeldung", "反馈", "Обратная связь");

            ShowEquipmentStatus(ParentForm.CurrentSystemStatus.Equipment);
        }

        /// <summary>
        /// Marks the main display as the current screen, sets Normal mode and refreshes the weight
        /// panel, the run screen and the product (called when coming back from the menu).
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.MainDisplay;
            ParentForm.SetDisplayMode(DataStore.DisplayMode.Normal);

            buttonFeedback.Enabled = MainDisplayFeedback.IsUsingFeedback();
            if (CurrentMainDisplay == DataStore.MainDisplayStore.DisplayFeedback && !buttonFeedback.Enabled)
                CurrentMainDisplay = DataStore.MainDisplayStore.DisplayStartBarGraph;

            ShowScreen(CurrentMainDisplay);
            RefreshScreen(status);
            UpdateCurrentProductDisplay(status.Equipment, ParentForm.CurrentProductItem, ParentForm.CurrentWeightData);
            ShowEquipmentStatus(status.Equipment);
            CurrentBottomMenuControlEnable(status.Equipment);
        }

        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            string text = string.Format("{0}  {1}", pItem.Number, pItem.Name);
            if (labelProduct.Text != text)
                labelProduct.Text = text;

            MainDisplayStart.UpdateCurrentProductDisplay(status, pItem, wData);
            MainDisplayStartGraph.UpdateCurrentProductDisplay(status, pItem, wData);
            MainDisplayWeightSmall.UpdateCurrentProductDisplay(status, pItem, wData);
            MainDisplayWeightBigScreen.UpdateCurrentProductDisplay(status, pItem, wData);
        }

        public void UpdateStartWeightDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            MainDisplayStart.UpdateStartWeightDisplay(status, wData);
            MainDisplayStartGraph.UpdateStartWeightDisplay(status, wData);
            MainDisplayWeightSmall.UpdateStartWeightDisplay(status, wData);
            MainDisplayWeightBigScreen.UpdateStartWeightDisplay(status, wData);
        }

        public void UpdateStopWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
        {
            MainDisplayWeightSmall.UpdateStopWeightDisplay(status, data);
            MainDisplayWeightBigScreen.UpdateStopWeightDisplay(status, data);
        }

        public void UpdateBarcodeDisplay(Barcode barcode)
        {
            MainDisplayWeightSmall.UpdateBarcodeDisplay(barcode);
            MainDisplayWeightBigScreen.UpdateBarcodeDisplay(barcode);
        }

        public void UpdateEthernetStatusDisplay(bool status)
        {
            MainDisplayWeightSmall.UpdateEthernetStatusDisplay(status);
            MainDisplayWeightBigScreen.UpdateEthernetStatusDisplay(status);
        }

        /// <summary>
        /// The board reported a start or stop (CBS/CBT): shows it, hands it to the screens that
        /// show it and sets the buttons.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
        {
            ShowEquipmentStatus(status);

            MainDisplayStart.UpdateEquipmentStatusDisplay(status);
            MainDisplayStartGraph.UpdateEquipmentStatusDisplay(status);
            MainDisplayWeightSmall.UpdateEquipmentStatusDisplay(status);
            MainDisplayWeightBigScreen.UpdateEquipmentStatusDisplay(status);

            CurrentBottomMenuControlEnable(status);
        }

        /// <summary>
        /// While the machine runs, Start and the way into the menu are locked; Stop stays usable in
        /// both states (after booting the board's real state is not known).
        /// </summary>
        public void CurrentBottomMenuControlEnable(DataStore.EquipmentStatus status)
        {
            bool stopped = (status != DataStore.EquipmentStatus.Start);

            buttonStart.Enabled = stopped;
            buttonMenu.Enabled = stopped;
            buttonStop.Enabled = true;
        }

        /// <summary>The product's limits changed: the bar of the run screen is rescaled.</summary>
        public void RescaleControl(ProductItem item)
        {
            MainDisplayStart.RescaleProgressBar(item);
        }

        /// <summary>
        /// Starts or stops the timer that shows the TCP server's connection (server mode) on the
        /// weight panels' Ethernet icon.
        /// </summary>
        public void TimerServer(bool enable)
        {
            timerServer.Enabled = enable;
        }
        #endregion

        #region Helpers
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

        /// <summary>Shows the run screen and the weight panel that goes with it.</summary>
        private void ShowScreen(DataStore.MainDisplayStore store)
        {
            CurrentMainDisplay = store;
            Control screen = ScreenOf(store);

            bool small = (store == DataStore.MainDisplayStore.DisplayStartMenu);
            MainDisplayWeightSmall.Visible = small;
            MainDisplayWeightBigScreen.Visible = !small;

            Control[] screens = { MainDisplayStart, MainDisplayStartGraph, MainDisplayStartList, MainDisplayStopDataStatistics, MainDisplayMenu, MainDisplayFeedback };
            foreach (Control s in screens)
                s.Visible = (s == screen);

            SmartButton selected = ButtonOf(store);
            SmartButton[] buttons = { buttonBarGraph, buttonLineGraph, buttonList, buttonDataStatistics, buttonStartMenu, buttonFeedback };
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
        }

        /// <summary>Refreshes the shown weight panel and run screen (those that have DisplayRefresh).</summary>
        private void RefreshScreen(SystemStatus status)
        {
            if (CurrentMainDisplay == DataStore.MainDisplayStore.DisplayStartMenu)
                MainDisplayWeightSmall.DisplayRefresh(status);
            else
                MainDisplayWeightBigScreen.DisplayRefresh(status);

            switch (CurrentMainDisplay)
            {
                case DataStore.MainDisplayStore.DisplayStartBarGraph: MainDisplayStart.DisplayRefresh(status); break;
                case DataStore.MainDisplayStore.DisplayStartLineGraph: MainDisplayStartGraph.DisplayRefresh(status); break;
                case DataStore.MainDisplayStore.DisplayStartMenu: MainDisplayMenu.DisplayRefresh(status); break;
                case DataStore.MainDisplayStore.DisplayFeedback: MainDisplayFeedback.DisplayRefresh(status); break;
                default: break;
            }
        }

        private Control ScreenOf(DataStore.MainDisplayStore store)
        {
            switch (store)
            {
                case DataStore.MainDisplayStore.DisplayStartLineGraph: return MainDisplayStartGraph;
                case DataStore.MainDisplayStore.DisplayStartList: return MainDisplayStartList;
                case DataStore.MainDisplayStore.DisplayStopDataStat: return MainDisplayStopDataStatistics;
                case DataStore.MainDisplayStore.DisplayStartMenu: return MainDisplayMenu;
                case DataStore.MainDisplayStore.DisplayFeedback: return MainDisplayFeedback;
                default: return MainDisplayStart;
            }
        }

        private SmartButton ButtonOf(DataStore.MainDisplayStore store)
        {
            switch (store)
            {
                case DataStore.MainDisplayStore.DisplayStartLineGraph: return buttonLineGraph;
                case DataStore.MainDisplayStore.DisplayStartList: return buttonList;
                case DataStore.MainDisplayStore.DisplayStopDataStat: return buttonDataStatistics;
                case DataStore.MainDisplayStore.DisplayStartMenu: return buttonStartMenu;
                case DataStore.MainDisplayStore.DisplayFeedback: return buttonFeedback;
                default: return buttonBarGraph;
            }
        }

        /// <summary>Picks the text of the language; Czech and others get English.</summary>
        private static string Caption(DataStore.LanguageID language, string korean, string english, string german, string chinese, string russian)
        {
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
        /// Start and Stop only ask the main board; its reply (CBS/CBT, FormMain.ReceiveCommandC)
        /// sets the equipment status and calls UpdateEquipmentStatusDisplay.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            ParentForm.TransferData(CommunicationCommand.Start, CommunicationID.MainBoard);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            ParentForm.TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
        }

        /// <summary>
        /// With login on, the menu opens only after one of the level passwords, and the screens
        /// follow that level; with login off there is no check and the user has every right.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            if (ParentForm.SystemConfig1.IsLogin)
            {
                ITC81DB_0H.DialogForms.DialogFormPasswordKeyPad pad = new ITC81DB_0H.DialogForms.DialogFormPasswordKeyPad(ParentForm.SystemConfig1.Language, ParentForm.CurrentSystemStatus.CurrentUserPasswordType);
                if (pad.ShowDialog() != DialogResult.OK)
                    return;
                ParentForm.SetUser(ParentForm.CurrentSystemStatus.CurrentUserPasswordType.Group);
            }
            else
                ParentForm.SetUser(DataStore.UserGroup.Level4Developer);

            ParentForm.ChildFormMenu.DisplayRefresh(ParentForm.CurrentSystemStatus);
            ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.smartForm.Show((int)ChildFormStore.ChildFormMenu);
        }

        private void buttonScreen_Click(object sender, EventArgs e)
        {
            DataStore.MainDisplayStore store;

            if (sender == buttonLineGraph) store = DataStore.MainDisplayStore.DisplayStartLineGraph;
            else if (sender == buttonList) store = DataStore.MainDisplayStore.DisplayStartList;
            else if (sender == buttonDataStatistics) store = DataStore.MainDisplayStore.DisplayStopDataStat;
            else if (sender == buttonStartMenu) store = DataStore.MainDisplayStore.DisplayStartMenu;
            else if (sender == buttonFeedback) store = DataStore.MainDisplayStore.DisplayFeedback;
            else store = DataStore.MainDisplayStore.DisplayStartBarGraph;

            ShowScreen(store);
            RefreshScreen(ParentForm.CurrentSystemStatus);
        }

        /// <summary>
        /// Server mode: shows whether a client is connected to the running TCP server. The timer
        /// stops itself when the server is no longer running.
        /// </summary>
        private void timerServer_Tick(object sender, EventArgs e)
        {
            SmartTCPMultiServer server = ParentForm.smartTCPMultiServer;
            bool connected = server.IsStart && server.ClientInfoList != null && server.ClientInfoList.Length > 0;

            UpdateEthernetStatusDisplay(connected);

            if (!server.IsStart)
                timerServer.Enabled = false;
        }
        #endregion
    }
}
