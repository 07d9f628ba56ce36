/*
 * Provides the engineer settings page of the menu: toggle buttons, drop-down lists and a tappable
 * length label that edit the main form's SystemConfig1, SystemConfig2 and CurrentSystemParameter1.
 * The constructor builds the widgets, stores the owning FormMenu, then applies language texts and
 * images and fills the fixed format lists, in that order because the language step reads the
 * configuration through the owner. DisplayRefresh copies the stored values into the widgets,
 * detaching each list's change handler while it does so, so that showing a value never writes it
 * back. Each handler takes the opposite path: it writes the new value into the shared
 * configuration object and saves it to file, and the equipment type and option board handlers also
 * send to the board and refresh other menu pages.
 */
namespace ITC81DB_0H.Controls
{
    using static ITC81DB_0H.DataStore;
    using ITC81DB_0H.DialogForms;
    using ITC81DB_0H.Forms;
    using ITC81DB_0H_ImageDll;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using SmartX;

    /// <summary>
    /// Every setting is reached through ParentForm.ParentForm, the main form that owns the
    /// configuration objects, the log files and the save and transfer methods; this control keeps
    /// no setting of its own.
    /// </summary>
    public class ControlCenterEquipEngineer : UserControl
    {
        /// <summary>
        /// Backing store for ParentForm; the constructor sets it before any step that reads it.
        /// </summary>
        private FormMenu m_ParentForm;
        private IContainer components;
        private SmartButton buttonCapture;
        private SmartButton buttonGraph;
        private SmartGroupBox smartGroupBox1;
        private SmartLabel labelTitleCommunicationLog;
        private SmartButton buttonCommunicationLog;
        private SmartLabel labelTitleEquipmentType;
        private ComboBox comboBoxEquipmentType;
        private SmartLabel labelTitleCommunicationOption;
        private SmartButton buttonCommunicationOption;
        /// <summary>
        /// Public, unlike the other widgets; it shows SystemConfig2.ConveyorLength and opens the
        /// keypad when tapped, though the designer starts it hidden.
        /// </summary>
        public SmartLabel labelConveyorLength;
        private SmartLabel labelTitleConveyorLength;
        private ComboBox comboBoxStatisticsPrintFormat;
        private SmartLabel labelTitleStatPrintFormat;
        private ComboBox comboBoxFilenameExtension;
        private SmartLabel labelTitleFileNameExtension;
        private SmartLabel labelTitleBarcode;
        private SmartButton buttonBarcode;
        private ComboBox comboBoxDataBackupFormat;
        private SmartLabel labelTitleDataBackupFormat;
        private ComboBox comboBoxOptionBoard;
        private SmartLabel labelTitleOptionBoard;

        /// <summary>
        /// InitializeComponent must run first so the widgets exist, and ParentForm must be set
        /// before InitializeDesign, which reads the language and title through it. Stored values
        /// are not shown until DisplayRefresh is called.
        /// </summary>
        public ControlCenterEquipEngineer(FormMenu parent)
        {
            this.InitializeComponent();
            this.ParentForm = parent;
            this.InitializeDesign();
            // Fills the data backup format, file name extension and statistics print format lists,
            // whose item positions are the integers kept in the configuration.
            this.DefaultSetting();
        }

        /// <summary>
        /// Saves a screen grab as a JPEG in the data backup folder, named from the unit serial
        /// number; for serial number 123 the name ends in 123_EngineerSetting.jpg, so every capture
        /// on a unit writes the same path.
        /// </summary>
        private void buttonCapture_Click(object sender, EventArgs e)
        {
            string fileName = "";
            Bitmap image = new Bitmap(800, 480);
            image = GalnetixGraphics.CopyFromScreen();
            // The folder string is joined to the file name with no separator added, so it must
            // already end in one.
            fileName = string.Format("{0}{1}_EngineerSetting.jpg", this.ParentForm.ParentForm.PathDataBackupFolder, this.ParentForm.ParentForm.SystemConfig1.SerialNumber);
            image.Save(fileName, ImageFormat.Jpeg);
        }

        /// <summary>
        /// The button holds its state (MAINTAIN mode), so ButtonStatus here is the state the press
        /// left it in: DOWN starts both the communication log and the check log on the main form's
        /// UART buffer, UP stops both. UpdateParameterDisplay reads IsCommunicationLogOpen back to
        /// draw the button.
        /// </summary>
        private void buttonCommunicationLog_Click(object sender, EventArgs e)
        {
            if (this.buttonCommunicationLog.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                // Closing before opening means Open never runs on a log still open from an earlier
                // press.
                this.ParentForm.ParentForm.smartFileCommunicationLog.Close();
                this.ParentForm.ParentForm.smartFileCommunicationLog.Open(this.ParentForm.ParentForm.BufferSmartUart);
                this.ParentForm.ParentForm.IsCommunicationLogOpen = true;
                // The check log has no switch of its own; it follows this one, as data backup
                // closes both.
                this.ParentForm.ParentForm.smartFileCheckLog.Close();
                this.ParentForm.ParentForm.smartFileCheckLog.Open(this.ParentForm.ParentForm.BufferSmartUart);
                this.ParentForm.ParentForm.IsErrorLogOpen = true;
            }
            else
            {
                // Both logs are closed and both flags cleared together, keeping the pair in step
                // with the single button.
                this.ParentForm.ParentForm.smartFileCommunicationLog.Close();
                this.ParentForm.ParentForm.IsCommunicationLogOpen = false;
                this.ParentForm.ParentForm.smartFileCheckLog.Close();
                this.ParentForm.ParentForm.IsErrorLogOpen = false;
            }
        }

        /// <summary>
        /// DOWN turns the communication option on and UP turns it off. The flag is set and saved to
        /// the second configuration file, then the serial and Ethernet settings pages are both told
        /// to change mode, on every press whichever way it went.
        /// </summary>
        private void buttonCommunicationOption_Click(object sender, EventArgs e)
        {
            if (this.buttonCommunicationOption.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                this.ParentForm.ParentForm.SystemConfig2.IsCommunicationOption = true;
            }
            else
            {
                this.ParentForm.ParentForm.SystemConfig2.IsCommunicationOption = false;
            }
            this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.ChangeCommunicationMode();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiEthernet.ChangeCommunicationMode();
        }
        /// <summary>
        /// Releases the designer container's components only on an explicit Dispose, then lets the
        /// base control dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Change handlers are detached around each refill because clearing a list that has a
        /// selection changes SelectedIndex and would otherwise run the handler, saving a -1
        /// position to the configuration file.
        /// </summary>
        private void DefaultSetting()
        {
            this.comboBoxDataBackupFormat.SelectedIndexChanged -= new EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            this.comboBoxDataBackupFormat.Items.Clear();
            // Item order is the stored value: position 0 is STD1 and position 1 is OPT1, matching
            // what UpdateParameterDisplay selects from SystemConfig1.
            this.comboBoxDataBackupFormat.Items.Add("STD1");
            this.comboBoxDataBackupFormat.Items.Add("OPT1");
            this.comboBoxDataBackupFormat.SelectedIndexChanged += new EventHandler(this.comboBoxFormat_SelectedIndexChanged);

            this.comboBoxFilenameExtension.SelectedIndexChanged -= new EventHandler(this.comboBoxFilenameExtension_SelectedIndexChanged);
            this.comboBoxFilenameExtension.Items.Clear();
            // CSV is position 0 and TXT position 1, the value kept in
            // SystemConfig2.FileNameExtension.
            this.comboBoxFilenameExtension.Items.Add("CSV");
            this.comboBoxFilenameExtension.Items.Add("TXT");
            this.comboBoxFilenameExtension.SelectedIndexChanged += new EventHandler(this.comboBoxFilenameExtension_SelectedIndexChanged);

            this.comboBoxStatisticsPrintFormat.SelectedIndexChanged -= new EventHandler(this.comboBoxStatisticsPrintFormat_SelectedIndexChanged);
            this.comboBoxStatisticsPrintFormat.Items.Clear();
            this.comboBoxStatisticsPrintFormat.Items.Add("STD1");
            this.comboBoxStatisticsPrintFormat.Items.Add("OPT1");
            this.comboBoxStatisticsPrintFormat.SelectedIndexChanged += new EventHandler(this.comboBoxStatisticsPrintFormat_SelectedIndexChanged);
        }

        /// <summary>
        /// Pushes stored values into the widgets. Every list change here is made with its handler
        /// detached, so redrawing the page never saves or transmits anything; lists other than
        /// equipment type are only touched when their position differs from the stored one.
        /// </summary>
        private void UpdateParameterDisplay(SystemConfigurationItem1 item, SystemConfigurationItem2 item2, SystemParameter1 parameter)
        {
            int index = 0;
            string value = "";

            // Unlike the other lists, this handler is detached unconditionally, since the switch
            // always assigns a position even when it equals the current one.
            this.comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
            // EquipmentType is a numeric string code, not a list position: code 0 selects item 0,
            // 6 selects item 1 and 4 selects item 2, the inverse of
            // comboBoxEquipmentType_SelectedIndexChanged. Any other number falls back to item 0,
            // and a non-numeric string makes int.Parse throw.
            switch (int.Parse(parameter.EquipmentType))
            {
                case 0:
                    this.comboBoxEquipmentType.SelectedIndex = 0;
                    break;

                case 4:
                    this.comboBoxEquipmentType.SelectedIndex = 2;
                    break;

                case 6:
                    this.comboBoxEquipmentType.SelectedIndex = 1;
                    break;

                default:
                    this.comboBoxEquipmentType.SelectedIndex = 0;
                    break;
            }
            this.comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);

            // The communication option button is down exactly when IsCommunicationOption is true,
            // the same meaning buttonCommunicationOption_Click writes back.
            if (item2.IsCommunicationOption)
            {
                this.buttonCommunicationOption.ButtonDown();
            }
            else
            {
                this.buttonCommunicationOption.ButtonUp();
            }

            // Conveyor length is drawn from SystemConfig2 and rewritten only when the text
            // differs, even though the designer leaves the label hidden.
            value = item2.ConveyorLength.ToString();
            if (this.labelConveyorLength.Text != value)
            {
                this.labelConveyorLength.Text = value;
            }

            // The log button mirrors the main form's run-time flag rather than a saved setting, so
            // it shows whether the logs are open now.
            if (!this.ParentForm.ParentForm.IsCommunicationLogOpen)
            {
                this.buttonCommunicationLog.ButtonUp();
            }
            else
            {
                this.buttonCommunicationLog.ButtonDown();
            }

            // After trimming, the OptionBoard number is used directly as the list position, so it
            // must be 0, 1 or 2 to fit the three items InitializeDesign adds; for example 2
            // selects OPT2, and a larger number makes the SelectedIndex assignment throw.
            index = int.Parse(parameter.OptionBoard.Trim());
            if (this.comboBoxOptionBoard.SelectedIndex != index)
            {
                this.comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.comboBoxOptionBoard.SelectedIndex = index;
                this.comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
            }

            // DatabackupFormat, FileNameExtension and StatisticsPrintFormat are list positions
            // stored as integers and assigned as they are; each must be 0 or 1 for the two-item
            // lists that DefaultSetting builds.
            index = item.DatabackupFormat;
            if (this.comboBoxDataBackupFormat.SelectedIndex != index)
            {
                this.comboBoxDataBackupFormat.SelectedIndexChanged -= new EventHandler(this.comboBoxFormat_SelectedIndexChanged);
                this.comboBoxDataBackupFormat.SelectedIndex = index;
                this.comboBoxDataBackupFormat.SelectedIndexChanged += new EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            }

            index = item2.FileNameExtension;
            if (this.comboBoxFilenameExtension.SelectedIndex != index)
            {
                this.comboBoxFilenameExtension.SelectedIndexChanged -= new EventHandler(this.comboBoxFilenameExtension_SelectedIndexChanged);
                this.comboBoxFilenameExtension.SelectedIndex = index;
                this.comboBoxFilenameExtension.SelectedIndexChanged += new EventHandler(this.comboBoxFilenameExtension_SelectedIndexChanged);
            }

            index = item.StatisticsPrintFormat;
            if (this.comboBoxStatisticsPrintFormat.SelectedIndex != index)
            {
                this.comboBoxStatisticsPrintFormat.SelectedIndexChanged -= new EventHandler(this.comboBoxStatisticsPrintFormat_SelectedIndexChanged);
                this.comboBoxStatisticsPrintFormat.SelectedIndex = index;
                this.comboBoxStatisticsPrintFormat.SelectedIndexChanged += new EventHandler(this.comboBoxStatisticsPrintFormat_SelectedIndexChanged);
            }

            // Barcode button down means barcode enabled; buttonBarcode_Click reads the same
            // meaning back.
            if (!item.IsBarcodeEnable)
            {
                this.buttonBarcode.ButtonUp();
            }
            else
            {
                this.buttonBarcode.ButtonDown();
            }
        }

        /// <summary>
        /// Entry point when this page is shown: it records the page as the current display, puts
        /// the main form in menu mode, redraws the title, then loads the values from the main
        /// form's configuration and parameter objects.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.EquipEngineer;
            this.ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
            this.UpdateParameterDisplay(this.ParentForm.ParentForm.SystemConfig1, this.ParentForm.ParentForm.SystemConfig2, this.ParentForm.ParentForm.CurrentSystemParameter1);
        }

        /// <summary>
        /// Designer layout: one 710 by 470 group box holds every widget, with title labels in a
        /// column at x 130 and inputs at x 0x191. Equipment type, option board and conveyor length
        /// start with Visible set to false, along with their titles.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ITC81DB_0H.Controls.ControlCenterEquipEngineer));
            this.smartGroupBox1 = new SmartGroupBox();
            this.labelConveyorLength = new SmartLabel();
            this.labelTitleConveyorLength = new SmartLabel();
            this.comboBoxStatisticsPrintFormat = new ComboBox();
            this.labelTitleStatPrintFormat = new SmartLabel();
            this.comboBoxFilenameExtension = new ComboBox();
            this.labelTitleFileNameExtension = new SmartLabel();
            this.labelTitleBarcode = new SmartLabel();
            this.buttonBarcode = new SmartButton();
            this.comboBoxDataBackupFormat = new ComboBox();
            this.labelTitleDataBackupFormat = new SmartLabel();
            this.comboBoxOptionBoard = new ComboBox();
            this.labelTitleOptionBoard = new SmartLabel();
            this.labelTitleCommunicationOption = new SmartLabel();
            this.buttonCommunicationOption = new SmartButton();
            this.comboBoxEquipmentType = new ComboBox();
            this.buttonCapture = new SmartButton();
            this.labelTitleCommunicationLog = new SmartLabel();
            this.buttonCommunicationLog = new SmartButton();
            this.labelTitleEquipmentType = new SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.smartGroupBox1.BackColor = Color.FromArgb(0x2e, 0x2e, 0x2e);
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelConveyorLength);
            this.smartGroupBox1.Controls.Add(this.labelTitleConveyorLength);
            this.smartGroupBox1.Controls.Add(this.comboBoxStatisticsPrintFormat);
            this.smartGroupBox1.Controls.Add(this.labelTitleStatPrintFormat);
            this.smartGroupBox1.Controls.Add(this.comboBoxFilenameExtension);
            this.smartGroupBox1.Controls.Add(this.labelTitleFileNameExtension);
            this.smartGroupBox1.Controls.Add(this.labelTitleBarcode);
            this.smartGroupBox1.Controls.Add(this.buttonBarcode);
            this.smartGroupBox1.Controls.Add(this.comboBoxDataBackupFormat);
            this.smartGroupBox1.Controls.Add(this.labelTitleDataBackupFormat);
            this.smartGroupBox1.Controls.Add(this.comboBoxOptionBoard);
            this.smartGroupBox1.Controls.Add(this.labelTitleOptionBoard);
            this.smartGroupBox1.Controls.Add(this.labelTitleCommunicationOption);
            this.smartGroupBox1.Controls.Add(this.buttonCommunicationOption);
            this.smartGroupBox1.Controls.Add(this.comboBoxEquipmentType);
            this.smartGroupBox1.Controls.Add(this.buttonCapture);
            this.smartGroupBox1.Controls.Add(this.labelTitleCommunicationLog);
            this.smartGroupBox1.Controls.Add(this.buttonCommunicationLog);
            this.smartGroupBox1.Controls.Add(this.labelTitleEquipmentType);
            this.smartGroupBox1.FrameLineColor1 = Color.FromArgb(0x51, 0x9f, 0xc6);
            this.smartGroupBox1.FrameLineColor2 = Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartGroupBox.FRAMESTYLES.COLOR1;
            this.smartGroupBox1.Image = (Image) resources.GetObject("smartGroupBox1.Image");
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new Size(710, 470);
            this.smartGroupBox1.TabIndex = 3;
            this.smartGroupBox1.TextColor = Color.Black;
            this.labelConveyorLength.BackColor = SystemColors.Window;
            this.labelConveyorLength.BackPictureBox = null;
            this.labelConveyorLength.BackPictureBox1 = null;
            this.labelConveyorLength.BackPictureBox2 = null;
            this.labelConveyorLength.BorderColor = Color.Black;
            this.labelConveyorLength.BorderStyle = BorderStyle.FixedSingle;
            this.labelConveyorLength.Font = new Font("Arial", 14f, FontStyle.Bold);
            this.labelConveyorLength.InitVisible = true;
            this.labelConveyorLength.LineSpacing = 0f;
            this.labelConveyorLength.Location = new Point(0x191, 0x76);
            this.labelConveyorLength.Name = "labelConveyorLength";
            this.labelConveyorLength.Size = new Size(120, 0x1c);
            this.labelConveyorLength.TabIndex = 0xd0;
            this.labelConveyorLength.Text = "100";
            this.labelConveyorLength.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelConveyorLength.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelConveyorLength.Visible = false;
            this.labelConveyorLength.Wordwrap = true;
            this.labelConveyorLength.Click += new EventHandler(this.labelConveyorLength_Click);
            this.labelTitleConveyorLength.BackPictureBox1 = null;
            this.labelTitleConveyorLength.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleConveyorLength.BorderColor = Color.Black;
            this.labelTitleConveyorLength.BorderStyle = BorderStyle.None;
            this.labelTitleConveyorLength.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelTitleConveyorLength.ForeColor = Color.White;
            this.labelTitleConveyorLength.InitVisible = true;
            this.labelTitleConveyorLength.LineSpacing = 0f;
            this.labelTitleConveyorLength.Location = new Point(130, 0x76);
            this.labelTitleConveyorLength.Name = "labelTitleConveyorLength";
            this.labelTitleConveyorLength.Size = new Size(0x109, 0x1c);
            this.labelTitleConveyorLength.TabIndex = 0xcf;
            this.labelTitleConveyorLength.Text = "컨베어 길이";
            this.labelTitleConveyorLength.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleConveyorLength.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleConveyorLength.Visible = false;
            this.labelTitleConveyorLength.Wordwrap = true;
            this.comboBoxStatisticsPrintFormat.Font = new Font("새굴림", 14f, FontStyle.Bold);
            this.comboBoxStatisticsPrintFormat.Location = new Point(0x191, 0x112);
            this.comboBoxStatisticsPrintFormat.Name = "comboBoxStatisticsPrintFormat";
            this.comboBoxStatisticsPrintFormat.Size = new Size(120, 0x1c);
            this.comboBoxStatisticsPrintFormat.TabIndex = 0xce;
            this.comboBoxStatisticsPrintFormat.SelectedIndexChanged += new EventHandler(this.comboBoxStatisticsPrintFormat_SelectedIndexChanged);
            this.labelTitleStatPrintFormat.BackPictureBox1 = null;
            this.labelTitleStatPrintFormat.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleStatPrintFormat.BorderColor = Color.Black;
            this.labelTitleStatPrintFormat.BorderStyle = BorderStyle.None;
            this.labelTitleStatPrintFormat.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelTitleStatPrintFormat.ForeColor = Color.White;
            this.labelTitleStatPrintFormat.InitVisible = true;
            this.labelTitleStatPrintFormat.LineSpacing = 0f;
            this.labelTitleStatPrintFormat.Location = new Point(130, 0x112);
            this.labelTitleStatPrintFormat.Name = "labelTitleStatPrintFormat";
            this.labelTitleStatPrintFormat.Size = new Size(0x109, 0x1c);
            this.labelTitleStatPrintFormat.TabIndex = 0xcd;
            this.labelTitleStatPrintFormat.Text = "데이터집계 출력 포맷";
            this.labelTitleStatPrintFormat.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleStatPrintFormat.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleStatPrintFormat.Wordwrap = false;
            this.comboBoxFilenameExtension.Font = new Font("새굴림", 14f, FontStyle.Bold);
            this.comboBoxFilenameExtension.Location = new Point(0x191, 0xce);
            this.comboBoxFilenameExtension.Name = "comboBoxFilenameExtension";
            this.comboBoxFilenameExtension.Size = new Size(120, 0x1c);
            this.comboBoxFilenameExtension.TabIndex = 0xcc;
            this.comboBoxFilenameExtension.SelectedIndexChanged += new EventHandler(this.comboBoxFilenameExtension_SelectedIndexChanged);
            this.labelTitleFileNameExtension.BackPictureBox1 = null;
            this.labelTitleFileNameExtension.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleFileNameExtension.BorderColor = Color.Black;
            this.labelTitleFileNameExtension.BorderStyle = BorderStyle.None;
            this.labelTitleFileNameExtension.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelTitleFileNameExtension.ForeColor = Color.White;
            this.labelTitleFileNameExtension.InitVisible = true;
            this.labelTitleFileNameExtension.LineSpacing = 0f;
            this.labelTitleFileNameExtension.Location = new Point(130, 0xce);
            this.labelTitleFileNameExtension.Name = "labelTitleFileNameExtension";
            this.labelTitleFileNameExtension.Size = new Size(0x109, 0x1c);
            this.labelTitleFileNameExtension.TabIndex = 0xcb;
            this.labelTitleFileNameExtension.Text = "데이터백업 확장자";
            this.labelTitleFileNameExtension.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleFileNameExtension.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleFileNameExtension.Wordwrap = false;
            this.labelTitleBarcode.BackPictureBox1 = null;
            this.labelTitleBarcode.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleBarcode.BorderColor = Color.Black;
            this.labelTitleBarcode.BorderStyle = BorderStyle.None;
            this.labelTitleBarcode.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelTitleBarcode.ForeColor = Color.White;
            this.labelTitleBarcode.InitVisible = true;
            this.labelTitleBarcode.LineSpacing = 0f;
            this.labelTitleBarcode.Location = new Point(130, 0x134);
            this.labelTitleBarcode.Name = "labelTitleBarcode";
            this.labelTitleBarcode.Size = new Size(0x109, 0x1c);
            this.labelTitleBarcode.TabIndex = 0xca;
            this.labelTitleBarcode.Text = "바코드";
            this.labelTitleBarcode.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleBarcode.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleBarcode.Wordwrap = false;
            this.buttonBarcode.BackPictureBox = null;
            this.buttonBarcode.BackPictureBox1 = null;
            this.buttonBarcode.BackPictureBox2 = null;
            this.buttonBarcode.ButtonColor = Color.Gray;
            this.buttonBarcode.ButtonImageAutoSize = true;
            this.buttonBarcode.ColorKeySamplePosition = new Point(0, 0);
            this.buttonBarcode.DisableImage = null;
            this.buttonBarcode.DownImage = (Image) resources.GetObject("buttonBarcode.DownImage");
            this.buttonBarcode.GroupID = 0;
            this.buttonBarcode.InitVisible = true;
            this.buttonBarcode.Location = new Point(0x191, 0x134);
            this.buttonBarcode.Mode = SmartButton.BUTTONMODE.MAINTAIN;
            this.buttonBarcode.Name = "buttonBarcode";
            this.buttonBarcode.NestedClickEventPrevent = false;
            this.buttonBarcode.OutlinePixel = 1;
            this.buttonBarcode.RepeatInterval = 200;
            this.buttonBarcode.RepeatIntervalAccelerate = null;
            this.buttonBarcode.SafeInterval = 200;
            this.buttonBarcode.Size = new Size(80, 0x1c);
            this.buttonBarcode.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonBarcode.TabIndex = 0xc9;
            this.buttonBarcode.TextColor = Color.Black;
            this.buttonBarcode.TextDownColor = Color.White;
            this.buttonBarcode.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonBarcode.TextLocation = new Point(0, 0);
            this.buttonBarcode.TextVAlign = SmartButton.TextVerAlign.CENTER;
            this.buttonBarcode.UpImage = (Image) resources.GetObject("buttonBarcode.UpImage");
            this.buttonBarcode.Click += new EventHandler(this.buttonBarcode_Click);
            this.comboBoxDataBackupFormat.Font = new Font("새굴림", 14f, FontStyle.Bold);
            this.comboBoxDataBackupFormat.Location = new Point(0x191, 240);
            this.comboBoxDataBackupFormat.Name = "comboBoxDataBackupFormat";
            this.comboBoxDataBackupFormat.Size = new Size(120, 0x1c);
            this.comboBoxDataBackupFormat.TabIndex = 200;
            this.comboBoxDataBackupFormat.SelectedIndexChanged += new EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            this.labelTitleDataBackupFormat.BackPictureBox1 = null;
            this.labelTitleDataBackupFormat.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleDataBackupFormat.BorderColor = Color.Black;
            this.labelTitleDataBackupFormat.BorderStyle = BorderStyle.None;
            this.labelTitleDataBackupFormat.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelTitleDataBackupFormat.ForeColor = Color.White;
            this.labelTitleDataBackupFormat.InitVisible = true;
            this.labelTitleDataBackupFormat.LineSpacing = 0f;
            this.labelTitleDataBackupFormat.Location = new Point(130, 240);
            this.labelTitleDataBackupFormat.Name = "labelTitleDataBackupFormat";
            this.labelTitleDataBackupFormat.Size = new Size(0x109, 0x1c);
            this.labelTitleDataBackupFormat.TabIndex = 0xc7;
            this.labelTitleDataBackupFormat.Text = "데이터백업 포맷";
            this.labelTitleDataBackupFormat.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleDataBackupFormat.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleDataBackupFormat.Wordwrap = false;
            this.comboBoxOptionBoard.Font = new Font("새굴림", 14f, FontStyle.Bold);
            this.comboBoxOptionBoard.Location = new Point(0x191, 0xac);
            this.comboBoxOptionBoard.Name = "comboBoxOptionBoard";
            this.comboBoxOptionBoard.Size = new Size(120, 0x1c);
            this.comboBoxOptionBoard.TabIndex = 0xc6;
            this.comboBoxOptionBoard.Visible = false;
            this.comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
            this.labelTitleOptionBoard.BackPictureBox1 = null;
            this.labelTitleOptionBoard.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleOptionBoard.BorderColor = Color.Black;
            this.labelTitleOptionBoard.BorderStyle = BorderStyle.None;
            this.labelTitleOptionBoard.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelTitleOptionBoard.ForeColor = Color.White;
            this.labelTitleOptionBoard.InitVisible = true;
            this.labelTitleOptionBoard.LineSpacing = 0f;
            this.labelTitleOptionBoard.Location = new Point(130, 0xac);
            this.labelTitleOptionBoard.Name = "labelTitleOptionBoard";
            this.labelTitleOptionBoard.Size = new Size(0x109, 0x1c);
            this.labelTitleOptionBoard.TabIndex = 0xc5;
            this.labelTitleOptionBoard.Text = "옵션보드";
            this.labelTitleOptionBoard.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleOptionBoard.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleOptionBoard.Visible = false;
            this.labelTitleOptionBoard.Wordwrap = false;
            this.labelTitleCommunicationOption.BackPictureBox1 = null;
            this.labelTitleCommunicationOption.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleCommunicationOption.BorderColor = Color.Black;
            this.labelTitleCommunicationOption.BorderStyle = BorderStyle.None;
            this.labelTitleCommunicationOption.Font = new Font("새굴림", 12f, FontStyle.Bold);
            this.labelTitleCommunicationOption.ForeColor = Color.White;
            this.labelTitleCommunicationOption.InitVisible = true;
            this.labelTitleCommunicationOption.LineSpacing = 0f;
            this.labelTitleCommunicationOption.Location = new Point(130, 0x54);
            this.labelTitleCommunicationOption.Name = "labelTitleCommunicationOption";
            this.labelTitleCommunicationOption.Size = new Size(0x109, 0x1c);
            this.labelTitleCommunicationOption.TabIndex = 0xc4;
            this.labelTitleCommunicationOption.Text = "통신모드 옵션 사용";
            this.labelTitleCommunicationOption.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleCommunicationOption.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleCommunicationOption.Wordwrap = false;
            this.buttonCommunicationOption.BackPictureBox = null;
            this.buttonCommunicationOption.BackPictureBox1 = null;
            this.buttonCommunicationOption.BackPictureBox2 = null;
            this.buttonCommunicationOption.ButtonColor = Color.Gray;
            this.buttonCommunicationOption.ButtonImageAutoSize = true;
            this.buttonCommunicationOption.ColorKeySamplePosition = new Point(0, 0);
            this.buttonCommunicationOption.DisableImage = null;
            this.buttonCommunicationOption.DownImage = (Image) resources.GetObject("buttonCommunicationOption.DownImage");
            this.buttonCommunicationOption.GroupID = 0;
            this.buttonCommunicationOption.InitVisible = true;
            this.buttonCommunicationOption.Location = new Point(0x191, 0x54);
            this.buttonCommunicationOption.Mode = SmartButton.BUTTONMODE.MAINTAIN;
            this.buttonCommunicationOption.Name = "buttonCommunicationOption";
            this.buttonCommunicationOption.NestedClickEventPrevent = false;
            this.buttonCommunicationOption.OutlinePixel = 1;
            this.buttonCommunicationOption.RepeatInterval = 200;
            this.buttonCommunicationOption.RepeatIntervalAccelerate = null;
            this.buttonCommunicationOption.SafeInterval = 200;
            this.buttonCommunicationOption.Size = new Size(80, 0x1c);
            this.buttonCommunicationOption.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonCommunicationOption.TabIndex = 0xc3;
            this.buttonCommunicationOption.TextColor = Color.Black;
            this.buttonCommunicationOption.TextDownColor = Color.White;
            this.buttonCommunicationOption.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonCommunicationOption.TextLocation = new Point(0, 0);
            this.buttonCommunicationOption.TextVAlign = SmartButton.TextVerAlign.CENTER;
            this.buttonCommunicationOption.UpImage = (Image) resources.GetObject("buttonCommunicationOption.UpImage");
            this.buttonCommunicationOption.Click += new EventHandler(this.buttonCommunicationOption_Click);
            this.comboBoxEquipmentType.Font = new Font("새굴림", 14f, FontStyle.Bold);
            this.comboBoxEquipmentType.Location = new Point(0x191, 50);
            this.comboBoxEquipmentType.Name = "comboBoxEquipmentType";
            this.comboBoxEquipmentType.Size = new Size(180, 0x1c);
            this.comboBoxEquipmentType.TabIndex = 0xbe;
            this.comboBoxEquipmentType.Visible = false;
            this.comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
            this.buttonCapture.BackPictureBox = null;
            this.buttonCapture.BackPictureBox1 = null;
            this.buttonCapture.BackPictureBox2 = null;
            this.buttonCapture.ButtonColor = Color.Gray;
            this.buttonCapture.ButtonImageAutoSize = true;
            this.buttonCapture.ColorKeySamplePosition = new Point(0, 0);
            this.buttonCapture.DisableImage = null;
            this.buttonCapture.DownImage = null;
            this.buttonCapture.GroupID = 0;
            this.buttonCapture.InitVisible = true;
            this.buttonCapture.Location = new Point(0x189, 0x1b3);
            this.buttonCapture.Mode = SmartButton.BUTTONMODE.CLICK;
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.NestedClickEventPrevent = false;
            this.buttonCapture.OutlinePixel = 1;
            this.buttonCapture.RepeatInterval = 200;
            this.buttonCapture.RepeatIntervalAccelerate = null;
            this.buttonCapture.SafeInterval = 200;
            this.buttonCapture.Size = new Size(0x58, 0x1c);
            this.buttonCapture.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonCapture.TabIndex = 0xbd;
            this.buttonCapture.Text = "Capture";
            this.buttonCapture.TextColor = Color.Black;
            this.buttonCapture.TextDownColor = Color.White;
            this.buttonCapture.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonCapture.TextLocation = new Point(0, 0);
            this.buttonCapture.TextVAlign = SmartButton.TextVerAlign.CENTER;
            this.buttonCapture.UpImage = null;
            this.buttonCapture.Click += new EventHandler(this.buttonCapture_Click);
            this.labelTitleCommunicationLog.BackPictureBox1 = null;
            this.labelTitleCommunicationLog.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleCommunicationLog.BorderColor = Color.Black;
            this.labelTitleCommunicationLog.BorderStyle = BorderStyle.None;
            this.labelTitleCommunicationLog.Font = new Font("새굴림", 12f, FontStyle.Bold);
            this.labelTitleCommunicationLog.ForeColor = Color.White;
            this.labelTitleCommunicationLog.InitVisible = true;
            this.labelTitleCommunicationLog.LineSpacing = 0f;
            this.labelTitleCommunicationLog.Location = new Point(0x207, 0x1b3);
            this.labelTitleCommunicationLog.Name = "labelTitleCommunicationLog";
            this.labelTitleCommunicationLog.Size = new Size(100, 30);
            this.labelTitleCommunicationLog.TabIndex = 0x98;
            this.labelTitleCommunicationLog.Text = "통신로그";
            this.labelTitleCommunicationLog.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleCommunicationLog.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleCommunicationLog.Wordwrap = false;
            this.buttonCommunicationLog.BackPictureBox = null;
            this.buttonCommunicationLog.BackPictureBox1 = null;
            this.buttonCommunicationLog.BackPictureBox2 = null;
            this.buttonCommunicationLog.ButtonColor = Color.Gray;
            this.buttonCommunicationLog.ButtonImageAutoSize = true;
            this.buttonCommunicationLog.ColorKeySamplePosition = new Point(0, 0);
            this.buttonCommunicationLog.DisableImage = null;
            this.buttonCommunicationLog.DownImage = (Image) resources.GetObject("buttonCommunicationLog.DownImage");
            this.buttonCommunicationLog.GroupID = 0;
            this.buttonCommunicationLog.InitVisible = true;
            this.buttonCommunicationLog.Location = new Point(0x271, 0x1b3);
            this.buttonCommunicationLog.Mode = SmartButton.BUTTONMODE.MAINTAIN;
            this.buttonCommunicationLog.Name = "buttonCommunicationLog";
            this.buttonCommunicationLog.NestedClickEventPrevent = false;
            this.buttonCommunicationLog.OutlinePixel = 1;
            this.buttonCommunicationLog.RepeatInterval = 200;
            this.buttonCommunicationLog.RepeatIntervalAccelerate = null;
            this.buttonCommunicationLog.SafeInterval = 200;
            this.buttonCommunicationLog.Size = new Size(80, 0x1c);
            this.buttonCommunicationLog.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonCommunicationLog.TabIndex = 0x97;
            this.buttonCommunicationLog.TextColor = Color.Black;
            this.buttonCommunicationLog.TextDownColor = Color.White;
            this.buttonCommunicationLog.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonCommunicationLog.TextLocation = new Point(0, 0);
            this.buttonCommunicationLog.TextVAlign = SmartButton.TextVerAlign.CENTER;
            this.buttonCommunicationLog.UpImage = (Image) resources.GetObject("buttonCommunicationLog.UpImage");
            this.buttonCommunicationLog.Click += new EventHandler(this.buttonCommunicationLog_Click);
            this.labelTitleEquipmentType.BackPictureBox1 = null;
            this.labelTitleEquipmentType.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleEquipmentType.BorderColor = Color.Black;
            this.labelTitleEquipmentType.BorderStyle = BorderStyle.None;
            this.labelTitleEquipmentType.Font = new Font("새굴림", 12f, FontStyle.Bold);
            this.labelTitleEquipmentType.ForeColor = Color.White;
            this.labelTitleEquipmentType.InitVisible = true;
            this.labelTitleEquipmentType.LineSpacing = 0f;
            this.labelTitleEquipmentType.Location = new Point(130, 50);
            this.labelTitleEquipmentType.Name = "labelTitleEquipmentType";
            this.labelTitleEquipmentType.Size = new Size(0x109, 0x1c);
            this.labelTitleEquipmentType.TabIndex = 0x75;
            this.labelTitleEquipmentType.Text = "장비타입";
            this.labelTitleEquipmentType.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleEquipmentType.TextVAlign = SmartLabel.TextVerAlign.CENTER;
            this.labelTitleEquipmentType.Visible = false;
            this.labelTitleEquipmentType.Wordwrap = false;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.smartGroupBox1);
            base.Name = "ControlCenterEquipEngineer";
            base.Size = new Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets captions, list items and toggle button images for the configured language. English
        /// and Czech share the English texts, Chinese, Russian and German have their own, and every
        /// other language gets the Korean texts. It clears and refills the equipment type and
        /// option board lists, leaving them with no selection until UpdateParameterDisplay sets
        /// one.
        /// </summary>
        public void InitializeDesign()
        {
            // Source of the Select button bitmaps; each image is wrapped in a new Bitmap before
            // being assigned.
            Class1 images = new Class1();
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
            if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English || this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                this.labelTitleCommunicationLog.Text = "Log";
                this.labelTitleEquipmentType.Text = "Equipment Type";
                this.labelTitleCommunicationOption.Text = "Communication Option";
                this.labelTitleConveyorLength.Text = "Conveyor Length";
                this.buttonCapture.Text = "Capture";
                this.labelTitleOptionBoard.Text = "Option board";
                this.labelTitleBarcode.Text = "Barcode";
                this.labelTitleFileNameExtension.Text = "File Name Extension";
                this.labelTitleDataBackupFormat.Text = "Databackup Format";
                this.labelTitleStatPrintFormat.Text = "Statistics Print Format";
                // In every language branch the equipment type items must stay in the order
                // conveyor, stop-weight, up-down, and the option board items none, OPT1, OPT2,
                // because the handlers and UpdateParameterDisplay translate list positions to
                // stored codes by position alone.
                this.comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxEquipmentType.Items.Clear();
                this.comboBoxEquipmentType.Items.Add("Conveyor");
                this.comboBoxEquipmentType.Items.Add("Stop-Weight");
                this.comboBoxEquipmentType.Items.Add("Updown");
                this.comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.comboBoxOptionBoard.Items.Clear();
                this.comboBoxOptionBoard.Items.Add("None");
                this.comboBoxOptionBoard.Items.Add("OPT1");
                this.comboBoxOptionBoard.Items.Add("OPT2");
                this.comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                // Only the three toggle buttons take language images; buttonCapture keeps plain
                // text.
                this.buttonBarcode.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_EN_160x48));
                this.buttonBarcode.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_EN_160x48));
                this.buttonCommunicationOption.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_EN_160x48));
                this.buttonCommunicationOption.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_EN_160x48));
                this.buttonCommunicationLog.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_EN_160x48));
                this.buttonCommunicationLog.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_EN_160x48));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.labelTitleCommunicationLog.Text = "日志";
                this.labelTitleEquipmentType.Text = "设备类型";
                this.labelTitleCommunicationOption.Text = "通讯选项";
                this.labelTitleConveyorLength.Text = "输送带长度";
                this.buttonCapture.Text = "捕获";
                this.labelTitleOptionBoard.Text = "选项板";
                this.labelTitleBarcode.Text = "条形码";
                this.labelTitleFileNameExtension.Text = "数据备份:文件扩展名";
                this.labelTitleDataBackupFormat.Text = "数据备份:格式";
                this.labelTitleStatPrintFormat.Text = "数据统计:列印格式";
                this.comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxEquipmentType.Items.Clear();
                this.comboBoxEquipmentType.Items.Add("输送带");
                this.comboBoxEquipmentType.Items.Add("停止后重量");
                this.comboBoxEquipmentType.Items.Add("上下操作");
                this.comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.comboBoxOptionBoard.Items.Clear();
                this.comboBoxOptionBoard.Items.Add("不使用");
                this.comboBoxOptionBoard.Items.Add("OPT1");
                this.comboBoxOptionBoard.Items.Add("OPT2");
                this.comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.buttonBarcode.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_CN_160x48));
                this.buttonBarcode.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_CN_160x48));
                this.buttonCommunicationOption.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_CN_160x48));
                this.buttonCommunicationOption.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_CN_160x48));
                this.buttonCommunicationLog.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_CN_160x48));
                this.buttonCommunicationLog.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_CN_160x48));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.labelTitleCommunicationLog.Text = "Журнал обмена";
                this.labelTitleEquipmentType.Text = "Тип оборудования";
                this.labelTitleCommunicationOption.Text = "Варианты связи";
                this.labelTitleConveyorLength.Text = "Длина конвейера";
                this.buttonCapture.Text = "Заголовок";
                this.labelTitleOptionBoard.Text = "Опции";
                this.labelTitleBarcode.Text = "Штрих-код";
                this.labelTitleFileNameExtension.Text = "Расширение файла";
                this.labelTitleDataBackupFormat.Text = "Формат";
                this.labelTitleStatPrintFormat.Text = "Формат печати(Статистика)";
                this.comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxEquipmentType.Items.Clear();
                this.comboBoxEquipmentType.Items.Add("Конвейер");
                this.comboBoxEquipmentType.Items.Add("Взвешивание с остановкой");
                this.comboBoxEquipmentType.Items.Add("Вверх-вниз");
                this.comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.comboBoxOptionBoard.Items.Clear();
                this.comboBoxOptionBoard.Items.Add("Нет");
                this.comboBoxOptionBoard.Items.Add("OPT1");
                this.comboBoxOptionBoard.Items.Add("OPT2");
                this.comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.buttonBarcode.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_RU_160x48));
                this.buttonBarcode.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_RU_160x48));
                this.buttonCommunicationOption.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_RU_160x48));
                this.buttonCommunicationOption.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_RU_160x48));
                this.buttonCommunicationLog.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_RU_160x48));
                this.buttonCommunicationLog.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_RU_160x48));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.labelTitleCommunicationLog.Text = "Protokoll";
                this.labelTitleEquipmentType.Text = "Waagentyp";
                this.labelTitleCommunicationOption.Text = "Kommunikationsmöglichkeiten";
                this.labelTitleConveyorLength.Text = "Fördererlänge";
                this.buttonCapture.Text = "Fang";
                this.labelTitleOptionBoard.Text = "Optionsplatine";
                this.labelTitleBarcode.Text = "Barcode";
                this.labelTitleFileNameExtension.Text = "Dateinamenerweiterung";
                this.labelTitleDataBackupFormat.Text = "Datensicherung Format";
                this.labelTitleStatPrintFormat.Text = "Statistik-Druckformat";
                this.comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxEquipmentType.Items.Clear();
                this.comboBoxEquipmentType.Items.Add("Förderer");
                this.comboBoxEquipmentType.Items.Add("Stoppen");
                this.comboBoxEquipmentType.Items.Add("Obenunten");
                this.comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.comboBoxOptionBoard.Items.Clear();
                this.comboBoxOptionBoard.Items.Add("Keiner");
                this.comboBoxOptionBoard.Items.Add("OPT1");
                this.comboBoxOptionBoard.Items.Add("OPT2");
                this.comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.buttonBarcode.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_DE_160x48));
                this.buttonBarcode.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_DE_160x48));
                this.buttonCommunicationOption.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_DE_160x48));
                this.buttonCommunicationOption.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_DE_160x48));
                this.buttonCommunicationLog.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_DE_160x48));
                this.buttonCommunicationLog.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_DE_160x48));
            }
            else
            {
                // Fallback branch: Korean captions with the English Select images.
                this.labelTitleCommunicationLog.Text = "통신로그";
                this.labelTitleEquipmentType.Text = "장비타입";
                this.labelTitleCommunicationOption.Text = "통신모드 옵션 사용";
                this.labelTitleConveyorLength.Text = "컨베어 길이";
                this.buttonCapture.Text = "Capture";
                this.labelTitleOptionBoard.Text = "옵션보드";
                this.labelTitleBarcode.Text = "바코드";
                this.labelTitleFileNameExtension.Text = "데이터백업 확장자";
                this.labelTitleDataBackupFormat.Text = "데이터백업 포맷";
                this.labelTitleStatPrintFormat.Text = "데이터집계 출력 포맷";
                this.comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxEquipmentType.Items.Clear();
                this.comboBoxEquipmentType.Items.Add("컨베어");
                this.comboBoxEquipmentType.Items.Add("정지계량");
                this.comboBoxEquipmentType.Items.Add("업다운");
                this.comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
                this.comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.comboBoxOptionBoard.Items.Clear();
                this.comboBoxOptionBoard.Items.Add("None");
                this.comboBoxOptionBoard.Items.Add("OPT1");
                this.comboBoxOptionBoard.Items.Add("OPT2");
                this.comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
                this.buttonBarcode.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_EN_160x48));
                this.buttonBarcode.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_EN_160x48));
                this.buttonCommunicationOption.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_EN_160x48));
                this.buttonCommunicationOption.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_EN_160x48));
                this.buttonCommunicationLog.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Down_EN_160x48));
                this.buttonCommunicationLog.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.BtnImg_Select_Up_EN_160x48));
            }
        }


        /// <summary>
        /// Opens the numeric keypad seeded with the current text. A confirmed value from 1 to 2000
        /// (0x7d0) is shown, stored in SystemConfig2.ConveyorLength and saved; for example 1500 is
        /// saved, while 0 or 2500 shows message 1 and leaves the length unchanged. Cancelling the
        /// keypad does nothing.
        /// </summary>
        private void labelConveyorLength_Click(object sender, EventArgs e)
        {
            string message = "";
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(this.labelConveyorLength.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad.ShowDialog() == DialogResult.OK)
            {
                if ((pad.IntValue <= 0) || (pad.IntValue > 0x7d0))
                {
                    DialogFormMessage message2 = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, message);
                    message2.ShowDialog();
                }
                else
                {
                    // The label takes the keypad's text form while the configuration takes its
                    // integer form.
                    this.labelConveyorLength.Text = pad.StringValue;
                    this.ParentForm.ParentForm.SystemConfig2.ConveyorLength = pad.IntValue;
                    this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
                }
            }
        }

        /// <summary>
        /// Turns the list position back into the stored code: 0 gives "0", 1 gives "6", 2 gives
        /// "4", and no selection (-1) also gives "0". The judgment and system information pages are
        /// refreshed to match the new type, then the parameter file is saved and the code is
        /// written to the main board.
        /// </summary>
        private void comboBoxEquipmentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = "";
            switch (this.comboBoxEquipmentType.SelectedIndex)
            {
                case 0:
                    this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType = "0";
                    break;

                case 1:
                    this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType = "6";
                    break;

                case 2:
                    this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType = "4";
                    break;

                default:
                    this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType = "0";
                    break;
            }
            // The zero-filled code is prepared before the pages refresh but only sent after the
            // parameter file is saved.
            str = Helper.StringZeroFillDigits4(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType);
            this.ParentForm.CenterSystemJudgmentManual.ChangeScreen();
            this.ParentForm.CenterInforSystem2.ReInitializeDesign();
            this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);
            // Sent with CommunicationCommand.Write to CommunicationID.MainBoard at the equipment
            // type address; this happens only for changes made by the operator, since programmatic
            // changes run with the handler detached.
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.EquipmentType, str);
        }

        /// <summary>
        /// Position 0 is CSV and 1 is TXT; a -1 from a cleared list would also be saved, which is
        /// why every refill detaches this handler first.
        /// </summary>
        private void comboBoxFilenameExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ParentForm.ParentForm.SystemConfig2.FileNameExtension = this.comboBoxFilenameExtension.SelectedIndex;
            this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// Stores the data backup format position (0 STD1, 1 OPT1) in SystemConfig1 and saves the
        /// first configuration file.
        /// </summary>
        private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Helper.StringZeroFillDigits4(this.comboBoxDataBackupFormat.SelectedIndex.ToString());
            this.ParentForm.ParentForm.SystemConfig1.DatabackupFormat = this.comboBoxDataBackupFormat.SelectedIndex;
            this.ParentForm.ParentForm.SaveSystemConfigurationFile1(this.ParentForm.ParentForm.SystemConfig1);
        }

        /// <summary>
        /// Option board OPT2, position 2, needs PI5, PI6 and PI7 on. They are switched on when OPT2
        /// is chosen and switched off only when leaving OPT2, so moving between None and OPT1 keeps
        /// whatever values they had.
        /// </summary>
        private void comboBoxOptionBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = "";
            if (this.comboBoxOptionBoard.SelectedIndex == 2)
            {
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI7 = 1;
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 1;
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 1;
            }
            else if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard) == 2)
            {
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI7 = 0;
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 0;
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 0;
            }
            // The new position is stored as a zero-filled string, the option board page is
            // rebuilt, the parameter file saved and the parameters sent with TransferParameter1.
            str = Helper.StringZeroFillDigits4(this.comboBoxOptionBoard.SelectedIndex.ToString());
            this.ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard = str;
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiOptionBoard.InitializeDesign();
            this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);
            this.ParentForm.ParentForm.TransferParameter1();
        }

        /// <summary>
        /// Same pattern as the data backup format: position 0 (STD1) or 1 (OPT1) goes into
        /// SystemConfig1.StatisticsPrintFormat and is saved.
        /// </summary>
        private void comboBoxStatisticsPrintFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Helper.StringZeroFillDigits4(this.comboBoxStatisticsPrintFormat.SelectedIndex.ToString());
            this.ParentForm.ParentForm.SystemConfig1.StatisticsPrintFormat = this.comboBoxStatisticsPrintFormat.SelectedIndex;
            this.ParentForm.ParentForm.SaveSystemConfigurationFile1(this.ParentForm.ParentForm.SystemConfig1);
        }

        /// <summary>
        /// ButtonStatus is the state after the press, with UP meaning barcode off, so dialog 18 is
        /// asked when switching off and dialog 17 when switching on.
        /// </summary>
        private void buttonBarcode_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (this.buttonBarcode.ButtonStatus == SmartButton.BUTSTATUS.UP)
            {
                result = new DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 18).ShowDialog();
            }
            else
            {
                result = new DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 17).ShowDialog();
            }
            // On Yes the flag follows the button, the COM3 baud rate and mode are reset to 0 in
            // either direction, and SystemConfig1 is saved.
            if (result == DialogResult.Yes)
            {
                if (this.buttonBarcode.ButtonStatus == SmartButton.BUTSTATUS.UP)
                {
                    this.ParentForm.ParentForm.SystemConfig1.IsBarcodeEnable = false;
                }
                else
                {
                    this.ParentForm.ParentForm.SystemConfig1.IsBarcodeEnable = true;
                }
                this.ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = 0;
                this.ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 0;
                this.ParentForm.ParentForm.SaveSystemConfigurationFile1(this.ParentForm.ParentForm.SystemConfig1);
                // When random mode is in use, all five group random-mode flags are cleared and the
                // second configuration file is saved too; message 18 follows in either direction.
                if (this.ParentForm.ParentForm.SystemConfig2.IsUsingRandomMode)
                {
                    this.ParentForm.ParentForm.SystemConfig2.IsGroup1UsingRandomMode = false;
                    this.ParentForm.ParentForm.SystemConfig2.IsGroup2UsingRandomMode = false;
                    this.ParentForm.ParentForm.SystemConfig2.IsGroup3UsingRandomMode = false;
                    this.ParentForm.ParentForm.SystemConfig2.IsGroup4UsingRandomMode = false;
                    this.ParentForm.ParentForm.SystemConfig2.IsGroup5UsingRandomMode = false;
                    this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
                }
                DialogFormMessage message2 = new DialogFormMessage(18, this.ParentForm.ParentForm.SystemConfig1.Language);
                message2.ShowDialog();
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.IsBarcodeEnable)
            {
                this.buttonBarcode.ButtonDown();
            }
            else
            {
                this.buttonBarcode.ButtonUp();
            }
        }

        /// <summary>
        /// FormMenu that owns this page; its own ParentForm is the main form holding configuration,
        /// files and communication. This member hides the inherited ParentForm of the container
        /// control, so inside this class ParentForm means the FormMenu, and only the constructor
        /// sets it.
        /// </summary>
        public FormMenu ParentForm
        {
            get
            {
                return this.m_ParentForm;
            }
            private set
            {
                this.m_ParentForm = value;
            }
        }
    }
}
