#region <<Using directives>>
//=============================================================================
// <<Using directives>>
//=============================================================================
using System;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using SmartX;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H.DialogForms;
using ITC81DB_0H_ImageDll;
#endregion

namespace ITC81DB_0H.Controls
{

    /// <summary>
    /// A settings page for Ethernet communication. It lets the user choose an operation mode (none,
    /// server or client) and a protocol, shows that protocol's frame layout, and sends a sample
    /// frame. It also edits the client's target address and port and the server's local port, and
    /// starts or stops the connection. Saved settings live in ParentForm.ParentForm.SystemConfig2
    /// and are written with SaveSystemConfigurationFile2. The constructor builds the controls,
    /// loads the stored address and fills the protocol list, then applies language texts.
    /// DisplayRefresh then selects the stored modes with the change handlers detached and starts
    /// the server or client. A protocol's combo index is its stored EthernetCommMode code, except
    /// STD2 in the short list: index 4 there is stored as 23.
    /// </summary>
    public class ControlCenterConfiEthernet : UserControl
    {
        #region <<Field>>
        //=============================================================================
        // <<Field>>
        //=============================================================================
        private Forms.FormMenu m_ParentForm;

        /// <summary>
        /// Sub-page for the device's own IP settings. It is created in DefaultSetting at (0, 217)
        /// and brought forward by buttonLocalIP_Click.
        /// </summary>
        public ControlConfiEthernetLocalIP ControlEthernetLocalIP;
        /// <summary>
        /// Add-on panel shown for protocol index 9. This panel and the Markoprint one sit at the
        /// same spot and are shown or hidden together through ControlVisible.
        /// </summary>
        public ControlConfiSerialDraviria ControlDraviria;
        public ControlConfiSerialMarkoPrint ControlMarkoprint;

        /// <summary>
        /// Index of "STD2" in the short protocol list (None, STD1, Remote, Printer, STD2). The
        /// stored code for STD2 is 23, its position in the long list. DisplayRefresh,
        /// buttonTestSend_Click and buttonSave_Click convert between the two.
        /// </summary>
        private static int ModeSTD2 = 4;

        private SmartX.SmartGroupBox smartGroupBox1;
        public SmartX.SmartLabel labelHostIP4;
        public SmartX.SmartLabel labelHostIP3;
        public SmartX.SmartLabel labelHostIP2;
        public SmartX.SmartLabel labelHostIP1;
        private SmartX.SmartLabel labelTitleClientServerIP;
        public SmartX.SmartLabel labelHostPort;
        private SmartX.SmartLabel labelTitleClientServerPort;
        private SmartX.SmartLabel labelClientStatus;
        private SmartX.SmartButton buttonSave2;
        private SmartX.SmartLabel labelClientCount;
        private SmartX.SmartListBox smartListBoxClientList;
        private SmartX.SmartButton buttonStop;
        private SmartX.SmartButton buttonStart;
        private SmartX.SmartLabel labelServerStatus;
        public SmartX.SmartLabel labelLocalPort;
        private SmartX.SmartLabel labelTitleServerPort;
        /// <summary>
        /// Ticks every 1000 ms while the server path is active and refreshes the server status and
        /// client display. It is turned on only after EthernetServerStart and turned off on stop,
        /// on an address error or when leaving server mode.
        /// </summary>
        public System.Windows.Forms.Timer timerServer;
        private SmartX.SmartLabel labelTitleConnectedIP;
        private SmartX.SmartLabel labelConnectedIP;
        private SmartX.SmartButton buttonTestSend;
        private SmartX.SmartButton buttonSave;
        /// <summary>
        /// Index 0 = none, 1 = server, 2 = client. The index is stored as EthernetOperationMode, so
        /// every language branch must add the three entries in this order.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxEthernetOpMode;
        /// <summary>
        /// Protocol selector. Its items are rebuilt by ChangeCommunicationMode, and the selected
        /// index is the protocol code used by UpdateLabelFormatDisplay, buttonTestSend_Click and
        /// buttonSave_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxEthernetMode;
        private SmartX.SmartLabel labelReceive;
        private SmartX.SmartLabel labelFormat;
        private SmartX.SmartButton buttonLocalIP;
        private SmartX.SmartButton buttonAddon;

        /// <summary>
        /// Designer container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region <<Constructor and Destructor>>
        //=============================================================================
        // <<Constructor and Destructor>>
        //=============================================================================
        public ControlCenterConfiEthernet(Forms.FormMenu parent)
        {
            // InitializeComponent must run first so the fields exist. ParentForm must be set
            // before DefaultSetting, which reads SystemConfig2 through it. InitializeDesign comes
            // last because it reads the language setting and rewrites texts and the op-mode list.
            InitializeComponent();
            this.ParentForm = parent;
            DefaultSetting();
            InitializeDesign();
        }
        #endregion


        #region <<Property>>
        //=============================================================================
        // <<Property>>
        //=============================================================================
        public Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            // The setter is private, so the parent form is fixed for the life of the control.
            private set { m_ParentForm = value; }
        }
        #endregion


        #region <<Methods>>
        //=============================================================================
        // <<Methods>>
        //=============================================================================

        public void InitializeDesign()
        {
            // Supplies the group-box background image that matches the selected language.
            ITC81DB_0H_ImageDll.Class1 DllImage = new Class1();

            // English texts are set first as defaults. Only the Chinese and Russian branches
            // replace them, so Czech, German and any other language keep these strings.
            labelTitleConnectedIP.Text = "Connceted IP";
            labelTitleServerPort.Text = "Port";
            labelTitleClientServerIP.Text = "Server IP";
            labelTitleClientServerPort.Text = "Server Port";
            buttonLocalIP.Font = new Font("새굴림", 13, FontStyle.Bold);
            buttonLocalIP.Text = "Local IP"; buttonStart.Text = "Start";
            buttonStop.Text = "Stop";

            // Each branch rebuilds the op-mode list and selects index 0 while the change handler
            // is detached. That handler only enables buttonSave, so the detach keeps the page from
            // showing unsaved changes at startup.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                smartGroupBox1.Image = new Bitmap(DllImage.GetImage(Class1.ButtonImages.ButtonCommunicationContainer));

                comboBoxEthernetOpMode.Items.Clear();
                comboBoxEthernetOpMode.SelectedIndexChanged -= new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
                comboBoxEthernetOpMode.Items.Add("None");
                comboBoxEthernetOpMode.Items.Add("Server");
                comboBoxEthernetOpMode.Items.Add("Client");
                comboBoxEthernetOpMode.SelectedIndex = 0;
                comboBoxEthernetOpMode.SelectedIndexChanged += new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                // Chinese uses its own background and a smaller 11-point font so the longer Local
                // IP button text fits.
                smartGroupBox1.Image = new Bitmap(DllImage.GetImage(Class1.ButtonImages.ButtonCommunicationContainer2));
                labelTitleConnectedIP.Text = "连接的IP";
                labelTitleServerPort.Text = "端口";
                labelTitleClientServerIP.Text = "服务器IP";
                labelTitleClientServerPort.Text = "服务器端口";
                buttonLocalIP.Font = new Font("새굴림", 11, FontStyle.Bold);
                buttonLocalIP.Text = "设备IP地址";
                buttonStart.Text = "开启";
                buttonStop.Text = "停止";

                comboBoxEthernetOpMode.Items.Clear();
                comboBoxEthernetOpMode.SelectedIndexChanged -= new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
                comboBoxEthernetOpMode.Items.Add("不使用");
                comboBoxEthernetOpMode.Items.Add("服务器");
                comboBoxEthernetOpMode.Items.Add("客户端");
                comboBoxEthernetOpMode.SelectedIndex = 0;
                comboBoxEthernetOpMode.SelectedIndexChanged += new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                // The Czech branch assigns no image, so the group box keeps the image loaded from
                // resources in InitializeComponent.
                comboBoxEthernetOpMode.Items.Clear();
                comboBoxEthernetOpMode.SelectedIndexChanged -= new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
                comboBoxEthernetOpMode.Items.Add("None");
                comboBoxEthernetOpMode.Items.Add("Server");
                comboBoxEthernetOpMode.Items.Add("Client");
                comboBoxEthernetOpMode.SelectedIndex = 0;
                comboBoxEthernetOpMode.SelectedIndexChanged += new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                // Russian replaces both the labels and the three op-mode entries; their order
                // stays none, server, client so indices still match EthernetOperationMode.
                smartGroupBox1.Image = new Bitmap(DllImage.GetImage(Class1.ButtonImages.ButtonCommunicationContainer_ru));
                labelTitleConnectedIP.Text = "Подключенный IP";
                labelTitleServerPort.Text = "Порт";
                labelTitleClientServerIP.Text = "Сервер IP";
                labelTitleClientServerPort.Text = "Сервер Порт";
                buttonLocalIP.Font = new Font("새굴림", 13, FontStyle.Bold);
                buttonLocalIP.Text = "IP адрес";
                buttonStart.Text = "Старт";
                buttonStop.Text = "Стоп";

                comboBoxEthernetOpMode.Items.Clear();
                comboBoxEthernetOpMode.SelectedIndexChanged -= new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
                comboBoxEthernetOpMode.Items.Add("Нет");
                comboBoxEthernetOpMode.Items.Add("Сервер");
                comboBoxEthernetOpMode.Items.Add("Клиент");
                comboBoxEthernetOpMode.SelectedIndex = 0;
                comboBoxEthernetOpMode.SelectedIndexChanged += new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);



            }
            
            //German
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                smartGroupBox1.Image = new Bitmap(DllImage.GetImage(Class1.ButtonImages.ButtonCommunicationContainerGerman));
                comboBoxEthernetOpMode.Items.Clear();
                comboBoxEthernetOpMode.SelectedIndexChanged -= new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
                comboBoxEthernetOpMode.Items.Add("None");
                comboBoxEthernetOpMode.Items.Add("Server");
                comboBoxEthernetOpMode.Items.Add("Client");
                comboBoxEthernetOpMode.SelectedIndex = 0;
                comboBoxEthernetOpMode.SelectedIndexChanged += new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
            }

            else
            {
                // Any language not matched above gets this image and the English op-mode entries.
                smartGroupBox1.Image = new Bitmap(DllImage.GetImage(Class1.ButtonImages.ButtonCommunicationConatiner_Private));
                comboBoxEthernetOpMode.Items.Clear();
                comboBoxEthernetOpMode.SelectedIndexChanged -= new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
                comboBoxEthernetOpMode.Items.Add("None");
                comboBoxEthernetOpMode.Items.Add("Server");
                comboBoxEthernetOpMode.Items.Add("Client");
                comboBoxEthernetOpMode.SelectedIndex = 0;
                comboBoxEthernetOpMode.SelectedIndexChanged += new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);      
            }
        }

        private void DefaultSetting()
        {
            // The three sub-pages are added to the control itself rather than to smartGroupBox1,
            // at y = 217, so when shown they cover the lower half of the page.
            ControlEthernetLocalIP = new ControlConfiEthernetLocalIP(this.ParentForm);
            this.Controls.Add(ControlEthernetLocalIP);
            ControlEthernetLocalIP.Location = new Point(0, 217);

            ControlDraviria = new ControlConfiSerialDraviria(this.ParentForm);
            this.Controls.Add(ControlDraviria);
            ControlDraviria.Location = new Point(0, 217);

            ControlMarkoprint = new ControlConfiSerialMarkoPrint(this.ParentForm);
            this.Controls.Add(ControlMarkoprint);
            ControlMarkoprint.Location = new Point(0, 217);

            // This is a first guess from IsEthernetEnable. DisplayRefresh later sets Start/Stop
            // again from the stored operation mode.
            if (ParentForm.ParentForm.SystemConfig2.IsEthernetEnable)
            {
                buttonStart.Enabled = true; buttonStop.Enabled = true;
            }
            else
            {
                buttonStart.Enabled = false; buttonStop.Enabled = false;
            }

            // Status labels start as "-" until DisplayRefresh, the timer or
            // UpdateEthernetStatusDisplay writes them.
            labelServerStatus.Text = "-";
            labelClientStatus.Text = "-";
            labelConnectedIP.Text = "-";

            string[] HostIP = ParentForm.ParentForm.SystemConfig2.EthernetAddress.Split('.');
            labelHostIP1.Text = HostIP[0];
            labelHostIP2.Text = HostIP[1];
            labelHostIP3.Text = HostIP[2];
            labelHostIP4.Text = HostIP[3];
            labelHostPort.Text = ParentForm.ParentForm.SystemConfig2.EthernetPort.ToString();

            labelLocalPort.Text = ParentForm.ParentForm.SystemConfig2.EthernetLocalPort.ToString();

            // The protocol list must be filled before DisplayRefresh assigns SelectedIndex from
            // the stored code.
            ChangeCommunicationMode();

            // The client-target Save stays disabled until an octet or the host port is edited.
            buttonSave2.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the protocol list for the current IsCommunicationOption. Clearing drops the
        /// selection, so a later DisplayRefresh is what reselects the stored code. The handler is
        /// detached during the rebuild so Save is not enabled by it.
        /// </summary>
        public void ChangeCommunicationMode() 
        {
            comboBoxEthernetMode.Items.Clear();
            comboBoxEthernetMode.SelectedIndexChanged -=
                new EventHandler(comboBoxEthernetMode_SelectedIndexChanged);
            if (ParentForm.ParentForm.SystemConfig2.IsCommunicationOption)
            {
                // In this long list the position is the protocol code, and it matches the case
                // labels in UpdateLabelFormatDisplay and buttonTestSend_Click. Inserting an entry
                // shifts every later code. The two "-" entries hold indices 21 and 22 so STD2
                // stays at 23.
                comboBoxEthernetMode.Items.Add("None");
                comboBoxEthernetMode.Items.Add("STD1");
                comboBoxEthernetMode.Items.Add("Remote");
                comboBoxEthernetMode.Items.Add("Printer");
                comboBoxEthernetMode.Items.Add("imaje 9410 OPT1");
                comboBoxEthernetMode.Items.Add("imaje 9028 OPT1");
                comboBoxEthernetMode.Items.Add("OPT0");
                comboBoxEthernetMode.Items.Add("imaje 9410 OPT2");
                comboBoxEthernetMode.Items.Add("imaje 9028 OPT2");
                comboBoxEthernetMode.Items.Add("Draviria");
                comboBoxEthernetMode.Items.Add("MACSA Laser");
                comboBoxEthernetMode.Items.Add("Markoprint");
                comboBoxEthernetMode.Items.Add("alphaJET");
                comboBoxEthernetMode.Items.Add("Marking(VJ1510)");
                comboBoxEthernetMode.Items.Add("OPT1");
                comboBoxEthernetMode.Items.Add("OPT2");
                comboBoxEthernetMode.Items.Add("OPC");
                comboBoxEthernetMode.Items.Add("OPT3");
                comboBoxEthernetMode.Items.Add("HP-200");
                comboBoxEthernetMode.Items.Add("Smart Jet");
                comboBoxEthernetMode.Items.Add("imaje 9410 OPT3");
                comboBoxEthernetMode.Items.Add("-");
                comboBoxEthernetMode.Items.Add("-");
                comboBoxEthernetMode.Items.Add("STD2");
            }
            else
            {
                // Short list: STD2 sits at index 4 (ModeSTD2), which is saved as code 23. Any
                // stored code above 4 other than 23 is reset by DisplayRefresh.
                comboBoxEthernetMode.Items.Add("None");
                comboBoxEthernetMode.Items.Add("STD1");
                comboBoxEthernetMode.Items.Add("Remote");
                comboBoxEthernetMode.Items.Add("Printer");
                comboBoxEthernetMode.Items.Add("STD2");
            }

            comboBoxEthernetMode.SelectedIndexChanged +=
                new EventHandler(comboBoxEthernetMode_SelectedIndexChanged);
        }

        /// <summary>
        /// Writes the client status only when it differs, so repeated identical reports skip the
        /// assignment.
        /// </summary>
        public void UpdateEthernetStatusDisplay(string value)
        {
            if (labelClientStatus.Text != value)
                labelClientStatus.Text = value;
        }

        /// <summary>
        /// Picks the frame-layout text for the selected protocol. Test Send is enabled up front and
        /// turned off again only for OPC and for long-list indices with no layout.
        /// </summary>
        private void UpdateLabelFormatDisplay()
        {
            buttonTestSend.Enabled = true;

            if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption)
            {
                // Short list: index 4 is STD2 and shows the same layout as code 23 in the long
                // list. No selection (-1) falls to the default and shows empty text.
                switch (comboBoxEthernetMode.SelectedIndex)
                {
                    case 0: labelFormat.Text = ""; break;
                    case 1:
                        labelFormat.Text = "STX[1],ID[5],No[4],U[6],P[6],O[6],Grd[1],Sign[1],Weight[6],ETX[1]";
                        break;
                    case 2:
                        labelFormat.Text = "STX[1],No[2],Grd[1],Weight[6],ETX[1]";
                        break;
                    case 3:
                        labelFormat.Text = "No[4],Grd[8],Weight[10],CNT[10]";
                        break;
                    case 4:
                        labelFormat.Text = "STX[1],ID[5],No[4],U[6],P[6],O[6],UC[7],PC[7],OC[7],ExC[7],TC[9],Grd[1],Sign[1],Weight[6],ETX[1]";
                        break;
                    default:
                        labelFormat.Text = "";
                        break;
                }
            }

            else
            {
                // Long list: the indices here are the stored protocol codes.
                switch (comboBoxEthernetMode.SelectedIndex)
                {
                    case 0: labelFormat.Text = ""; break;
                    case 1:
                        labelFormat.Text = "STX[1],ID[5],No[4],U[6],P[6],O[6],Grd[1],Sign[1],Weight[6],ETX[1]";
                        break;
                    case 2:
                        labelFormat.Text = "STX[1],No[2],Grd[1],Weight[6],ETX[1]";
                        break;
                    case 3:
                        labelFormat.Text = "No[4],Grd[8],Weight[10],CNT[10]";
                        break;
                    case 4:
                        labelFormat.Text = "0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]";
                        break;
                    case 5:
                        labelFormat.Text = "0x99,0x00,0x07,0x12,W[5],0x12,Chksum[1]";
                        break;
                    case 6:
                        labelFormat.Text = "0x1B,EW----;1.00I,0x0D,0x1B,P1-0-000000000;A9mm;,W[6],0x0D,0x1B,EX----;,0x0D,0x02,TZ1.00I;13,0x0D,0x03";
                        break;
                    case 7:
                        labelFormat.Text = "0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]";
                        break;
                    case 8:
                        labelFormat.Text = "0x05/0x99,0x00,0x07,0x12,W[5],0x12,Chksum[1]";
                        break;
                    case 9:
                        labelFormat.Text =
                            "STX[1],Length[1],Room Number[1],W[5],ETX[1]";
                        break;
                    case 10:
                        labelFormat.Text =
                            "STX[1],0xFE,0x41,0x30,0x06,W[6],Chk[1],(Chk[1]&0xff)[1],ETX[1]";
                        break;
                    case 11:
                        labelFormat.Text =
                            "STX[1],TZcosmax.;00I;13,0x0D,W[6],Unit[1],0x0D,ETX[1]";
                        break;
                    case 12:
                        labelFormat.Text =
                            "<GP><LOADLAB>label\\1234.txt</LOADLAB><DSET><DF aI=''1''>,W[6],Unit[1],</DF></DSET></GP>";
                        break;
                    case 13:
                        labelFormat.Text =
                            "STX[1],0x55,0x4B,0x0A,W[4],ETX[1]";
                        break;
                    case 14:
                        labelFormat.Text =
                            "Start:STX[1],12,ETX[1], Stop:STX[1],13,ETX[1], Number change:STX[1],200,No[2],ETX[1]";
                        break;
                    case 15:
                        break;
                    // OPC has no test frame, so Test Send is disabled; the text shows a fixed OPC
                    // endpoint.
                    case 16:
                        buttonTestSend.Enabled = false;
                        labelFormat.Text =
                            "OPC : opc.tcp://192.168.4.10";
                        break;
                    case 17:
                        labelFormat.Text =
                            "STX[1],Date[9],Time[9],Count[9],grd[9],W[9],Lot[9],O[9],U[9],P[9],ETX[1]";
                        break;
                    case 18:
                        labelFormat.Text =
                            "Pass : 02 4a 30 2c W[6] 0d 04 / NG : 02 4a 30 2c 20 20 20 20 20 20 0d 04 -> Screen Update : 02 5a 04";
                        break;
                    case 19:
                        labelFormat.Text = "STX[1], A01, WeightData[6], EOT[1]";
                        break;
                    case 20:
                        labelFormat.Text =
                            "0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]";
                        break;
                    case 23:
                        labelFormat.Text =
                            "STX[1],ID[5],No[4],U[6],P[6],O[6],UC[7],PC[7],OC[7],ExC[7],TC[9],Grd[1],Sign[1],Weight[6],ETX[1]";
                        break;
                    // Reached by the "-" placeholders 21 and 22 and by no selection. It marks them
                    // "Private use" and blocks Test Send.
                    default:
                        buttonTestSend.Enabled = false;
                        labelFormat.Text = "Private use";
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the local-port label as editable (white) or inactive (silver).
        /// </summary>
        public void DisplayLabelLocalPort(bool bValue)
        {
            if (!bValue)
            {
                labelLocalPort.Enabled = false; labelLocalPort.BackColor = Color.Silver;
            }
            else
            {
                labelLocalPort.Enabled = true; labelLocalPort.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Hides or shows both add-on panels at once.
        /// </summary>
        private void ControlVisible(bool visible)
        {
            ControlDraviria.Visible = visible;
            ControlMarkoprint.Visible = visible;
        }

        /// <summary>
        /// Hides both add-on panels, then shows only the one for long-list index 9 or 11. It
        /// refreshes that panel with the parent's current bottom configuration; other protocols
        /// leave both hidden.
        /// </summary>
        private void DisplayBottomSettingMenu()
        {
            ControlVisible(false);
            buttonTestSend.Enabled = true;

            if (comboBoxEthernetMode.SelectedIndex == 9)//Draviria
            {
                ControlDraviria.Visible = true;
                ControlDraviria.BringToFront();
                ControlDraviria.DisplayRefresh(ParentForm.CurrentConfigurationMenu());
            }

            else if (comboBoxEthernetMode.SelectedIndex == 11)//Markoprint
            {
                ControlMarkoprint.Visible = true;
                ControlMarkoprint.BringToFront();
                ControlMarkoprint.DisplayRefresh(ParentForm.CurrentConfigurationMenu());
            }

            else { }
        }

        /// <summary>
        /// Marks this page as the current display, switches to menu mode and redraws the title. It
        /// then loads the stored modes into both combos with their handlers detached, so the
        /// loading neither enables Save nor runs the handlers.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {   
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.ConfiEthernet;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            comboBoxEthernetMode.SelectedIndexChanged -= new EventHandler(comboBoxEthernetMode_SelectedIndexChanged);
            comboBoxEthernetOpMode.SelectedIndexChanged -= new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);
            
            // The stored operation mode is used directly as the index, so it must be 0, 1 or 2.
            comboBoxEthernetOpMode.SelectedIndex = ParentForm.ParentForm.SystemConfig2.EthernetOperationMode;


            if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption)
            {
                // The 23 check must come before the range check, since 23 is also past the short
                // list's last index (4). Example: stored code 9 with the option off gives 9 > 4,
                // so index 0 is selected and EthernetCommMode is saved back as 0.
                if (ParentForm.ParentForm.SystemConfig2.EthernetCommMode == 23)
                {
                    comboBoxEthernetMode.SelectedIndex = ModeSTD2;
                }
                else if (ParentForm.ParentForm.SystemConfig2.EthernetCommMode > comboBoxEthernetMode.Items.Count - 1)
                {
                    comboBoxEthernetMode.SelectedIndex = 0;
                    ParentForm.ParentForm.SystemConfig2.EthernetCommMode = comboBoxEthernetMode.SelectedIndex;
                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }
                else
                    comboBoxEthernetMode.SelectedIndex =
                        ParentForm.ParentForm.SystemConfig2.EthernetCommMode;
            }
            else
                comboBoxEthernetMode.SelectedIndex =
                    ParentForm.ParentForm.SystemConfig2.EthernetCommMode;

            // OPC locks the op-mode combo. It is unlocked only by
            // comboBoxEthernetMode_SelectedIndexChanged when another protocol is picked.
            if (ParentForm.ParentForm.SystemConfig2.EthernetCommMode == 16)//OPC
            {
                comboBoxEthernetOpMode.Enabled = false;
            }
           
            // Handlers are reattached only after the programmatic selections above.
            comboBoxEthernetMode.SelectedIndexChanged += new EventHandler(comboBoxEthernetMode_SelectedIndexChanged);
            comboBoxEthernetOpMode.SelectedIndexChanged += new EventHandler(comboBoxEthernetOpMode_SelectedIndexChanged);

            // Called directly because the mode handler, which normally refreshes the layout text,
            // was detached during selection.
            UpdateLabelFormatDisplay();

            if (comboBoxEthernetOpMode.SelectedIndex == 1)
            {
                buttonStart.Enabled = true; buttonStop.Enabled = true;
                if (String.Compare(ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP, "0.0.0.0") == 0)
                {
                    if (labelServerStatus.Text != ">Addr Err")
                        labelServerStatus.Text = ">Addr Err";
                    timerServer.Enabled = false;
                }
                else
                {
                    ParentForm.ParentForm.EthernetServerStart();
                    if (!timerServer.Enabled)
                        timerServer.Enabled = true;
                }
            }

            else if (comboBoxEthernetOpMode.SelectedIndex == 2)
            {
                // Client mode enables Start/Stop and asks the parent to connect to the stored
                // target.
                buttonStart.Enabled = true; buttonStop.Enabled = true;
                ParentForm.ParentForm.EthernetClientConnect();
            }
            else
            {
                // No operation mode: Start/Stop are disabled and all status labels reset to "-".
                buttonStart.Enabled = false; buttonStop.Enabled = false;
                labelServerStatus.Text = "-"; labelClientStatus.Text = "-"; labelConnectedIP.Text = "-";
            }

            labelLocalPort.Text = ParentForm.ParentForm.SystemConfig2.EthernetLocalPort.ToString();

            // The combos now match the stored settings, so there is nothing to save.
            buttonSave.Enabled = false;
        }


        private void buttonClientStart_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.EthernetClientConnect();
        }

        private void buttonClientStop_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.EthernetClientDisconnect();
        }

        /// <summary>
        /// Builds a sample frame for the selected protocol from fixed sample values (mostly weight
        /// "1234"). Text frames go into strBuilder; binary frames go into array. The dispatch at
        /// the end sends the text if strBuilder is non-empty and the bytes otherwise, using the
        /// saved operation mode.
        /// </summary>
        private void buttonTestSend_Click(object sender, EventArgs e)
        {
            // Used only by the protocol 18 case to choose the serial port for its first frame.
            MenuBottomConfiguration serial = ParentForm.CurrentConfigurationMenu();
            // Most binary cases replace these buffers with arrays sized exactly for their frame.
            byte[] array = new byte[12];
            byte[] temp = new byte[4];
            byte[] tempEth = new byte[100];

            // Protocol "None" has nothing to send.
            if (comboBoxEthernetMode.SelectedIndex == 0)
                return;

            int k;
            int num;
            string strBuff = "";
            string strBuff1 = "";
            string strTemp = "";
            StringBuilder strBuilder = new StringBuilder();

            int mode = comboBoxEthernetMode.SelectedIndex;
            // Remaps short-list STD2 (index 4) to code 23 so one switch covers both lists. Without
            // this, index 4 would build the long list's code-4 binary frame.
            if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption && mode == ModeSTD2)
                mode = 23;

            switch (mode)
            {
                case 0:
                    break;
                // STD1 text frame: STX, ID "IN001", No "0001", then U/P/O sample values
                // 1000/2000/3000 formatted for the decimal places and zero-filled to six
                // characters. Grade "P", a blank sign, the weight and ETX follow.
                case 1:
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("IN001");//ID 5
                    strBuilder.Append("0001");//No 4
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("1000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces))); //U
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("2000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces))); //P
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("3000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces))); //O
                    strBuilder.Append("P");
                    strBuilder.Append(" ");
                    // "{0, 6}" right-aligns to at least six characters. For example, a formatted
                    // "123.4" becomes " 123.4".
                    strBuilder.Append(String.Format("{0, 6}", Helper.DoubleToString(123.4, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(SerialData.ETX);
                    break;

                // Remote text frame: STX, number "01", judgment "P", a "0" character, the
                // formatted weight and ETX.
                case 2:
                    strBuilder.Append(SerialData.STX); // STX
                    strBuilder.Append("01"); //No
                    strBuilder.Append("P"); //Judgment
                    strBuilder.Append("0");  //EM error
                    strBuilder.Append(Helper.StringToDecimalPlaces("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)); //Weight
                    strBuilder.Append(SerialData.ETX); // ETX
                    break;

                // Printer frame without STX/ETX: fixed-width fields of "0001", "    Pass" (8
                // chars), the weight after five spaces, and a 10-digit count.
                case 3:
                    strBuilder.Append("0001"); // No
                    strBuilder.Append("    Pass");  // Grd
                    strBuilder.Append("     " + Helper.StringToDecimalPlaces("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));  // Weight
                    strBuilder.Append("1234567890"); // Count
                    break;

                // 12-byte frame with six fixed header bytes, the weight text in bytes 6..10 and a
                // checksum in byte 11. Byte 11 is zeroed before the whole array goes to
                // ChecksumCalculator, so the calculation sees zero in that slot.
                case 4:
                    array = new byte[12];
                    temp = new byte[5];
                    array[0] = 0xE8; array[1] = 0x00; array[2] = 0x08; array[3] = 0x01; array[4] = 0x00; array[5] = 0x05;
                    // The copy below assumes the padded weight is five bytes. A wider value would
                    // run into the checksum slot or past the array.
                    strTemp = String.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)); //Weight
                    temp = Encoding.UTF8.GetBytes(strTemp);
                    for (k = 0; k < temp.Length; k++)
                    {
                        array[k + 6] = temp[k];
                    }
                    array[11] = 0x00;
                    array[11] = Helper.ChecksumCalculator(array);
                    break;

                // 11-byte frame: four header bytes, the weight in bytes 4..8, 0x12 in byte 9 and
                // the checksum in byte 10, with byte 10 zeroed before the calculation.
                case 5:
                    array = new byte[11];
                    temp = new byte[5];
                    array[0] = 0x99; array[1] = 0x00; array[2] = 0x07; array[3] = 0x12;                          // Weight = 1234
                    temp = Encoding.UTF8.GetBytes(String.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    for (k = 0; k < temp.Length; k++)
                    {
                        array[k + 4] = temp[k];
                    }
                    array[9] = 0x12;
                    array[10] = 0x00;
                    array[10] = Helper.ChecksumCalculator(array);
                    break;

                // Text built from ESC-prefixed commands separated by ETXs1. The weight is
                // right-aligned to six characters, and the frame ends with an STX ... ETX block.
                case 6:
                    strBuilder.Append((char)0x1B);
                    strBuilder.Append("EW----;1.00I");
                    strBuilder.Append(SerialData.ETXs1);
                    strBuilder.Append((char)0x1B);
                    strBuilder.Append("P1-0-000000000;A9mm;");
                    strBuilder.Append(String.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(SerialData.ETXs1);
                    strBuilder.Append((char)0x1B);
                    strBuilder.Append("EX----;");
                    strBuilder.Append(SerialData.ETXs1);
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("TZ1.00I;13");
                    strBuilder.Append(SerialData.ETXs1);
                    strBuilder.Append(SerialData.ETX);
                    break;

                // Same 12-byte layout as code 4, but the weight bytes carry the sample weight only
                // if the current judgment is Pass. Otherwise they are five spaces (0x20), and the
                // checksum still covers them.
                case 7:
                    array = new byte[12];
                    temp = new byte[5];
                    array[0] = 0xE8; array[1] = 0x00; array[2] = 0x08; array[3] = 0x01; array[4] = 0x00; array[5] = 0x05;
                    if (ParentForm.ParentForm.CurrentWeightData.JudgmentStatus == JudgmentStatus.Pass)
                    {
                        strTemp = String.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)); //Weight
                        temp = Encoding.UTF8.GetBytes(strTemp);
                        for (k = 0; k < temp.Length; k++)
                        {
                            array[k + 6] = temp[k];
                        }
                    }
                    else
                    {
                        for (k = 0; k < 5; k++)
                            array[k + 6] = 0x20;
                    }
                    array[11] = 0x00;
                    array[11] = Helper.ChecksumCalculator(array);
                    break;

                case 8:
                    array = new byte[11];
                    temp = new byte[5];

                    // Code 8 first sends an ENQ character on its own, to every connected server
                    // client or through the client connection, before the weight frame below.
                    switch (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode)
                    {
                        case 0:
                            break;

                        case 1:
                            if (ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList != null)
                                foreach (SmartTCPMultiServer.CLIENTSINFOS client in ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList)
                                    ParentForm.ParentForm.EthernetServerSendMessage(
                                        client,
                                        ParentForm.ParentForm.SendChar(CharValue.ENQ));
                            break;

                        case 2:
                            ParentForm.ParentForm.EthernetWeightData(
                                ParentForm.ParentForm.SendChar(CharValue.ENQ));
                            break;

                    }

                    // Blocks the UI thread for 30 ms between the ENQ and the weight frame, so the
                    // two are not sent back to back.
                    Thread.Sleep(30);

                    // Same 11-byte layout as code 5, with blank weight bytes unless the current
                    // judgment is Pass.
                    array[0] = 0x99; array[1] = 0x00; array[2] = 0x07; array[3] = 0x12;                          // Weight = 1234
                    if (ParentForm.ParentForm.CurrentWeightData.JudgmentStatus == JudgmentStatus.Pass)
                    {
                        temp = Encoding.UTF8.GetBytes(String.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                        for (k = 0; k < temp.Length; k++)
                        {
                            array[k + 4] = temp[k];
                        }
                    }
                    else
                    {
                        for (k = 0; k < 5; k++)
                            array[k + 4] = 0x20;
                    }
                    array[9] = 0x12;
                    array[10] = 0x00;
                    array[10] = Helper.ChecksumCalculator(array);
                    break;

                // Text frame: STX, byte 0x10 in the length position, room number '1', the weight
                // padded to six characters, and ETX.
                case 9:        //Draviria
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append((char)0x10);
                    strBuilder.Append('1');
                    strBuilder.Append(String.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(SerialData.ETX);
                    break;
                case 10:
                    // 14-byte frame: STX, four fixed bytes, the six weight bytes in 5..10, the
                    // checksum in 11, its value masked with 0xff in 12, and ETX in 13. Bytes
                    // 11..13 are zeroed first so the checksum over the whole array sees zeros
                    // there.
                    array = new byte[14];
                    tempEth = new byte[6];

                    array[0] = (byte)SerialData.STX;
                    array[1] = 0xFE;
                    array[2] = 0x41;
                    array[3] = 0x30;
                    array[4] = 0x06;
                    tempEth = Encoding.UTF8.GetBytes(string.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    for (num = 0; num < tempEth.Length; num++)
                    {
                        array[num + 5] = tempEth[num];
                    }
                    byte b;
                    array[13] = b = 0;
                    array[12] = b;
                    array[11] = b;
                    array[11] = Helper.ChecksumCalculator(array);
                    // Masking a byte with 0xff leaves it unchanged, so bytes 11 and 12 hold the
                    // same value.
                    array[12] = (byte)(array[11] & 0xff);
                    array[13] = (byte)SerialData.ETX;
                    break;
                // Fills a 50-byte buffer and sends all of it, so the unused tail goes out as zero
                // bytes. Offsets come from strBuff.Length, which equals its byte count because the
                // text is ASCII.
                case 11:        //Markoprint
                    array = new byte[50];
                    tempEth = new byte[30];
                    temp = new byte[30];

                    strBuff = "TZcosmax.00I;13";
                    strBuff1 = "TZcosmax2.00I;13";
                    string labelDate = String.Format("{0:yyyy.MM.dd}", DateTime.Now);
                    strTemp = "";


                    array[0] = (byte)SerialData.STX;
                    tempEth = Encoding.UTF8.GetBytes(strBuff);
                    for (num = 0; num < tempEth.Length; num++)
                    {
                        array[num + 1] = tempEth[num];
                    }
                    // strBuff is 15 characters, so the bytes fill 1..15, ETXs1 lands at 16 and the
                    // weight starts at 17. If weight plus unit is 8 bytes, they fill 17..24, with
                    // ETXs1 at 25 and ETX at 26.
                    array[strBuff.Length + 1] = (byte)SerialData.ETXs1;

                    temp = Encoding.UTF8.GetBytes(String.Format("{0,6}{1}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Unit));
                    for (num = 0; num < temp.Length; num++)
                    {
                        array[num + strBuff.Length + 2] = temp[num];
                    }
                    array[strBuff.Length + temp.Length + 2] = (byte)SerialData.ETXs1;
                    array[strBuff.Length + temp.Length + 3] = (byte)SerialData.ETX;
                    break;



                // Builds XML-style text into a 150-byte buffer, with nIndex marking the next free
                // position. Bytes after the last tag stay zero and are sent with the rest of the
                // array.
                case 12:
                    array = new byte[150];
                    tempEth = new byte[100];
                    temp = new byte[20];

                    int nIndex = 0;

                    string strFileName = "label\\1234.txt";

                    tempEth = Encoding.UTF8.GetBytes(
                        "<GP><LOADLAB>" + strFileName + "</LOADLAB><DSET><DF aI=\"" + "1" + "\">");

                    for (num = 0; num < tempEth.Length; num++)
                    {
                        array[num] = tempEth[num];
                    }

                    // The opening part is 54 bytes, so the weight and unit start at index 54. With
                    // 8 bytes of weight and unit, "</DF>" starts at 62 and "</DSET></GP>" at 67,
                    // ending before 79.
                    nIndex = tempEth.Length;

                    temp = Encoding.UTF8.GetBytes(String.Format("{0,6}{1}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Unit));
                    for (num = 0; num < temp.Length; num++)
                    {
                        array[num + nIndex] = temp[num];
                    }
                    nIndex = nIndex + temp.Length;

                    tempEth = Encoding.UTF8.GetBytes(
                        "</DF>");
                    for (num = 0; num < tempEth.Length; num++)
                    {
                        array[num + nIndex] = tempEth[num];
                    }
                    nIndex = nIndex + tempEth.Length;

                    tempEth = Encoding.UTF8.GetBytes(
                        "</DSET></GP>");
                    for (num = 0; num < tempEth.Length; num++)
                    {
                        array[num + nIndex] = tempEth[num];
                    }

                    break;

                // The buffers are allocated here, but the frame is built as text, so the text path
                // is what gets sent: STX, 'U', 'K', newline, "1234", ETX.
                case 13:
                    array = new byte[9];
                    temp = new byte[4];
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append((char)'U');
                    strBuilder.Append((char)'K');
                    strBuilder.Append('\n');
                    strBuilder.Append((string)"1234");
                    strBuilder.Append(SerialData.ETX);
                    break;

                // STX, "20001", ETX: the number-change command from the layout text ("200" plus
                // number "01").
                case 14:
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append((string)"20001");
                    strBuilder.Append(SerialData.ETX);
                    break;

                case 15:
                    break;

                case 16://OPC
                    break;

                // Fixed-width text: each field after STX is nine characters. Date and time get a
                // leading space, and the count, grade and weight are right-aligned. Lot and the
                // over/under/pass ranges come from the current product item.
                case 17:
                    string strTime;
                    DateTime currentTime;
                    currentTime = System.DateTime.Now;
                    strBuilder.Append((SerialData.STX));
                    strBuilder.Append(String.Format(" {0:yyyyMMdd}", currentTime));
                    strBuilder.Append(String.Format(" {0:HH:mm:ss}", currentTime));
                    strBuilder.Append("    12345");
                    strBuilder.Append("        P");
                    // Without a format string, 123.4 is written with the current culture's decimal
                    // separator, right-aligned to nine characters.
                    strBuilder.Append(String.Format("{0,9}", 123.4));

                    // Lot number is cut or padded to nine characters. For example, "ABCDEFGHIJK"
                    // becomes "ABCDEFGHI", and "L1" becomes seven spaces followed by "L1".
                    if (ParentForm.ParentForm.CurrentProductItem.LotNo.Length > 9)
                        strBuilder.Append(ParentForm.ParentForm.CurrentProductItem.LotNo.Substring(0, 9));
                    else
                        strBuilder.Append(ParentForm.ParentForm.CurrentProductItem.LotNo.PadLeft(9, ' '));

                    strBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));
                    strBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));
                    strBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));

                    strBuilder.Append(SerialData.ETX);
                    break;

                case 18:

                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append('J');
                    strBuilder.Append('0');
                    strBuilder.Append((char)',');
                    strBuilder.Append(" 123.4");
                    strBuilder.Append(SerialData.ETXs1);
                    strBuilder.Append((char)0x04);

                    // The first frame goes out over the serial port chosen in the bottom
                    // configuration, and only for COM1, COM3 or COM4. Any other value sends
                    // nothing here.
                    switch (serial)
                    {
                        case MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.TransferSerialCOM1(strBuilder.ToString());
                            break;
                        case MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.TransferSerialCOM3(strBuilder.ToString());
                            break;
                        case MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.TransferSerialCOM4(strBuilder.ToString());
                            break;
                    }

                    // strBuilder is replaced with the STX 'Z' EOT frame, which the Ethernet
                    // dispatch below sends.
                    strBuilder = new StringBuilder();
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append('Z');
                    strBuilder.Append((char)0x04);

                    break;

                // Text frame: STX, "A01", the sample weight " 12.34" and EOT (0x04).
                case 19:
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("A01");
                    strBuilder.Append(" 12.34");
                    strBuilder.Append((char)0x04);
                    break;

                // Identical to code 4: six header bytes, the five-byte weight and a checksum in
                // byte 11.
                case 20:
                    array = new byte[12];
                    temp = new byte[5];
                    array[0] = 0xE8; array[1] = 0x00; array[2] = 0x08; array[3] = 0x01; array[4] = 0x00; array[5] = 0x05;

                    temp = Encoding.UTF8.GetBytes(String.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    for (k = 0; k < temp.Length; k++)
                    {
                        array[k + 6] = temp[k];
                    }
                    array[11] = 0x00;
                    array[11] = Helper.ChecksumCalculator(array);
                    break;

                // STD2 extends the STD1 layout with five zero-padded counters. For example, 11111
                // becomes "0011111" with seven digits, and 77777 becomes "000077777" with nine.
                case 23: //STD2
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("IN001");//ID 5
                    strBuilder.Append("0001");//No 4
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("1000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces))); //U
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("2000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces))); //P
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("3000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces))); //O

                    strBuilder.Append(String.Format("{0:0000000}", 11111));
                    strBuilder.Append(String.Format("{0:0000000}", 22222));
                    strBuilder.Append(String.Format("{0:0000000}", 33333));
                    strBuilder.Append(String.Format("{0:0000000}", 11111));
                    strBuilder.Append(String.Format("{0:000000000}", 77777));
                    

                    strBuilder.Append("P");
                    strBuilder.Append(" ");
                    strBuilder.Append(String.Format("{0, 6}", Helper.DoubleToString(123.4, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(SerialData.ETX);
                    break;
            }




            // Routed by the saved EthernetOperationMode, not by the op-mode combo, so an unsaved
            // combo change does not affect where the frame goes.
            switch (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode)
            {
                case 0:
                    break;

                case 1:
                    // In server mode the frame goes to every entry of ClientInfoList. A null list
                    // sends nothing.
                    if (ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList != null)
                        foreach (SmartTCPMultiServer.CLIENTSINFOS client in ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList)
                            if (strBuilder.ToString() == "")
                                ParentForm.ParentForm.EthernetServerSendMessage(client, array);
                            else
                                ParentForm.ParentForm.EthernetServerSendMessage(client, strBuilder.ToString());
                    break;

                case 2:
                    if (strBuilder.ToString() == "")
                        ParentForm.ParentForm.EthernetWeightData(array);
                    else
                        ParentForm.ParentForm.EthernetWeightData(strBuilder.ToString());
                    break;
            }
        }

        /// <summary>
        /// Saves the client target from the four octet labels and the port label. A port text that
        /// Int32.Parse rejects is stored as 0. The client is disconnected afterwards, and Start or
        /// DisplayRefresh connects it again.
        /// </summary>
        private void buttonSave2_Click(object sender, EventArgs e)
        {
            try
            {
                ParentForm.ParentForm.SystemConfig2.EthernetPort = Int32.Parse(labelHostPort.Text);
            }
            catch
            {
                ParentForm.ParentForm.SystemConfig2.EthernetPort = 0;
            }

            ParentForm.ParentForm.SystemConfig2.EthernetAddress = String.Format("{0}.{1}.{2}.{3}", labelHostIP1.Text, labelHostIP2.Text, labelHostIP3.Text, labelHostIP4.Text);

            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);

            ParentForm.ParentForm.EthernetClientDisconnect();

            buttonSave2.Enabled = false;
        }

        private void labelHostPort_Click(object sender, EventArgs e)
        {
            // On OK the port label takes the keypad text and the client-target Save is enabled. No
            // range is checked here, unlike the octet handlers.
            DialogFormNumKeyPad dlgFormNumKeyPad = new DialogFormNumKeyPad(labelHostPort.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                labelHostPort.Text = dlgFormNumKeyPad.StringValue;
                buttonSave2.Enabled = true;
            }
        }

        private void labelHostIP1_Click(object sender, EventArgs e)
        {
            string strTemp = "";

            // The four octet handlers work the same way: a keypad value above 255 shows a "0 ~
            // 255" message and leaves the label as it was. For example, entering 300 keeps the old
            // octet. Only an accepted value enables Save.
            DialogFormNumKeyPad dlgFormNumKeyPad = new DialogFormNumKeyPad(labelHostIP1.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dlgFormNumKeyPad.IntValue > 255)
                {
                    strTemp = "0 ~ 255";
                    DialogFormMessage formMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, strTemp);
                    formMessage.ShowDialog();
                }
                else
                {
                    labelHostIP1.Text = dlgFormNumKeyPad.StringValue;
                    buttonSave2.Enabled = true;
                }
            }
        }

        private void labelHostIP2_Click(object sender, EventArgs e)
        {
            string strTemp = "";

            DialogFormNumKeyPad dlgFormNumKeyPad = new DialogFormNumKeyPad(labelHostIP2.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dlgFormNumKeyPad.IntValue > 255)
                {
                    strTemp = "0 ~ 255";
                    DialogFormMessage formMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, strTemp);
                    formMessage.ShowDialog();
                }
                else
                {
                    labelHostIP2.Text = dlgFormNumKeyPad.StringValue;
                    buttonSave2.Enabled = true;
                }
            }
        }

        private void labelHostIP3_Click(object sender, EventArgs e)
        {
            string strTemp = "";

            DialogFormNumKeyPad dlgFormNumKeyPad = new DialogFormNumKeyPad(labelHostIP3.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dlgFormNumKeyPad.IntValue > 255)
                {
                    strTemp = "0 ~ 255";
                    DialogFormMessage formMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, strTemp);
                    formMessage.ShowDialog();
                }
                else
                {
                    labelHostIP3.Text = dlgFormNumKeyPad.StringValue;
                    buttonSave2.Enabled = true;
                }
            }
        }

        private void labelHostIP4_Click(object sender, EventArgs e)
        {
            string strTemp = "";

            DialogFormNumKeyPad dlgFormNumKeyPad = new DialogFormNumKeyPad(labelHostIP4.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dlgFormNumKeyPad.IntValue > 255)
                {
                    strTemp = "0 ~ 255";
                    DialogFormMessage formMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, strTemp);
                    formMessage.ShowDialog();
                }
                else
                {
                    labelHostIP4.Text = dlgFormNumKeyPad.StringValue;
                    buttonSave2.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Polls the server once per second. While it runs, the status reads "&gt;Start", and the
        /// client list and count are rebuilt from ClientInfoList as "id, ip" lines.
        /// labelConnectedIP shows the first client's address. Otherwise the status reads "&gt;Stop"
        /// and the list is cleared.
        /// </summary>
        private void timerServer_Tick(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.smartTCPMultiServer.IsStart)
            {
                if (labelServerStatus.Text != ">Start")
                    labelServerStatus.Text = ">Start";

                // The list box and count label are hidden in the designer (Visible = false), so
                // labelConnectedIP is the visible result of this refresh.
                smartListBoxClientList.ClearAll();
                labelClientCount.Text = "-";
                labelConnectedIP.Text = "-";

                if (ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList != null)
                {
                    for (int i = 0;
                        i < ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList.Length;
                        i++)
                    {
                        smartListBoxClientList.AddItem(
                            ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList[i].strID +
                            ", " +
                            ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList[i].strIPAddress);
                    }

                    labelClientCount.Text = ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList.Length.ToString();
                    // Index 0 is read whenever the list is non-null, so this relies on the list
                    // holding at least one client.
                    labelConnectedIP.Text = ParentForm.ParentForm.smartTCPMultiServer.ClientInfoList[0].strIPAddress;
                }
            }
            else
            {
                if (labelServerStatus.Text != ">Stop")
                    labelServerStatus.Text = ">Stop";

                smartListBoxClientList.ClearAll();
                labelClientCount.Text = "-";
            }
        }

        private void labelLocalPort_Click(object sender, EventArgs e)
        {
            // Unlike the client-target fields, the local port is saved at once on OK. It is also
            // written to the server object's Port, without using the Save button.
            DialogFormNumKeyPad dlgFormNumKeyPad = new DialogFormNumKeyPad(labelLocalPort.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                labelLocalPort.Text = dlgFormNumKeyPad.StringValue;
                ParentForm.ParentForm.SystemConfig2.EthernetLocalPort = dlgFormNumKeyPad.IntValue;
                ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);

                ParentForm.ParentForm.smartTCPMultiServer.Port = dlgFormNumKeyPad.IntValue;
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 1)
            {
                buttonStart.Enabled = true; buttonStop.Enabled = true;

                if (String.Compare(ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP, "0.0.0.0") == 0)
                {
                    if (labelServerStatus.Text != ">Addr Err")
                        labelServerStatus.Text = ">Addr Err";
                    timerServer.Enabled = false;
                }
                else
                {
                    ParentForm.ParentForm.EthernetServerStart();
                    if (!timerServer.Enabled)
                        timerServer.Enabled = true;
                }
            }

            else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 2)
            {
                buttonStart.Enabled = true; buttonStop.Enabled = true;
                ParentForm.ParentForm.EthernetClientConnect();
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // The polling timer is turned off before the server is stopped, so the ">Stop" text
            // set below is not overwritten by a later tick.
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 1)
            {
                timerServer.Enabled = false;
                ParentForm.ParentForm.EthernetServerStop();
                if (labelServerStatus.Text != ">Stop")
                    labelServerStatus.Text = ">Stop";
            }
            else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 2)
            {
                ParentForm.ParentForm.EthernetClientDisconnect();
            }
        }

        /// <summary>
        /// Brings the local-IP sub-page over the lower half of this page and reloads its values.
        /// </summary>
        private void buttonLocalIP_Click(object sender, EventArgs e)
        {
            ControlEthernetLocalIP.Visible = true;
            ControlEthernetLocalIP.BringToFront();
            ControlEthernetLocalIP.DisplayRefresh();
        }

        /// <summary>
        /// OPC (16) locks the op-mode combo, because buttonSave_Click forces server mode for it.
        /// Any change marks the page unsaved and refreshes the layout text.
        /// </summary>
        private void comboBoxEthernetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEthernetMode.SelectedIndex == 16)
                comboBoxEthernetOpMode.Enabled = false;
            else
                comboBoxEthernetOpMode.Enabled = true;

            buttonSave.Enabled = true;

            UpdateLabelFormatDisplay();
        }

        /// <summary>
        /// Only marks the page unsaved; the new mode is applied in buttonSave_Click.
        /// </summary>
        private void comboBoxEthernetOpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
        }

        /// <summary>
        /// Applies both combos. It forces the OPC settings first, then starts or stops connections
        /// for the chosen mode, maps short-list STD2 to code 23, and saves. Start and Stop are
        /// enabled but not pressed; the server is started by buttonStart_Click or DisplayRefresh.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            int nTemp = 0;
            if (comboBoxEthernetMode.SelectedIndex == 16)
            {
                // OPC: shows message 26, sets the local port to 502 in the label, config and
                // server, and switches the op-mode combo to server. The config change is written
                // by the save call below.
                DialogFormMessage dlgFormMessage = new DialogFormMessage(26, 
                    ParentForm.ParentForm.SystemConfig1.Language);
                dlgFormMessage.ShowDialog();
                labelLocalPort.Text = "502";
                ParentForm.ParentForm.SystemConfig2.EthernetLocalPort = 502;
                ParentForm.ParentForm.smartTCPMultiServer.Port = 502;
                comboBoxEthernetOpMode.SelectedIndex = 1;
            }
            if (comboBoxEthernetOpMode.SelectedIndex == 1)
            {
                // Server mode drops any client connection and stores mode 1.
                ParentForm.ParentForm.EthernetClientDisconnect();
                ParentForm.ParentForm.SystemConfig2.EthernetOperationMode = 1;
                buttonStart.Enabled = true; buttonStop.Enabled = true;
            }
            else if (comboBoxEthernetOpMode.SelectedIndex == 2)
            {
                // Client mode stops the polling timer and server, stores mode 2 and drops the
                // current client connection.
                labelServerStatus.Text = "-";
                timerServer.Enabled = false;
                ParentForm.ParentForm.EthernetServerStop();
                ParentForm.ParentForm.SystemConfig2.EthernetOperationMode = 2;
                ParentForm.ParentForm.EthernetClientDisconnect();
                buttonStart.Enabled = true; buttonStop.Enabled = true;
            }
            else
            {
                // No mode: the timer, server and client are all stopped, mode 0 is stored and the
                // status labels reset to "-".
                timerServer.Enabled = false;
                ParentForm.ParentForm.EthernetServerStop();
                ParentForm.ParentForm.EthernetClientDisconnect();
                ParentForm.ParentForm.SystemConfig2.EthernetOperationMode = 0;
                buttonStart.Enabled = false; buttonStop.Enabled = false;
                labelServerStatus.Text = "-"; labelClientStatus.Text = "-"; labelConnectedIP.Text = "-";
            }

            // Short-list index 4 is stored as 23; any other index is stored as is.
            if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption &&
                comboBoxEthernetMode.SelectedIndex == ModeSTD2)
            {
                nTemp = 23;
            }
            else
                nTemp = comboBoxEthernetMode.SelectedIndex;

            ParentForm.ParentForm.SystemConfig2.EthernetCommMode = nTemp;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);

            buttonSave.Enabled = false;
        }

        private void buttonAddon_Click(object sender, EventArgs e)
        {
            // Acts as a toggle. If both add-on panels are hidden it shows the one for the current
            // protocol, otherwise it hides both. The button itself starts hidden in the designer.
            if (ControlDraviria.Visible == false &&
                ControlMarkoprint.Visible == false)
                DisplayBottomSettingMenu();
            else
                ControlVisible(false);
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Releases the designer components before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 710 x 470 group box holds every control. The client list, client
        /// count and add-on button start hidden, and the server timer runs at 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterConfiEthernet));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonAddon = new SmartX.SmartButton();
            this.buttonLocalIP = new SmartX.SmartButton();
            this.labelReceive = new SmartX.SmartLabel();
            this.labelFormat = new SmartX.SmartLabel();
            this.buttonTestSend = new SmartX.SmartButton();
            this.buttonSave = new SmartX.SmartButton();
            this.comboBoxEthernetOpMode = new System.Windows.Forms.ComboBox();
            this.comboBoxEthernetMode = new System.Windows.Forms.ComboBox();
            this.labelConnectedIP = new SmartX.SmartLabel();
            this.labelTitleConnectedIP = new SmartX.SmartLabel();
            this.buttonSave2 = new SmartX.SmartButton();
            this.labelLocalPort = new SmartX.SmartLabel();
            this.labelClientStatus = new SmartX.SmartLabel();
            this.labelHostPort = new SmartX.SmartLabel();
            this.labelTitleClientServerPort = new SmartX.SmartLabel();
            this.labelTitleServerPort = new SmartX.SmartLabel();
            this.labelHostIP4 = new SmartX.SmartLabel();
            this.labelHostIP3 = new SmartX.SmartLabel();
            this.labelServerStatus = new SmartX.SmartLabel();
            this.labelHostIP2 = new SmartX.SmartLabel();
            this.labelClientCount = new SmartX.SmartLabel();
            this.labelHostIP1 = new SmartX.SmartLabel();
            this.labelTitleClientServerIP = new SmartX.SmartLabel();
            this.smartListBoxClientList = new SmartX.SmartListBox();
            this.buttonStop = new SmartX.SmartButton();
            this.buttonStart = new SmartX.SmartButton();
            this.timerServer = new System.Windows.Forms.Timer();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonAddon);
            this.smartGroupBox1.Controls.Add(this.buttonLocalIP);
            this.smartGroupBox1.Controls.Add(this.labelReceive);
            this.smartGroupBox1.Controls.Add(this.labelFormat);
            this.smartGroupBox1.Controls.Add(this.buttonTestSend);
            this.smartGroupBox1.Controls.Add(this.buttonSave);
            this.smartGroupBox1.Controls.Add(this.comboBoxEthernetOpMode);
            this.smartGroupBox1.Controls.Add(this.comboBoxEthernetMode);
            this.smartGroupBox1.Controls.Add(this.labelConnectedIP);
            this.smartGroupBox1.Controls.Add(this.labelTitleConnectedIP);
            this.smartGroupBox1.Controls.Add(this.buttonSave2);
            this.smartGroupBox1.Controls.Add(this.labelLocalPort);
            this.smartGroupBox1.Controls.Add(this.labelClientStatus);
            this.smartGroupBox1.Controls.Add(this.labelHostPort);
            this.smartGroupBox1.Controls.Add(this.labelTitleClientServerPort);
            this.smartGroupBox1.Controls.Add(this.labelTitleServerPort);
            this.smartGroupBox1.Controls.Add(this.labelHostIP4);
            this.smartGroupBox1.Controls.Add(this.labelHostIP3);
            this.smartGroupBox1.Controls.Add(this.labelServerStatus);
            this.smartGroupBox1.Controls.Add(this.labelHostIP2);
            this.smartGroupBox1.Controls.Add(this.labelClientCount);
            this.smartGroupBox1.Controls.Add(this.labelHostIP1);
            this.smartGroupBox1.Controls.Add(this.labelTitleClientServerIP);
            this.smartGroupBox1.Controls.Add(this.smartListBoxClientList);
            this.smartGroupBox1.Controls.Add(this.buttonStop);
            this.smartGroupBox1.Controls.Add(this.buttonStart);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 0;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonAddon
            // 
            this.buttonAddon.BackPictureBox = null;
            this.buttonAddon.BackPictureBox1 = null;
            this.buttonAddon.BackPictureBox2 = null;
            this.buttonAddon.ButtonColor = System.Drawing.Color.LightGray;
            this.buttonAddon.ButtonImageAutoSize = true;
            this.buttonAddon.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonAddon.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonAddon.DisableImage")));
            this.buttonAddon.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonAddon.DownImage")));
            this.buttonAddon.GroupID = 0;
            this.buttonAddon.InitVisible = true;
            this.buttonAddon.Location = new System.Drawing.Point(604, 17);
            this.buttonAddon.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonAddon.Name = "buttonAddon";
            this.buttonAddon.NestedClickEventPrevent = false;
            this.buttonAddon.OutlinePixel = 1;
            this.buttonAddon.RepeatInterval = 200;
            this.buttonAddon.RepeatIntervalAccelerate = null;
            this.buttonAddon.SafeInterval = 200;
            this.buttonAddon.Size = new System.Drawing.Size(80, 40);
            this.buttonAddon.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonAddon.TabIndex = 183;
            this.buttonAddon.TextColor = System.Drawing.Color.Black;
            this.buttonAddon.TextDownColor = System.Drawing.Color.White;
            this.buttonAddon.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonAddon.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonAddon.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonAddon.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonAddon.UpImage")));
            this.buttonAddon.Visible = false;
            this.buttonAddon.Click += new System.EventHandler(this.buttonAddon_Click);
            // 
            // buttonLocalIP
            // 
            this.buttonLocalIP.BackPictureBox = null;
            this.buttonLocalIP.BackPictureBox1 = null;
            this.buttonLocalIP.BackPictureBox2 = null;
            this.buttonLocalIP.ButtonColor = System.Drawing.Color.LightGray;
            this.buttonLocalIP.ButtonImageAutoSize = true;
            this.buttonLocalIP.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonLocalIP.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonLocalIP.DisableImage")));
            this.buttonLocalIP.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonLocalIP.DownImage")));
            this.buttonLocalIP.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.buttonLocalIP.ForeColor = System.Drawing.Color.White;
            this.buttonLocalIP.GroupID = 0;
            this.buttonLocalIP.InitVisible = true;
            this.buttonLocalIP.Location = new System.Drawing.Point(604, 217);
            this.buttonLocalIP.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonLocalIP.Name = "buttonLocalIP";
            this.buttonLocalIP.NestedClickEventPrevent = false;
            this.buttonLocalIP.OutlinePixel = 1;
            this.buttonLocalIP.RepeatInterval = 200;
            this.buttonLocalIP.RepeatIntervalAccelerate = null;
            this.buttonLocalIP.SafeInterval = 200;
            this.buttonLocalIP.Size = new System.Drawing.Size(80, 40);
            this.buttonLocalIP.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonLocalIP.TabIndex = 182;
            this.buttonLocalIP.Text = "Local IP";
            this.buttonLocalIP.TextColor = System.Drawing.Color.White;
            this.buttonLocalIP.TextDownColor = System.Drawing.Color.White;
            this.buttonLocalIP.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonLocalIP.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonLocalIP.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonLocalIP.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonLocalIP.UpImage")));
            this.buttonLocalIP.Click += new System.EventHandler(this.buttonLocalIP_Click);
            // 
            // labelReceive
            // 
            this.labelReceive.BackPictureBox1 = null;
            this.labelReceive.BackPictureBox2 = this.smartGroupBox1;
            this.labelReceive.BorderColor = System.Drawing.Color.Black;
            this.labelReceive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelReceive.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.labelReceive.ForeColor = System.Drawing.Color.White;
            this.labelReceive.InitVisible = true;
            this.labelReceive.LineSpacing = 0F;
            this.labelReceive.Location = new System.Drawing.Point(119, 164);
            this.labelReceive.Name = "labelReceive";
            this.labelReceive.Size = new System.Drawing.Size(565, 40);
            this.labelReceive.TabIndex = 181;
            this.labelReceive.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelReceive.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelReceive.Wordwrap = false;
            // 
            // labelFormat
            // 
            this.labelFormat.BackPictureBox1 = null;
            this.labelFormat.BackPictureBox2 = this.smartGroupBox1;
            this.labelFormat.BorderColor = System.Drawing.Color.Black;
            this.labelFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelFormat.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelFormat.ForeColor = System.Drawing.Color.White;
            this.labelFormat.InitVisible = true;
            this.labelFormat.LineSpacing = 0F;
            this.labelFormat.Location = new System.Drawing.Point(119, 119);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(470, 40);
            this.labelFormat.TabIndex = 180;
            this.labelFormat.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelFormat.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelFormat.Wordwrap = true;
            // 
            // buttonTestSend
            // 
            this.buttonTestSend.BackPictureBox = null;
            this.buttonTestSend.BackPictureBox1 = null;
            this.buttonTestSend.BackPictureBox2 = null;
            this.buttonTestSend.ButtonColor = System.Drawing.Color.LightGray;
            this.buttonTestSend.ButtonImageAutoSize = true;
            this.buttonTestSend.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonTestSend.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonTestSend.DisableImage")));
            this.buttonTestSend.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonTestSend.DownImage")));
            this.buttonTestSend.GroupID = 0;
            this.buttonTestSend.InitVisible = true;
            this.buttonTestSend.Location = new System.Drawing.Point(604, 119);
            this.buttonTestSend.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonTestSend.Name = "buttonTestSend";
            this.buttonTestSend.NestedClickEventPrevent = false;
            this.buttonTestSend.OutlinePixel = 1;
            this.buttonTestSend.RepeatInterval = 200;
            this.buttonTestSend.RepeatIntervalAccelerate = null;
            this.buttonTestSend.SafeInterval = 200;
            this.buttonTestSend.Size = new System.Drawing.Size(80, 40);
            this.buttonTestSend.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonTestSend.TabIndex = 179;
            this.buttonTestSend.TextColor = System.Drawing.Color.Black;
            this.buttonTestSend.TextDownColor = System.Drawing.Color.White;
            this.buttonTestSend.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonTestSend.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonTestSend.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonTestSend.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonTestSend.UpImage")));
            this.buttonTestSend.Click += new System.EventHandler(this.buttonTestSend_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.BackPictureBox = null;
            this.buttonSave.BackPictureBox1 = null;
            this.buttonSave.BackPictureBox2 = null;
            this.buttonSave.ButtonColor = System.Drawing.Color.LightGray;
            this.buttonSave.ButtonImageAutoSize = true;
            this.buttonSave.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSave.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.DisableImage")));
            this.buttonSave.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.DownImage")));
            this.buttonSave.GroupID = 0;
            this.buttonSave.InitVisible = true;
            this.buttonSave.Location = new System.Drawing.Point(604, 63);
            this.buttonSave.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.NestedClickEventPrevent = false;
            this.buttonSave.OutlinePixel = 1;
            this.buttonSave.RepeatInterval = 200;
            this.buttonSave.RepeatIntervalAccelerate = null;
            this.buttonSave.SafeInterval = 200;
            this.buttonSave.Size = new System.Drawing.Size(80, 40);
            this.buttonSave.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonSave.TabIndex = 178;
            this.buttonSave.TextColor = System.Drawing.Color.Black;
            this.buttonSave.TextDownColor = System.Drawing.Color.White;
            this.buttonSave.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonSave.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSave.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSave.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.UpImage")));
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // comboBoxEthernetOpMode
            // 
            this.comboBoxEthernetOpMode.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.comboBoxEthernetOpMode.Location = new System.Drawing.Point(119, 65);
            this.comboBoxEthernetOpMode.Name = "comboBoxEthernetOpMode";
            this.comboBoxEthernetOpMode.Size = new System.Drawing.Size(150, 37);
            this.comboBoxEthernetOpMode.TabIndex = 177;
            this.comboBoxEthernetOpMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxEthernetOpMode_SelectedIndexChanged);
            // 
            // comboBoxEthernetMode
            // 
            this.comboBoxEthernetMode.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.comboBoxEthernetMode.Location = new System.Drawing.Point(277, 65);
            this.comboBoxEthernetMode.Name = "comboBoxEthernetMode";
            this.comboBoxEthernetMode.Size = new System.Drawing.Size(313, 37);
            this.comboBoxEthernetMode.TabIndex = 176;
            this.comboBoxEthernetMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxEthernetMode_SelectedIndexChanged);
            // 
            // labelConnectedIP
            // 
            this.labelConnectedIP.BackPictureBox = null;
            this.labelConnectedIP.BackPictureBox1 = null;
            this.labelConnectedIP.BackPictureBox2 = null;
            this.labelConnectedIP.BorderColor = System.Drawing.Color.Black;
            this.labelConnectedIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelConnectedIP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelConnectedIP.InitVisible = true;
            this.labelConnectedIP.LineSpacing = 0F;
            this.labelConnectedIP.Location = new System.Drawing.Point(273, 264);
            this.labelConnectedIP.Name = "labelConnectedIP";
            this.labelConnectedIP.Size = new System.Drawing.Size(218, 28);
            this.labelConnectedIP.TabIndex = 175;
            this.labelConnectedIP.Text = "192.168.0.1";
            this.labelConnectedIP.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelConnectedIP.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelConnectedIP.Wordwrap = false;
            // 
            // labelTitleConnectedIP
            // 
            this.labelTitleConnectedIP.BackColor = System.Drawing.Color.Black;
            this.labelTitleConnectedIP.BackPictureBox = null;
            this.labelTitleConnectedIP.BackPictureBox1 = null;
            this.labelTitleConnectedIP.BackPictureBox2 = null;
            this.labelTitleConnectedIP.BorderColor = System.Drawing.Color.Black;
            this.labelTitleConnectedIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleConnectedIP.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitleConnectedIP.ForeColor = System.Drawing.Color.White;
            this.labelTitleConnectedIP.InitVisible = true;
            this.labelTitleConnectedIP.LineSpacing = 0F;
            this.labelTitleConnectedIP.Location = new System.Drawing.Point(107, 264);
            this.labelTitleConnectedIP.Name = "labelTitleConnectedIP";
            this.labelTitleConnectedIP.Size = new System.Drawing.Size(160, 28);
            this.labelTitleConnectedIP.TabIndex = 174;
            this.labelTitleConnectedIP.Text = "Connected IP";
            this.labelTitleConnectedIP.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelTitleConnectedIP.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleConnectedIP.Wordwrap = false;
            // 
            // buttonSave2
            // 
            this.buttonSave2.BackPictureBox = null;
            this.buttonSave2.BackPictureBox1 = null;
            this.buttonSave2.BackPictureBox2 = null;
            this.buttonSave2.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSave2.ButtonImageAutoSize = true;
            this.buttonSave2.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSave2.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSave2.DisableImage")));
            this.buttonSave2.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSave2.DownImage")));
            this.buttonSave2.GroupID = 0;
            this.buttonSave2.InitVisible = true;
            this.buttonSave2.Location = new System.Drawing.Point(497, 393);
            this.buttonSave2.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonSave2.Name = "buttonSave2";
            this.buttonSave2.NestedClickEventPrevent = false;
            this.buttonSave2.OutlinePixel = 1;
            this.buttonSave2.RepeatInterval = 200;
            this.buttonSave2.RepeatIntervalAccelerate = null;
            this.buttonSave2.SafeInterval = 200;
            this.buttonSave2.Size = new System.Drawing.Size(50, 50);
            this.buttonSave2.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonSave2.TabIndex = 145;
            this.buttonSave2.TextColor = System.Drawing.Color.Black;
            this.buttonSave2.TextDownColor = System.Drawing.Color.White;
            this.buttonSave2.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonSave2.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSave2.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSave2.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSave2.UpImage")));
            this.buttonSave2.Click += new System.EventHandler(this.buttonSave2_Click);
            // 
            // labelLocalPort
            // 
            this.labelLocalPort.BackColor = System.Drawing.SystemColors.Window;
            this.labelLocalPort.BackPictureBox = null;
            this.labelLocalPort.BackPictureBox1 = null;
            this.labelLocalPort.BackPictureBox2 = null;
            this.labelLocalPort.BorderColor = System.Drawing.Color.Black;
            this.labelLocalPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLocalPort.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelLocalPort.InitVisible = true;
            this.labelLocalPort.LineSpacing = 0F;
            this.labelLocalPort.Location = new System.Drawing.Point(273, 298);
            this.labelLocalPort.Name = "labelLocalPort";
            this.labelLocalPort.Size = new System.Drawing.Size(80, 28);
            this.labelLocalPort.TabIndex = 148;
            this.labelLocalPort.Text = "100";
            this.labelLocalPort.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelLocalPort.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelLocalPort.Wordwrap = false;
            this.labelLocalPort.Click += new System.EventHandler(this.labelLocalPort_Click);
            // 
            // labelClientStatus
            // 
            this.labelClientStatus.BackPictureBox = null;
            this.labelClientStatus.BackPictureBox1 = null;
            this.labelClientStatus.BackPictureBox2 = null;
            this.labelClientStatus.BorderColor = System.Drawing.Color.Black;
            this.labelClientStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelClientStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelClientStatus.InitVisible = true;
            this.labelClientStatus.LineSpacing = 0F;
            this.labelClientStatus.Location = new System.Drawing.Point(273, 347);
            this.labelClientStatus.Name = "labelClientStatus";
            this.labelClientStatus.Size = new System.Drawing.Size(218, 28);
            this.labelClientStatus.TabIndex = 141;
            this.labelClientStatus.Text = ">Disconnected Server";
            this.labelClientStatus.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelClientStatus.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelClientStatus.Wordwrap = false;
            // 
            // labelHostPort
            // 
            this.labelHostPort.BackColor = System.Drawing.SystemColors.Window;
            this.labelHostPort.BackPictureBox = null;
            this.labelHostPort.BackPictureBox1 = null;
            this.labelHostPort.BackPictureBox2 = null;
            this.labelHostPort.BorderColor = System.Drawing.Color.Black;
            this.labelHostPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHostPort.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelHostPort.InitVisible = true;
            this.labelHostPort.LineSpacing = 0F;
            this.labelHostPort.Location = new System.Drawing.Point(273, 415);
            this.labelHostPort.Name = "labelHostPort";
            this.labelHostPort.Size = new System.Drawing.Size(80, 28);
            this.labelHostPort.TabIndex = 140;
            this.labelHostPort.Text = "100";
            this.labelHostPort.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelHostPort.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelHostPort.Wordwrap = false;
            this.labelHostPort.Click += new System.EventHandler(this.labelHostPort_Click);
            // 
            // labelTitleClientServerPort
            // 
            this.labelTitleClientServerPort.BackColor = System.Drawing.Color.Black;
            this.labelTitleClientServerPort.BackPictureBox = null;
            this.labelTitleClientServerPort.BackPictureBox1 = null;
            this.labelTitleClientServerPort.BackPictureBox2 = null;
            this.labelTitleClientServerPort.BorderColor = System.Drawing.Color.Black;
            this.labelTitleClientServerPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleClientServerPort.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitleClientServerPort.ForeColor = System.Drawing.Color.White;
            this.labelTitleClientServerPort.InitVisible = true;
            this.labelTitleClientServerPort.LineSpacing = 0F;
            this.labelTitleClientServerPort.Location = new System.Drawing.Point(107, 415);
            this.labelTitleClientServerPort.Name = "labelTitleClientServerPort";
            this.labelTitleClientServerPort.Size = new System.Drawing.Size(160, 28);
            this.labelTitleClientServerPort.TabIndex = 139;
            this.labelTitleClientServerPort.Text = "Server Port";
            this.labelTitleClientServerPort.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelTitleClientServerPort.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleClientServerPort.Wordwrap = false;
            // 
            // labelTitleServerPort
            // 
            this.labelTitleServerPort.BackColor = System.Drawing.Color.Black;
            this.labelTitleServerPort.BackPictureBox = null;
            this.labelTitleServerPort.BackPictureBox1 = null;
            this.labelTitleServerPort.BackPictureBox2 = null;
            this.labelTitleServerPort.BorderColor = System.Drawing.Color.Black;
            this.labelTitleServerPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleServerPort.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitleServerPort.ForeColor = System.Drawing.Color.White;
            this.labelTitleServerPort.InitVisible = true;
            this.labelTitleServerPort.LineSpacing = 0F;
            this.labelTitleServerPort.Location = new System.Drawing.Point(107, 298);
            this.labelTitleServerPort.Name = "labelTitleServerPort";
            this.labelTitleServerPort.Size = new System.Drawing.Size(160, 28);
            this.labelTitleServerPort.TabIndex = 147;
            this.labelTitleServerPort.Text = "Port";
            this.labelTitleServerPort.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelTitleServerPort.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleServerPort.Wordwrap = false;
            // 
            // labelHostIP4
            // 
            this.labelHostIP4.BackColor = System.Drawing.SystemColors.Window;
            this.labelHostIP4.BackPictureBox = null;
            this.labelHostIP4.BackPictureBox1 = null;
            this.labelHostIP4.BackPictureBox2 = null;
            this.labelHostIP4.BorderColor = System.Drawing.Color.Black;
            this.labelHostIP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHostIP4.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelHostIP4.InitVisible = true;
            this.labelHostIP4.LineSpacing = 0F;
            this.labelHostIP4.Location = new System.Drawing.Point(441, 381);
            this.labelHostIP4.Name = "labelHostIP4";
            this.labelHostIP4.Size = new System.Drawing.Size(50, 28);
            this.labelHostIP4.TabIndex = 138;
            this.labelHostIP4.Text = "100";
            this.labelHostIP4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelHostIP4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelHostIP4.Wordwrap = false;
            this.labelHostIP4.Click += new System.EventHandler(this.labelHostIP4_Click);
            // 
            // labelHostIP3
            // 
            this.labelHostIP3.BackColor = System.Drawing.SystemColors.Window;
            this.labelHostIP3.BackPictureBox = null;
            this.labelHostIP3.BackPictureBox1 = null;
            this.labelHostIP3.BackPictureBox2 = null;
            this.labelHostIP3.BorderColor = System.Drawing.Color.Black;
            this.labelHostIP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHostIP3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelHostIP3.InitVisible = true;
            this.labelHostIP3.LineSpacing = 0F;
            this.labelHostIP3.Location = new System.Drawing.Point(385, 381);
            this.labelHostIP3.Name = "labelHostIP3";
            this.labelHostIP3.Size = new System.Drawing.Size(50, 28);
            this.labelHostIP3.TabIndex = 137;
            this.labelHostIP3.Text = "100";
            this.labelHostIP3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelHostIP3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelHostIP3.Wordwrap = false;
            this.labelHostIP3.Click += new System.EventHandler(this.labelHostIP3_Click);
            // 
            // labelServerStatus
            // 
            this.labelServerStatus.BackPictureBox = null;
            this.labelServerStatus.BackPictureBox1 = null;
            this.labelServerStatus.BackPictureBox2 = null;
            this.labelServerStatus.BorderColor = System.Drawing.Color.Black;
            this.labelServerStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelServerStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelServerStatus.InitVisible = true;
            this.labelServerStatus.LineSpacing = 0F;
            this.labelServerStatus.Location = new System.Drawing.Point(273, 230);
            this.labelServerStatus.Name = "labelServerStatus";
            this.labelServerStatus.Size = new System.Drawing.Size(218, 28);
            this.labelServerStatus.TabIndex = 146;
            this.labelServerStatus.Text = ">Start";
            this.labelServerStatus.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelServerStatus.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelServerStatus.Wordwrap = false;
            // 
            // labelHostIP2
            // 
            this.labelHostIP2.BackColor = System.Drawing.SystemColors.Window;
            this.labelHostIP2.BackPictureBox = null;
            this.labelHostIP2.BackPictureBox1 = null;
            this.labelHostIP2.BackPictureBox2 = null;
            this.labelHostIP2.BorderColor = System.Drawing.Color.Black;
            this.labelHostIP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHostIP2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelHostIP2.InitVisible = true;
            this.labelHostIP2.LineSpacing = 0F;
            this.labelHostIP2.Location = new System.Drawing.Point(329, 381);
            this.labelHostIP2.Name = "labelHostIP2";
            this.labelHostIP2.Size = new System.Drawing.Size(50, 28);
            this.labelHostIP2.TabIndex = 136;
            this.labelHostIP2.Text = "100";
            this.labelHostIP2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelHostIP2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelHostIP2.Wordwrap = false;
            this.labelHostIP2.Click += new System.EventHandler(this.labelHostIP2_Click);
            // 
            // labelClientCount
            // 
            this.labelClientCount.BackPictureBox = null;
            this.labelClientCount.BackPictureBox1 = null;
            this.labelClientCount.BackPictureBox2 = null;
            this.labelClientCount.BorderColor = System.Drawing.Color.Black;
            this.labelClientCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelClientCount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelClientCount.InitVisible = true;
            this.labelClientCount.LineSpacing = 0F;
            this.labelClientCount.Location = new System.Drawing.Point(497, 230);
            this.labelClientCount.Name = "labelClientCount";
            this.labelClientCount.Size = new System.Drawing.Size(94, 28);
            this.labelClientCount.TabIndex = 1;
            this.labelClientCount.Text = "smartLabel1";
            this.labelClientCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelClientCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelClientCount.Visible = false;
            this.labelClientCount.Wordwrap = false;
            // 
            // labelHostIP1
            // 
            this.labelHostIP1.BackColor = System.Drawing.SystemColors.Window;
            this.labelHostIP1.BackPictureBox = null;
            this.labelHostIP1.BackPictureBox1 = null;
            this.labelHostIP1.BackPictureBox2 = null;
            this.labelHostIP1.BorderColor = System.Drawing.Color.Black;
            this.labelHostIP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHostIP1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelHostIP1.InitVisible = true;
            this.labelHostIP1.LineSpacing = 0F;
            this.labelHostIP1.Location = new System.Drawing.Point(273, 381);
            this.labelHostIP1.Name = "labelHostIP1";
            this.labelHostIP1.Size = new System.Drawing.Size(50, 28);
            this.labelHostIP1.TabIndex = 135;
            this.labelHostIP1.Text = "100";
            this.labelHostIP1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelHostIP1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelHostIP1.Wordwrap = false;
            this.labelHostIP1.Click += new System.EventHandler(this.labelHostIP1_Click);
            // 
            // labelTitleClientServerIP
            // 
            this.labelTitleClientServerIP.BackColor = System.Drawing.Color.Black;
            this.labelTitleClientServerIP.BackPictureBox = null;
            this.labelTitleClientServerIP.BackPictureBox1 = null;
            this.labelTitleClientServerIP.BackPictureBox2 = null;
            this.labelTitleClientServerIP.BorderColor = System.Drawing.Color.Black;
            this.labelTitleClientServerIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleClientServerIP.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitleClientServerIP.ForeColor = System.Drawing.Color.White;
            this.labelTitleClientServerIP.InitVisible = true;
            this.labelTitleClientServerIP.LineSpacing = 0F;
            this.labelTitleClientServerIP.Location = new System.Drawing.Point(107, 381);
            this.labelTitleClientServerIP.Name = "labelTitleClientServerIP";
            this.labelTitleClientServerIP.Size = new System.Drawing.Size(160, 28);
            this.labelTitleClientServerIP.TabIndex = 134;
            this.labelTitleClientServerIP.Text = "Server IP";
            this.labelTitleClientServerIP.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelTitleClientServerIP.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleClientServerIP.Wordwrap = false;
            // 
            // smartListBoxClientList
            // 
            this.smartListBoxClientList.BackPictureBox = null;
            this.smartListBoxClientList.BackPictureBox1 = null;
            this.smartListBoxClientList.BackPictureBox2 = null;
            this.smartListBoxClientList.ColumnAlign = SmartX.SmartListBox.COLUMNALIGNS.CENTER;
            this.smartListBoxClientList.ColumnDelimiter = '\0';
            this.smartListBoxClientList.ColumnOffsets = null;
            this.smartListBoxClientList.FontColor = System.Drawing.Color.Black;
            this.smartListBoxClientList.InitVisible = true;
            this.smartListBoxClientList.ItemAddOrder = SmartX.SmartListBox.ITEMADDORDERS.BOTTOMADD;
            this.smartListBoxClientList.ItemOffsetGap = 0;
            this.smartListBoxClientList.ItemOffsetX = 0;
            this.smartListBoxClientList.ItemOffsetY = 0;
            this.smartListBoxClientList.Location = new System.Drawing.Point(497, 264);
            this.smartListBoxClientList.MouseMoveEventSpace = 3;
            this.smartListBoxClientList.MouseMoveSpace = 10;
            this.smartListBoxClientList.Name = "smartListBoxClientList";
            this.smartListBoxClientList.OutLineColor = System.Drawing.SystemColors.ControlText;
            this.smartListBoxClientList.SelectColor = System.Drawing.Color.Blue;
            this.smartListBoxClientList.SelectFilled = true;
            this.smartListBoxClientList.SelectFontColor = System.Drawing.Color.DarkBlue;
            this.smartListBoxClientList.SelectItemIndex = -1;
            this.smartListBoxClientList.SeparationlineColor1 = System.Drawing.Color.Gray;
            this.smartListBoxClientList.SeparationlineColor2 = System.Drawing.Color.LightGray;
            this.smartListBoxClientList.SeparationLineStyle = SmartX.SmartListBox.SEPARATIONLINETYPES.SOLID;
            this.smartListBoxClientList.SeparationlineVisibleBottom = true;
            this.smartListBoxClientList.SeparationlineVisibleTop = true;
            this.smartListBoxClientList.Size = new System.Drawing.Size(94, 53);
            this.smartListBoxClientList.TabIndex = 0;
            this.smartListBoxClientList.Text = "smartListBox1";
            this.smartListBoxClientList.Visible = false;
            // 
            // buttonStop
            // 
            this.buttonStop.BackPictureBox = null;
            this.buttonStop.BackPictureBox1 = null;
            this.buttonStop.BackPictureBox2 = null;
            this.buttonStop.ButtonColor = System.Drawing.Color.Gray;
            this.buttonStop.ButtonImageAutoSize = true;
            this.buttonStop.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonStop.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonStop.DisableImage")));
            this.buttonStop.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonStop.DownImage")));
            this.buttonStop.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.buttonStop.GroupID = 0;
            this.buttonStop.InitVisible = true;
            this.buttonStop.Location = new System.Drawing.Point(604, 361);
            this.buttonStop.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.NestedClickEventPrevent = false;
            this.buttonStop.OutlinePixel = 1;
            this.buttonStop.RepeatInterval = 200;
            this.buttonStop.RepeatIntervalAccelerate = null;
            this.buttonStop.SafeInterval = 200;
            this.buttonStop.Size = new System.Drawing.Size(80, 92);
            this.buttonStop.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonStop.TabIndex = 170;
            this.buttonStop.Text = "Stop";
            this.buttonStop.TextColor = System.Drawing.Color.White;
            this.buttonStop.TextDownColor = System.Drawing.Color.White;
            this.buttonStop.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonStop.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonStop.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonStop.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonStop.UpImage")));
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.BackPictureBox = null;
            this.buttonStart.BackPictureBox1 = null;
            this.buttonStart.BackPictureBox2 = null;
            this.buttonStart.ButtonColor = System.Drawing.Color.Gray;
            this.buttonStart.ButtonImageAutoSize = true;
            this.buttonStart.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonStart.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonStart.DisableImage")));
            this.buttonStart.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonStart.DownImage")));
            this.buttonStart.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.buttonStart.GroupID = 0;
            this.buttonStart.InitVisible = true;
            this.buttonStart.Location = new System.Drawing.Point(604, 263);
            this.buttonStart.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.NestedClickEventPrevent = false;
            this.buttonStart.OutlinePixel = 1;
            this.buttonStart.RepeatInterval = 200;
            this.buttonStart.RepeatIntervalAccelerate = null;
            this.buttonStart.SafeInterval = 200;
            this.buttonStart.Size = new System.Drawing.Size(80, 92);
            this.buttonStart.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonStart.TabIndex = 1;
            this.buttonStart.Text = "Start";
            this.buttonStart.TextColor = System.Drawing.Color.White;
            this.buttonStart.TextDownColor = System.Drawing.Color.White;
            this.buttonStart.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonStart.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonStart.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonStart.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonStart.UpImage")));
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // timerServer
            // 
            this.timerServer.Interval = 1000;
            this.timerServer.Tick += new System.EventHandler(this.timerServer_Tick);
            // 
            // ControlCenterConfiEthernet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterConfiEthernet";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
