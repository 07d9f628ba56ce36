/*
 * Provides a settings page for one serial port, COM1, COM3 or COM4, whichever the owning FormMenu
 * reports as the current configuration menu. On it the user picks a baud rate and a communication
 * mode, saves them, edits a transmission delay and sends a sample frame laid out for the chosen
 * mode. DisplayRefresh loads the stored values into the two combo boxes with their change handlers
 * detached, so loading leaves Save disabled; edits by the user fire the handlers, which enable
 * Save and update the format description. Saving writes the baud index and mode into
 * SystemConfig1, reopens the port (or the Modbus connection for mode 16) and writes the
 * configuration file. Modes 9 and 11 have an extra panel behind the add-on button, and COM3 shows
 * a barcode panel instead when barcode input is enabled.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using DataStore;
using SmartX;
using TALDARIA_ImageDll;
using TALDARIA.DialogForms;

using System.Threading;

namespace TALDARIA.Controls
{
    public partial class ControlCenterConfiSerial : UserControl
    {
        /// <summary>
        /// Owning menu form, set once in the constructor and read through the ParentForm property.
        /// ParentForm.ParentForm is the object holding SystemConfig1 and SystemConfig2, the port
        /// open, close and transfer calls, and the configuration file save.
        /// </summary>
        Forms.FormMenu m_ParentForm;

        /// <summary>
        /// Sub-panels placed at (0, 217) over the lower part of this page. ControlDraviria and
        /// ControlMarkoprint are shown by the add-on button for modes 9 and 11, and ControlBarcode
        /// by COM3 when barcode input is enabled. ControlUserDefine is only created and hidden in
        /// this class.
        /// </summary>
        public ControlConfiSerialUserDefine ControlUserDefine;
        public ControlConfiSerialDraviria ControlDraviria;
        public ControlConfiSerialMarkoPrint ControlMarkoprint;
        public ControlConfiSerialBarcode ControlBarcode;


        /// <summary>
        /// Order matters: InitializeComponent creates the controls, ParentForm must be set before
        /// InitializeDesign because the language is read through it, and DefaultSetting then builds
        /// the sub-panels and the baud list. No stored values are shown until DisplayRefresh is
        /// called.
        /// </summary>
        public ControlCenterConfiSerial(Forms.FormMenu parent)
        {
            InitializeComponent();
            this.ParentForm = parent;
            this.InitializeDesign();
            this.DefaultSetting();
        }

        /// <summary>
        /// Hides the ParentForm inherited from ContainerControl, so inside this class ParentForm is
        /// the FormMenu given to the constructor, not the containing Form. The setter is private,
        /// so the value changes only in the constructor.
        /// </summary>
        public Forms.FormMenu ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }

        /// <summary>
        /// Sets the group box background image, the two legend lines and the delay title for the
        /// configured language. The Czech branch is empty, so Czech keeps the designer's image and
        /// texts; any language that matches none of the branches falls into the final one.
        /// </summary>
        public void InitializeDesign()
        {
            // Class1 supplies embedded images by enum value; each one is wrapped in a new Bitmap
            // before it is assigned.
            Class1 GetImage = new Class1();

            if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.smartGroupBox1.Image = new Bitmap(GetImage.GetImage(Class1.ButtonImages.ConfigurationCommunicationEnglish));
                this.smartLabel2.Text = "- U : Under range, R : Reference, O : Over range";
                this.smartLabel3.Text = "- G, Grd : Grade, W : Weight, CNT : Count, Chk : Checksum";
                this.labelTitleTransmissionDelayTime.Text = "Transmission delay time(ms)";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new Bitmap(GetImage.GetImage(Class1.ButtonImages.ConfigurationCommunicationChina));
                this.smartLabel2.Text = "- U : 低于, R : 通过, O : 超过";
                this.smartLabel3.Text = "- G, Grd : 等级, W : 重量, CNT : 计数, Chk : 校验和";
                this.labelTitleTransmissionDelayTime.Text = "传送延迟时间(ms)";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.smartGroupBox1.Image = new Bitmap(GetImage.GetImage(Class1.ButtonImages.ConfigurationCommunicationRussian));
                this.smartLabel2.Text = "- U : Мало, R : Норма, O : Много";
                this.smartLabel3.Text = "- G, Grd : Сортировка, W : Вес, CNT : Подсчет, Chk : Контрольная сумма";
                this.labelTitleTransmissionDelayTime.Text = "Время задержки передачи(ms)";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.smartGroupBox1.Image = new Bitmap(GetImage.GetImage(Class1.ButtonImages.ConfigurationCommunicationGernabi));
                this.smartLabel2.Text = "- U : Min., R : Bestehen, O : Max.";
                this.smartLabel3.Text = "- G, Grd : Grad, W : Gewicht, CNT : Zahl, Chk : Prüfsumme";
                this.labelTitleTransmissionDelayTime.Text = "Übertragungsverzögerungszeit(ms)";
            }
            else
            {                
                // Fallback for every other language: the Korean background image and Korean delay
                // title, with the English legend lines.
                this.smartGroupBox1.Image = new Bitmap(GetImage.GetImage(Class1.ButtonImages.ConfigurationCommunicationKorea));
                this.smartLabel2.Text = "- U : Under range, R : Reference, O : Over range";
                this.smartLabel3.Text = "- G, Grd : Grade, W : Weight, CNT : Count, Chk : Checksum";
                this.labelTitleTransmissionDelayTime.Text = "전송 지연시간(ms)";
            }
        }

        /// <summary>
        /// Runs once from the constructor. It builds the four sub-panels, fills the fixed baud-rate
        /// list and the mode list, and leaves the format text empty.
        /// </summary>
        private void DefaultSetting()
        {
            // Each panel is added after the designer's group box, which puts it behind the group
            // box in the z-order; this is why the paths that show a panel also call BringToFront.
            this.ControlDraviria = new ControlConfiSerialDraviria(this.ParentForm);
            this.Controls.Add(this.ControlDraviria);
            ControlDraviria.Location = new Point(0, 217);

            this.ControlMarkoprint = new ControlConfiSerialMarkoPrint(this.ParentForm);
            this.Controls.Add(this.ControlMarkoprint );
            ControlMarkoprint.Location = new Point(0, 217);

            this.ControlUserDefine = new ControlConfiSerialUserDefine(this.ParentForm);
            this.Controls.Add(this.ControlUserDefine);
            ControlUserDefine.Location = new Point(0, 217);

            this.ControlBarcode = new ControlConfiSerialBarcode(this.ParentForm);
            this.Controls.Add(this.ControlBarcode);
            ControlBarcode.Location = new Point(0, 217);

            // Hides the Draviria, Markoprint and user-define panels. ControlVisible does not cover
            // ControlBarcode; that panel is hidden in UpdateSerialParameterDisplay instead.
            this.ControlVisible(false);

            //Communication Baud : Setting
            comboBoxSerialBaudRate.Items.Clear();
            // The handler is detached while the list is rebuilt so that selecting index 0 below
            // does not enable the Save button.
            this.comboBoxSerialBaudRate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);
           
            // The stored SerialCOMxBaudRate is an index into this list, not the rate itself: 0 =
            // 9600, 1 = 19200, 2 = 38400, 3 = 57600, 4 = 115200. Adding, removing or reordering
            // entries changes what every saved index means.
            comboBoxSerialBaudRate.Items.Add(9600);
            comboBoxSerialBaudRate.Items.Add(19200);
            comboBoxSerialBaudRate.Items.Add(38400);
            comboBoxSerialBaudRate.Items.Add(57600);
            comboBoxSerialBaudRate.Items.Add(115200);
            // Index 0 (9600) is only a starting selection until DisplayRefresh loads the stored
            // index for the port.
            comboBoxSerialBaudRate.SelectedIndex = 0;
            this.comboBoxSerialBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);

            // Leaves the mode list filled but with no item selected; the selection comes from
            // UpdateSerialParameterDisplay.
            this.ChangeCommunicationMode();           

            this.labelFormat.Text = "";
        }

        /// <summary>
        /// Rebuilds the mode list from SystemConfig2.IsCommunicationOption with the change handler
        /// detached, so the rebuild does not mark the page dirty. Modes are stored and compared as
        /// list indexes, so this order is the numbering that UpdateLabelFormatDisplay,
        /// buttonTestSend_Click and SaveComboBox switch on.
        /// </summary>
        public void ChangeCommunicationMode()
        {
            //Communication Mode : Setting
            comboBoxSerialMode.Items.Clear();
            this.comboBoxSerialMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);

            // The option flag is read on each call, so calling this again after the flag changes
            // gives a list of the new length; the previous selection is lost.
            if (this.ParentForm.ParentForm.SystemConfig2.IsCommunicationOption == true)
            {
                // With the option enabled there are 20 modes, indexes 0 to 19. Index 16 (OPC) is
                // the one that SaveComboBox routes to the Modbus connection instead of the serial
                // port.
                comboBoxSerialMode.Items.Add("None");
                comboBoxSerialMode.Items.Add("STD1");
                comboBoxSerialMode.Items.Add("Remote");
                comboBoxSerialMode.Items.Add("Printer");
                comboBoxSerialMode.Items.Add("imaje 9410 OPT1");
                comboBoxSerialMode.Items.Add("imaje 9028 OPT1");
                comboBoxSerialMode.Items.Add("OPT0");
                comboBoxSerialMode.Items.Add("imaje 9410 OPT2");
                comboBoxSerialMode.Items.Add("imaje 9028 OPT2");
                comboBoxSerialMode.Items.Add("Draviria");
                comboBoxSerialMode.Items.Add("MACSA Laser");
                comboBoxSerialMode.Items.Add("Markoprint");
                comboBoxSerialMode.Items.Add("alphaJET");
                comboBoxSerialMode.Items.Add("Marking(VJ1510)");
                comboBoxSerialMode.Items.Add("OPT1");
                comboBoxSerialMode.Items.Add("OPT2");
                comboBoxSerialMode.Items.Add("OPC");
                comboBoxSerialMode.Items.Add("OPT3");
                comboBoxSerialMode.Items.Add("HP-200");
                comboBoxSerialMode.Items.Add("Smart Jet");
            }
            else
            {
                // Without the option only indexes 0 to 3 exist, and a stored mode above 3 is reset
                // to 0 when the page loads.
                comboBoxSerialMode.Items.Add("None");
                comboBoxSerialMode.Items.Add("STD1");
                comboBoxSerialMode.Items.Add("Remote");
                comboBoxSerialMode.Items.Add("Printer");
            }

            this.comboBoxSerialMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);
        }

        /// <summary>
        /// Shows the frame layout for the selected mode index, with field widths in brackets. Index
        /// 15 and any other index without a case fall to the default. That branch and index 16
        /// disable the test-send button; the other branches leave the button as it was.
        /// </summary>
        private void UpdateLabelFormatDisplay()
        {
            switch (comboBoxSerialMode.SelectedIndex)
            {
                case 0: //NONE   
                    this.labelFormat.Text = "";
                    break;
                case 1: //STD1  
                    this.labelFormat.Text = "STX[1],ID[5],No[4],U[6],R[6],O[6],G[1],W[6],ETX[1]";
                    break;
                case 2: //Remote
                    this.labelFormat.Text = "STX[1],No[2],Grd[1],Weight[6],ETX[1]";
                    break;
                case 3: //Printer
                    this.labelFormat.Text = "No[4],Grd[8],Weight[10],CNT[10]";
                    break;
                case 4: //imaje 9410 OPT1
                    this.labelFormat.Text = "0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]";
                    break;
                case 5: //imaje 9028 OPT1
                    this.labelFormat.Text = "0x99,0x00,0x07,0x12,W[5],0x12,Chksum[1]";
                    break;
                case 6: //OPT0
                    this.labelFormat.Text = "0x1B,EW----;1.00I,0x0D,0x1B,P1-0-000000000;A9mm;," +
                                            "W[6],0x0D,0x1B,EX----;,0x0D,0x02,TZ1.00I;13,0x0D,0x03";
                    break;
                case 7: //imaje 9410 OPT2
                    this.labelFormat.Text = "0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]";
                    break;
                case 8: //imaje 9028 OPT2
                    this.labelFormat.Text = "0x05/0x99,0x00,0x07,0x12,W[5],0x12,Chksum[1]";
                    break;
                case 9: //Draviria
                    this.labelFormat.Text = "STX[1],Length[1],Room Number[1],W[5],ETX[1]";
                    break;
                case 10: //MACSA Laser
                    this.labelFormat.Text = "STX[1],0xFE,0x41,0x30,0x06,W[6],Chk[1],(Chk[1]&0xff)[1],ETX[1]";
                    break;
                case 11: //Markoprint
                    this.labelFormat.Text = "STX[1],TZcosmax.;00I;13,0x0D,W[6],Unit[1],0x0D,ETX[1]";
                    break;
                case 12: //alphaJET
                    this.labelFormat.Text = "<GP><LOADLAB>label\\1234.txt</LOADLAB><DSET><DF aI=''1''>,W[6],Unit[1],</DF></DSET></GP>";
                    break;
                case 13: //Marking(VJ1510)
                    this.labelFormat.Text = "STX[1],0x55,0x4B,0x0A,W[4],ETX[1]";
                    break;
                case 14: //OPT1
                    this.labelFormat.Text = "Start:STX[1],12,ETX[1], Stop:STX[1],13,ETX[1], Number change:STX[1],200,No[2],ETX[1]";
                    break;
                case 16: //OPC
                    // Index 16 goes through Modbus and buttonTestSend_Click builds no frame for
                    // it, so test sending is disabled.
                    this.buttonTestSend.Enabled = false;
                    this.labelFormat.Text = "OPC : opc.tcp://192.168.4.10";
                    break;

                // Index 17 lists ten nine-character fields between STX and ETX (date, time, count,
                // grade, weight, lot, over, under, pass), the same order buttonTestSend_Click
                // builds for index 17.
                case 17: //Smart Jet
                    this.labelFormat.Text = "STX[1],Date[9],Time[9],Count[9],grd[9],W[9],Lot[9],O[9],U[9],P[9],ETX[1]";
                    break;
                // Index 18 describes two frames: a result frame with a six-character weight (six
                // spaces for NG) and then a screen-update frame. buttonTestSend_Click sends both,
                // in that order.
                case 18: //HP-200
                    this.labelFormat.Text = "Pass : 02 4a 30 2c W[6] 0d 04 / NG : 02 4a 30 2c 20 20 20 20 20 20 0d 04 -> Screen Update : 02 5a 04";
                    break;
                // The index 19 frame ends with EOT (0x04) rather than ETX.
                case 19: //PRIVATE 1
                    this.labelFormat.Text = "STX[1], A01, WeightData[6], EOT[1]";
                    break;

                default:
                    this.buttonTestSend.Enabled = false;
                    this.labelFormat.Text = "Private use";
                    break;
            }
        }

        /// <summary>
        /// Shows or hides the Draviria, Markoprint and user-define panels together; every call in
        /// this class passes false. ControlBarcode is managed separately.
        /// </summary>
        private void ControlVisible(bool visible)
        {
            this.ControlUserDefine.Visible = visible;
            this.ControlDraviria.Visible = visible;
            this.ControlMarkoprint.Visible = visible;
        }


        /// <summary>
        /// Hides the add-on panels and shows the add-on button only for mode 9 (Draviria) or 11
        /// (Markoprint), the two modes DisplayBottomSettingMenu has a panel for. It is called after
        /// loading and after saving, not on a combo change, so the button follows the saved mode.
        /// </summary>
        private void ButtonAddOnDisplay()
        {
            this.ControlVisible(false);

            if (this.comboBoxSerialMode.SelectedIndex == 9 || this.comboBoxSerialMode.SelectedIndex == 11)
                this.buttonAddon.Visible = true;
            else
                this.buttonAddon.Visible = false;
     
        }

        /// <summary>
        /// Loads the baud rate, mode and delay for the port chosen by the current configuration
        /// menu, with the change handlers detached so loading leaves Save disabled. Afterwards it
        /// sets the test-send button, clears the receive text and updates the add-on button and the
        /// format text from the loaded mode. A menu value other than the three ports leaves the
        /// combos unchanged.
        /// </summary>
        private void UpdateSerialParameterDisplay( SystemConfigurationItem1 item, SystemParameter1 parameter)
        {
            MenuBottomConfiguration MenuBottom = ParentForm.CurrentConfigurationMenu();

            // Re-enabled on each load because the COM3 barcode branch and the mode-16 handler
            // disable them, and they would otherwise stay disabled for the next port.
            this.comboBoxSerialBaudRate.Enabled = true;
            this.comboBoxSerialMode.Enabled = true;
            // Hidden by default; only the COM3 barcode branch below shows it again.
            this.ControlBarcode.Visible = false;
            switch (MenuBottom)
            {
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                    //COM1 Baudrate Load
                    this.comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);

                    // The stored value is used directly as the combo index; a value outside 0–4
                    // makes the SelectedIndex setter throw ArgumentOutOfRangeException.
                    this.comboBoxSerialBaudRate.SelectedIndex = ((int)item.SerialCOM1BaudRate);
                    this.comboBoxSerialBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);

                    //COM1 Mode Load
                    this.comboBoxSerialMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);
                    // A mode saved while the communication option was on can exceed the four-item
                    // list. Example: stored mode 9 with 4 items (9 > 3) selects None and at once
                    // persists mode 0 through SaveComboBox, which also reopens the port.
                    // SelectedIndex is set to 0 first because SaveComboBox reads it for the Modbus
                    // check.
                    if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption && item.SerialCOM1Mode > comboBoxSerialMode.Items.Count - 1)
                    {
                        comboBoxSerialMode.SelectedIndex = 0;
                        SaveComboBox(comboBoxSerialBaudRate.SelectedIndex, 0);
                    }
                    else
                    {
                        this.comboBoxSerialMode.SelectedIndex = ((int)item.SerialCOM1Mode);
                    }
                    this.comboBoxSerialMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);
                    //Transmission delay time
                    this.labelTransmissionDelayTime.Text = ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM1.ToString();
                    break;

                // With barcode input enabled, the barcode panel takes over COM3. Both combos show
                // index 0, the delay shows 0 and both combos are disabled. These values are only
                // displayed; nothing is saved here.
                case DataStore.MenuBottomConfiguration.SerialCOM3:
                    if (this.ParentForm.ParentForm.SystemConfig1.IsBarcodeEnable == true)
                    { 

                        this.comboBoxSerialBaudRate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);
                        this.comboBoxSerialBaudRate.SelectedIndex = 0;
                        this.comboBoxSerialBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);

                        this.comboBoxSerialMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);
                        this.comboBoxSerialMode.SelectedIndex = 0;
                        this.comboBoxSerialMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);

                        this.labelTransmissionDelayTime.Text = "0";

                        this.comboBoxSerialBaudRate.Enabled = false;
                        this.comboBoxSerialMode.Enabled = false;
                        this.ControlBarcode.Visible = true;
                        // The panel is refreshed for the current menu and brought in front of the
                        // group box it sits behind.
                        this.ControlBarcode.DisplayRefresh( this.ParentForm.CurrentConfigurationMenu());
                        this.ControlBarcode.BringToFront();
                    }
                    else
                    { 
                        //COM3 Baudrate Load
                        this.comboBoxSerialBaudRate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);
                        this.comboBoxSerialBaudRate.SelectedIndex = ((int)item.SerialCOM3BaudRate);
                        this.comboBoxSerialBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);

                        //COM3 Mode Load
                        this.comboBoxSerialMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);
                        // The same out-of-range reset as for COM1, applied to the stored COM3
                        // mode.
                        if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption && item.SerialCOM3Mode > comboBoxSerialMode.Items.Count - 1)
                        {
                            comboBoxSerialMode.SelectedIndex = 0;
                            SaveComboBox(comboBoxSerialBaudRate.SelectedIndex, 0);
                        }
                        else
                        {
                            this.comboBoxSerialMode.SelectedIndex = ((int)item.SerialCOM3Mode);
                        }
                        this.comboBoxSerialMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);
                        //Transmission delay time
                        this.labelTransmissionDelayTime.Text = ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM3.ToString();
                    }
                    break;

                case DataStore.MenuBottomConfiguration.SerialCOM4:
                    //COM4 Baudrate Load
                    this.comboBoxSerialBaudRate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);
                    this.comboBoxSerialBaudRate.SelectedIndex = ((int)item.SerialCOM4BaudRate);
                    this.comboBoxSerialBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialBaudRate_SelectedIndexChanged);

                    //COM4 Mode Load
                    this.comboBoxSerialMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);
                    // The same out-of-range reset as for COM1, applied to the stored COM4 mode.
                    if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption && item.SerialCOM4Mode > comboBoxSerialMode.Items.Count - 1)
                    {
                        comboBoxSerialMode.SelectedIndex = 0;
                        SaveComboBox(comboBoxSerialBaudRate.SelectedIndex, 0);
                    }
                    else
                    {
                        this.comboBoxSerialMode.SelectedIndex = ((int)item.SerialCOM4Mode);
                    }
                    this.comboBoxSerialMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialMode_SelectedIndexChanged);
                    //Transmission delay time
                    this.labelTransmissionDelayTime.Text = ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM4.ToString();
                    break;
            }


            // Test sending is offered for every loaded mode except None, so the barcode branch
            // above leaves it disabled. UpdateLabelFormatDisplay below disables it again for index
            // 16 and for indexes without a case.
            if (this.comboBoxSerialMode.SelectedIndex != 0) this.buttonTestSend.Enabled = true;
            else this.buttonTestSend.Enabled = false;

            this.DisplayReceive("");
            // ButtonAddOnDisplay also hides the add-on panels, but not the barcode panel just
            // shown for COM3.
            this.ButtonAddOnDisplay();
            this.UpdateLabelFormatDisplay();
        }

        /// <summary>
        /// Writes the baud index and mode for the current port into SystemConfig1, reopens the
        /// connection and saves the configuration file. Both the Modbus and the serial connection
        /// are closed first, then only the one the mode needs is opened. The Modbus test reads the
        /// combo's SelectedIndex rather than the mode argument, so callers must set the combo
        /// before calling.
        /// </summary>
        private void SaveComboBox(int baudrate, int mode)
        {
            switch (ParentForm.CurrentConfigurationMenu())
            {
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                    if (comboBoxSerialMode.SelectedIndex == 16)
                    {
                        ParentForm.ParentForm.CloseModbusCOM1();
                        ParentForm.ParentForm.CloseSerialCOM1();
                        
                        // For Modbus only the mode is written, as 16 whatever the mode argument
                        // is; the baud argument is ignored and the stored baud index stays as it
                        // was.
                        ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode = 16;

                        ParentForm.ParentForm.OpenModbusCOM1();
                    }
                    else
                    {
                        ParentForm.ParentForm.CloseModbusCOM1();
                        ParentForm.ParentForm.CloseSerialCOM1();
                        
                        ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate = baudrate;
                        ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode = mode;
                        
                        ParentForm.ParentForm.OpenSerialCOM1();
                    }
                    
                    break;

                case DataStore.MenuBottomConfiguration.SerialCOM3:
                    if (comboBoxSerialMode.SelectedIndex == 16)
                    {
                        ParentForm.ParentForm.CloseModbusCOM3();
                        ParentForm.ParentForm.CloseSerialCOM3();
                        
                        ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 16;
                        
                        ParentForm.ParentForm.OpenModbusCOM3();
                    }
                    else
                    {
                        ParentForm.ParentForm.CloseModbusCOM3();
                        ParentForm.ParentForm.CloseSerialCOM3();
                        
                        ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = baudrate;
                        ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = mode;
                        
                        ParentForm.ParentForm.OpenSerialCOM3();
                    }
                    break;

                case DataStore.MenuBottomConfiguration.SerialCOM4:
                     if (comboBoxSerialMode.SelectedIndex == 16)
                    {
                        ParentForm.ParentForm.CloseModbusCOM4();
                        ParentForm.ParentForm.CloseSerialCOM4();
                        
                        ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode = 16;

                        ParentForm.ParentForm.OpenModbusCOM4();
                    }
                    else
                    {
                        ParentForm.ParentForm.CloseModbusCOM4();
                        ParentForm.ParentForm.CloseSerialCOM4();

                        ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate = baudrate;
                        ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode = mode;
                        
                        ParentForm.ParentForm.OpenSerialCOM4();
                    }
                    break;
            }

            // Runs for any menu value; for a menu that is not one of the three ports it writes
            // SystemConfig1 unchanged.
            this.ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }
 
        /// <summary>
        /// Runs when this page is shown: it records the page as the current display, switches to
        /// menu mode, redraws the title, disables Save and loads the stored settings.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.ConfiSerial;
            this.ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);

            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);

            // Save stays disabled after this call because every selection made during loading runs
            // with the change handlers detached.
            this.buttonSave.Enabled = false;
            this.UpdateSerialParameterDisplay(ParentForm.ParentForm.SystemConfig1, ParentForm.ParentForm.CurrentSystemParameter1);
        }

        /// <summary>
        /// Public; within this class it is only called with an empty string, to clear the receive
        /// line when settings load.
        /// </summary>
        public void DisplayReceive(string value)
        {
            this.labelReceive.Text = value;
        }
        /// <summary>
        /// Shows the panel for the selected mode, 9 for Draviria or 11 for Markoprint, in front of
        /// the group box and refreshed for the current port; any other mode leaves all panels
        /// hidden. Test sending is enabled here whatever the mode.
        /// </summary>
        private void DisplayBottomSettingMenu()
        {
            this.ControlVisible(false);
            this.buttonTestSend.Enabled = true;

            if (this.comboBoxSerialMode.SelectedIndex == 9)
            {
                this.ControlDraviria.Visible = true;
                this.ControlDraviria.BringToFront();
                this.ControlDraviria.DisplayRefresh(this.ParentForm.CurrentConfigurationMenu());
            }
            else if (this.comboBoxSerialMode.SelectedIndex == 11)
            {
                this.ControlMarkoprint.Visible = true;
                this.ControlMarkoprint.BringToFront();
                this.ControlMarkoprint.DisplayRefresh(this.ParentForm.CurrentConfigurationMenu());

            }
        }

        /// <summary>
        /// Works as a toggle: if none of the four sub-panels is visible, it opens the one for the
        /// current mode; otherwise it hides the Draviria, Markoprint and user-define panels.
        /// </summary>
        private void buttonAddon_Click(object sender, EventArgs e)
        {
            if( this.ControlUserDefine.Visible == false && this.ControlDraviria.Visible == false && this.ControlMarkoprint.Visible == false && this.ControlBarcode.Visible == false)
            { 
                    this.DisplayBottomSettingMenu(); 
            }
            else
            {
                this.ControlVisible(false);              
            }
        }

        /// <summary>
        /// Builds a sample frame for the selected mode from fixed sample values (mostly the text
        /// "1234" scaled by the configured decimal places, or 123.4) and writes it to the current
        /// port if that port is open. Text frames go into stringBuilder and byte frames into
        /// binaryData. Mode 0 returns at once, and indexes without a case send nothing.
        /// </summary>
        private void buttonTestSend_Click(object sender, EventArgs e)
        {
            string temp;
            bool isSend = true;
            StringBuilder stringBuilder = new StringBuilder();
            MenuBottomConfiguration MenuBottom = ParentForm.CurrentConfigurationMenu();
            // Default buffers give every path an array; the byte-frame cases replace them with
            // arrays of the size they need.
            byte[] binaryData = new byte[12];
            byte[] data = new byte[4];
            byte[] TempData = new byte[100];

            if (this.comboBoxSerialMode.SelectedIndex == 0) return;

            #region Code
            switch (this.comboBoxSerialMode.SelectedIndex)
            {
                case 1://STD1
                    //STX[1],ID[5],No[4],U[6],R[6],O[6],G[1],W[6],ETX[1]
                    stringBuilder.Append((char)2);
                    // STD1 sample: ID IN001, number 0001, under, reference and over values 1000,
                    // 2000 and 3000 scaled to the decimal places and zero-filled to six
                    // characters, grade P and weight 123.4.
                    stringBuilder.Append("IN001");
                    stringBuilder.Append("0001");

                    stringBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("1000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    stringBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("2000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    stringBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("3000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));

                    stringBuilder.Append("P");
                    stringBuilder.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(123.4, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    stringBuilder.Append((char)3);
                    break;

                case 2://Remote
                    //STX[1],No[2],Grd[1],Weight[6],ETX[1]
                    stringBuilder.Append((char)2);
                    stringBuilder.Append("01");
                    stringBuilder.Append("P");
                    // The remote weight is not padded, so its length depends on the decimal-place
                    // formatting.
                    stringBuilder.Append(Helper.StringToDecimalPlaces("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                    stringBuilder.Append((char)3);
                    break;

                case 3://Printer
                    //No[4],Grd[8],Weight[10],CNT[10]
                    stringBuilder.Append("0001");
                    // Printer sample: grade Pass right-aligned in eight characters, the weight
                    // after five spaces, and a ten-digit count.
                    stringBuilder.Append("    Pass");
                    stringBuilder.Append("     " + Helper.StringToDecimalPlaces("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                    stringBuilder.Append("1234567890");
                    break;

                case 4://imaje 9410 OPT1
                    //0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]
                    binaryData = new byte[12];
                    data = new byte[5];
                    // 12-byte frame: six header bytes, five weight bytes at indexes 6–10 and the
                    // checksum at 11. {0,5} right-aligns the weight in five characters, so "12.3"
                    // becomes " 12.3"; the weight text must encode to at most five bytes to stay
                    // inside the weight field.
                    binaryData[0] = 0xE8;
                    binaryData[1] = 0;
                    binaryData[2] = 0x08;
                    binaryData[3] = 0x01;
                    binaryData[4] = 0;
                    binaryData[5] = 0x05;
                    temp = string.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                    data = new System.Text.UTF8Encoding().GetBytes(temp);
                    for (int i = 0; i < data.Length; i++) { binaryData[i + 6] = data[i]; }
                    // The checksum byte is zeroed before ChecksumCalculator runs over the whole
                    // array, so its old value does not enter the result.
                    binaryData[11] = 0;
                    binaryData[11] = Helper.ChecksumCalculator(binaryData);
                    break;

                case 5://imaje 9028 OPT1
                    //0x99,0x00,0x07,0x12,W[5],0x12,Chksum[1]
                    binaryData = new byte[11];
                    data = new byte[5];
                    // 11-byte frame: four header bytes, the weight at 4–8, 0x12 at 9 and the
                    // checksum at 10, computed with byte 10 zeroed.
                    binaryData[0] = 0x99;
                    binaryData[1] = 0x00;
                    binaryData[2] = 0x07;
                    binaryData[3] = 0x12;
                    data = new System.Text.UTF8Encoding().GetBytes(string.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    for (int i = 0; i < data.Length; i++) { binaryData[i + 4] = data[i]; }
                    binaryData[9] = 0x12;
                    binaryData[10] = 0;
                    binaryData[10] = Helper.ChecksumCalculator(binaryData);
                    break;

                case 6://OPT0
                    //[0x1B]EW----;1.00I[0x0D][0x1B]P1-0-000000000;A9mm;w1000[0x0D][0x1B]EX----;[0x0D][0x02]TZ1.00I;13[0x0D][0x03]
                    //0x1B,EW----;1.00I,0x0D,0x1B,P1-0-000000000;A9mm;W[6],0x0D,0x1B,EX----;,0x0D,0x02,TZ1.00I;13,0x0D,0x03
                    stringBuilder.Append((char)0x1B);
                    // OPT0 escape-command text: the weight sits in a six-character right-aligned
                    // field after the A9mm parameter, each command ends with CR, and the last
                    // command is wrapped in STX and ETX.
                    stringBuilder.Append("EW----;1.00I");
                    stringBuilder.Append((char)0x0D);

                    stringBuilder.Append((char)0x1B);
                    stringBuilder.Append("P1-0-000000000;A9mm;");
                    stringBuilder.Append(string.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    stringBuilder.Append((char)0x0D);

                    stringBuilder.Append((char)0x1B);
                    stringBuilder.Append("EX----;");
                    stringBuilder.Append((char)0x0D);

                    stringBuilder.Append((char)0x02);
                    stringBuilder.Append("TZ1.00I;13");
                    stringBuilder.Append((char)0x0D);
                    stringBuilder.Append((char)0x03);
                    break;

                case 7://imaje 9410 OPT2
                    //0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]
                    binaryData = new byte[12];
                    data = new byte[5];
                    binaryData[0] = 0xE8;
                    binaryData[1] = 0;
                    binaryData[2] = 0x08;
                    binaryData[3] = 0x01;
                    binaryData[4] = 0;
                    binaryData[5] = 0x05;
                    // Same layout as the 9410 OPT1 frame, but the sample weight is sent only when
                    // the live weight's judgment is Pass; otherwise the field holds five spaces.
                    // The weight bytes are still the fixed sample, not the live weight.
                    if (ParentForm.ParentForm.CurrentWeightData.JudgmentStatus == JudgmentStatus.Pass)
                    {
                        temp = string.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                        data = new System.Text.UTF8Encoding().GetBytes(temp);
                        for (int i = 0; i < data.Length; i++) { binaryData[i + 6] = data[i]; }
                    }
                    else
                    {
                        for (int i = 0; i < 5; i++) { binaryData[i + 6] = (byte)' '; }
                    }
                    binaryData[11] = 0;
                    binaryData[11] = Helper.ChecksumCalculator(binaryData);
                    break;
                case 8://imaje 9028 OPT2
                    //0x05 / 0x99,0x00,0x07,0x12,W[5],0x12,Chksum[1]
                    binaryData = new byte[11];
                    data = new byte[5];

                    // This sequence begins with an ENQ sent through the ordinary transfer call. It
                    // then waits 30 ms before the frame is built and sent below; the sleep blocks
                    // the UI thread for that time.
                    switch (MenuBottom)
                    {
                        case MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.TransferSerialCOM1(ParentForm.ParentForm.SendChar(CharValue.ENQ));
                            break;
                        case MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.TransferSerialCOM3(ParentForm.ParentForm.SendChar(CharValue.ENQ));
                            break;
                        case MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.TransferSerialCOM4(ParentForm.ParentForm.SendChar(CharValue.ENQ));
                            break;
                    }
                    System.Threading.Thread.Sleep(30);
                    binaryData[0] = 0x99;
                    binaryData[1] = 0x00;
                    binaryData[2] = 0x07;
                    binaryData[3] = 0x12;
                    // Same rule as index 7: Pass sends the sample weight, anything else five
                    // spaces.
                    if (ParentForm.ParentForm.CurrentWeightData.JudgmentStatus == JudgmentStatus.Pass)
                    {
                        temp = string.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                        data = new System.Text.UTF8Encoding().GetBytes(temp);
                        for (int i = 0; i < data.Length; i++) { binaryData[i + 4] = data[i]; }
                    }
                    else
                    {
                        for (int i = 0; i < 5; i++) { binaryData[i + 4] = (byte)' '; }
                    }
                    binaryData[9] = 0x12;
                    binaryData[10] = 0;
                    binaryData[10] = Helper.ChecksumCalculator(binaryData);
                    break;

                case 9://Draviria
                    //STX[1],Length[1],Room Number[1],W[5],ETX[1]
                    //0x02/0x10/0x31/ddd23232/0x03
                    stringBuilder.Append((char)2);
                    // Draviria sample: STX, a 0x10 length byte, room number character '1', a
                    // six-character right-aligned weight and ETX.
                    stringBuilder.Append((char)0x10);
                    stringBuilder.Append('1');
                    stringBuilder.Append(string.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    stringBuilder.Append(((char)0x03));
                    break;

                case 10://MACSA Laser
                    //STX[1],0xFE,0x41,0x30,0x06,W[6],Chk[1],(Chk[1]&0xff)[1],ETX[1]
                    //0x02 0xFE 0x41 0x30 0x06 dddddd 0x00 0x00 0x03
                    binaryData = new byte[14];
                    TempData = new byte[6];
                    // 14-byte frame: five header bytes, six weight bytes at 5–10, checksum at 11,
                    // a second checksum byte at 12 and ETX at 13. Bytes 11–13 are zeroed first and
                    // ETX is written after the checksum, so the sum covers only header and weight.
                    // Masking a byte with 0xff leaves it unchanged, so byte 12 equals byte 11.
                    binaryData[0] = (byte)0x02;
                    binaryData[1] = (byte)0xFE;
                    binaryData[2] = (byte)0x41;
                    binaryData[3] = (byte)0x30;
                    binaryData[4] = (byte)0x06;
                    TempData = new System.Text.UTF8Encoding().GetBytes(string.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    for (int i = 0; i < TempData.Length; i++) { binaryData[i + 5] = TempData[i]; }
                    binaryData[11] = 0x00;
                    binaryData[12] = 0x00;
                    binaryData[13] = 0x00;
                    binaryData[11] = Helper.ChecksumCalculator(binaryData);
                    binaryData[12] = (byte)(binaryData[11] & 0xff);
                    binaryData[13] = 0x03;
                    break;

                case 11://Markoprint
                    // 50-byte buffer: STX at 0, the 15-character command at 1–15, CR at 16, then
                    // weight and unit from 17, followed by CR and ETX. Example: a six-character
                    // weight plus a one-character unit gives 7 bytes at 17–23, CR at 24 and ETX at
                    // 25; bytes 26–49 stay zero and remain in the array passed on.
                    binaryData = new byte[50];
                    TempData = new byte[30];
                    data = new byte[30];
                   
                    string temp_Str1 = "TZcosmax.00I;13";

                    binaryData[0] = (byte)0x02;
                    TempData = new System.Text.UTF8Encoding().GetBytes(temp_Str1);
                    for (int i = 0; i < TempData.Length; i++) { binaryData[i + 1] = TempData[i]; }
                    binaryData[temp_Str1.Length + 1] = (byte)0x0D;

                    data = new System.Text.UTF8Encoding().GetBytes(string.Format("{0,6}{1}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Unit));
                    for (int i = 0; i < data.Length; i++) { binaryData[i + temp_Str1.Length + 2] = data[i]; }
                    binaryData[temp_Str1.Length + data.Length + 2] = (byte)0x0D;
                    binaryData[temp_Str1.Length + data.Length + 3] = (byte)0x03;
                    break;

                case 12://alphaJET
                    // XML frame built in a 150-byte buffer, with i123 as the running write offset.
                    // The opening tags up to <DF aI="1"> take 54 bytes, so a 7-byte weight plus
                    // unit fills 54–60, "</DF>" fills 61–65 and "</DSET></GP>" fills 66–77; the
                    // rest stays zero.
                    binaryData = new byte[150];
                    TempData = new byte[100];
                    data = new byte[20];
                    int i123 = 0;

                    string LabelFilePath = "label\\1234.txt";
                    TempData = new System.Text.UTF8Encoding().GetBytes("<GP><LOADLAB>" + LabelFilePath + "</LOADLAB><DSET><DF aI=\"1\">");
                    for (int i = 0; i < TempData.Length; i++) { binaryData[i] = TempData[i]; }
                    i123 = TempData.Length;
                    data = new System.Text.UTF8Encoding().GetBytes(string.Format("{0,6}{1}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Unit));
                    for (int i = 0; i < data.Length; i++) { binaryData[i + i123] = data[i]; }
                    i123 += data.Length;

                    TempData = new System.Text.UTF8Encoding().GetBytes("</DF>");
                    for (int i = 0; i < TempData.Length; i++) { binaryData[i + i123] = TempData[i]; }

                    i123 += TempData.Length;
                    TempData = new System.Text.UTF8Encoding().GetBytes("</DSET></GP>");
                    for (int i = 0; i < TempData.Length; i++) { binaryData[i + i123] = TempData[i]; }
                    break;

                case 13://Marking(VJ1510)
                    //0x02/0x55/0x4B/0x0A/dddd/0x03
                    binaryData = new byte[9];
                    data = new byte[4];

                    // Sent as text: STX, three fixed bytes, the four digits "1234" with no decimal
                    // scaling, then ETX.
                    stringBuilder.Append((char)0x02);
                    stringBuilder.Append((char)0x55);
                    stringBuilder.Append((char)0x4B);
                    stringBuilder.Append((char)0x0A);
                    stringBuilder.Append("1234");
                    stringBuilder.Append((char)0x03);
                    break;

                case 14://OPT1, 0x02 / 2 or 3 / 0x03
                    // OPT1 sample: the number-change command 200 with number 01, between STX and
                    // ETX.
                    stringBuilder.Append((char)2);
                    stringBuilder.Append("20001");
                    stringBuilder.Append((char)3);
                    break;

                case 17://Smart Jet
                    
                    // Index 17 frame of nine-character fields. Date and time each get a leading
                    // space to reach nine characters. {0,9} gives "    123.4", with the decimal
                    // separator taken from the current culture. The lot number is cut to its first
                    // nine characters or left-padded. The current product's over, under and pass
                    // ranges are scaled and left-padded to nine.
                    DateTime dtDateTime = DateTime.Now;
                    stringBuilder.Append((char)2);
                    // fill date
                    stringBuilder.Append(string.Format(" {0:yyyyMMdd}", dtDateTime));
                    // fill time
                    stringBuilder.Append(string.Format(" {0:HH:mm:ss}", dtDateTime));
                    // fill counter 
                    stringBuilder.Append("    12345");                   
                    
                    // fill grad space
                    stringBuilder.Append("        P");
                   
                    // fill weight
                    stringBuilder.Append(string.Format("{0,9}",123.4));
                    
                    // Fill lot no.
                    if( ParentForm.ParentForm.CurrentProductItem.LotNo.Length > 9)
                    { 
                        stringBuilder.Append(ParentForm.ParentForm.CurrentProductItem.LotNo.Substring(0,9));
                    }
                    else
                    {
                        stringBuilder.Append(ParentForm.ParentForm.CurrentProductItem.LotNo.PadLeft(9));
                    }                  
                    stringBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));
                    stringBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));
                    stringBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));
                    stringBuilder.Append((char)3);
                    break;

                // The J0 result frame with weight " 123.4" is sent at once through the ordinary
                // transfer call. stringBuilder is then replaced by the STX 'Z' EOT screen-update
                // frame, which the common send below writes.
                case 18://HP-200 JO, .....0d 04
                    // 자동(Screen Update) : 02 5a 04
                    stringBuilder.Append((char)2);
                    stringBuilder.Append('J');
                    stringBuilder.Append('0');
                    stringBuilder.Append(',');
                    // fill weight
                    stringBuilder.Append(" 123.4");
                    stringBuilder.Append((char)0x0D);
                    stringBuilder.Append((char)0x04);
                    switch (MenuBottom)
                    {
                        case MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.TransferSerialCOM1(stringBuilder.ToString());
                            break;
                        case MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.TransferSerialCOM3(stringBuilder.ToString());
                            break;
                        case MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.TransferSerialCOM4(stringBuilder.ToString());
                            break;
                    }
                    // A new builder, so the second frame does not carry the first one's
                    // characters.
                    stringBuilder = new StringBuilder();
                    stringBuilder.Append((char)2);
                    stringBuilder.Append('Z');
                    stringBuilder.Append((char)0x04);
                    break;
                // Index 19 sample: STX, A01, a six-character weight and EOT.
                case 19:
                    stringBuilder.Append((char)2);
                    stringBuilder.Append("A01");
                    stringBuilder.Append(" 12.34");
                    stringBuilder.Append((char)4);
                    break;

                default:
                    // Indexes 15 and 16 have no sample frame, so the send step below is skipped.
                    isSend = false;
                    break;
            }
            #endregion

            // Sends only when the port reports open. A non-empty stringBuilder takes priority over
            // binaryData, so text cases never send the default 12-byte buffer, and byte cases must
            // leave the builder empty.
            switch (MenuBottom)
            {
                case MenuBottomConfiguration.SerialCOM1:
                    if (isSend && ParentForm.ParentForm.CheckOpenCOM1())
                    {
                        if (stringBuilder.ToString() == "") ParentForm.ParentForm.TransferDirectSerialCOM1(binaryData);
                        else ParentForm.ParentForm.TransferDirectSerialCOM1(stringBuilder.ToString());
                    }
                    break;
                case MenuBottomConfiguration.SerialCOM3:
                    if (isSend && ParentForm.ParentForm.CheckOpenCOM3())
                    {
                        if (stringBuilder.ToString() == "") ParentForm.ParentForm.TransferDirectSerialCOM3(binaryData);
                        else ParentForm.ParentForm.TransferDirectSerialCOM3(stringBuilder.ToString());
                    }
                    break;
                case MenuBottomConfiguration.SerialCOM4:
                    if (isSend && ParentForm.ParentForm.CheckOpenCOM4())
                    {
                        if (stringBuilder.ToString() == "") ParentForm.ParentForm.TransferDirectSerialCOM4(binaryData);
                        else ParentForm.ParentForm.TransferDirectSerialCOM4(stringBuilder.ToString());
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies the selected baud index and mode to the current port, updates the test-send and
        /// add-on buttons for the saved mode, and disables Save until the next user change.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            MenuBottomConfiguration MenuBottom = ParentForm.CurrentConfigurationMenu();
            //Send Button Enable/Disable
            if (this.comboBoxSerialMode.SelectedIndex != 0) this.buttonTestSend.Enabled = true;
            else this.buttonTestSend.Enabled = false;
            // SaveComboBox reads the mode combo for its Modbus check; here that equals the mode
            // argument.
            this.SaveComboBox(this.comboBoxSerialBaudRate.SelectedIndex, this.comboBoxSerialMode.SelectedIndex);
            this.ButtonAddOnDisplay();
            this.buttonSave.Enabled = false;
        }

        /// <summary>
        /// Any user change of baud rate marks the page dirty; programmatic loads detach this
        /// handler first.
        /// </summary>
        private void comboBoxSerialBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buttonSave.Enabled = true;
        }

        /// <summary>
        /// Mode 16 uses Modbus, for which the baud rate is not saved, so the baud combo is disabled
        /// while it is selected. The format text updates at once, while the add-on button changes
        /// only after Save.
        /// </summary>
        private void comboBoxSerialMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxSerialMode.SelectedIndex == 16)
            {
                comboBoxSerialBaudRate.Enabled = false;
            }
            else
            {
                comboBoxSerialBaudRate.Enabled = true;
            }
            this.buttonSave.Enabled = true;
            this.UpdateLabelFormatDisplay();

        }

        /// <summary>
        /// Edits the delay for the current port with the numeric keypad. A value from 0 to 9999 is
        /// stored at once in that port's TransmissionDelayTimeCOMx and the file is saved, without
        /// the Save button. A value outside that range shows message dialog 1 and changes nothing,
        /// and cancelling the keypad changes nothing.
        /// </summary>
        private void labelTransmissionDelayTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad numDlg = new DialogFormNumKeyPad(labelTransmissionDelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (numDlg.ShowDialog() == DialogResult.OK)
            {
                if (numDlg.doubleValue < 0 || numDlg.doubleValue > 9999)
                {
                    DialogFormMessage dlg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dlg.ShowDialog();
                }
                else
                {
                    // The label shows the keypad's text, while the setting takes its integer
                    // value.
                    this.labelTransmissionDelayTime.Text = numDlg.StringValue;

                    string value = Helper.StringZeroFillDigits4(this.labelTransmissionDelayTime.Text);
                    MenuBottomConfiguration MenuBottom = ParentForm.CurrentConfigurationMenu();
                    // For a menu other than COM1, COM3 or COM4 only the label changes.
                    if (MenuBottom == MenuBottomConfiguration.SerialCOM1)
                    {
                        ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM1 = numDlg.IntValue;
                    }
                    else if (MenuBottom == MenuBottomConfiguration.SerialCOM3)
                    {
                        ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM3 = numDlg.IntValue;
                    }
                    else if (MenuBottom == MenuBottomConfiguration.SerialCOM4)
                    {
                        ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM4 = numDlg.IntValue;
                    }
                    // Writes the whole SystemConfig1, so other values changed in memory are saved
                    // along with the delay.
                    ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                }
            }
        }

    }
}
