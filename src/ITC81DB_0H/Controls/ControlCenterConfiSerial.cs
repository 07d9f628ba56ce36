/*
 * Edits the serial settings of one port at a time: baud rate, communication mode and transmission
 * delay for COM1, COM3 or COM4, whichever the menu form reports through CurrentConfigurationMenu.
 * DisplayRefresh copies the stored values from SystemConfig1 into the two combo boxes while their
 * change handlers are detached, so loading never enables Save. A user change only enables Save,
 * and buttonSave_Click then runs SaveComboBox, which closes and reopens the port in the chosen
 * mode and writes the configuration file. Test Send builds a sample frame for the selected mode
 * and sends it directly if the port is open. Four sub-panels share one spot on the lower half and
 * are shown by the add-on button or, on COM3, by the barcode setting.
 */
using System;
using System.Windows.Forms;
using SmartX;
using System.Text;
using System.Drawing;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// Main menu 설정의 하단(Serial)설정 메뉴를 담당하는 UserControl
    /// </summary>
    public partial class ControlCenterConfiSerial : UserControl
    {
        /// <summary>
        /// Combo index at which "STD2" sits in the five-item list used without the communication
        /// option. The stored mode value for STD2 is 23, so this index is used to translate 23 to a
        /// combo position on load and back to 23 on save.
        /// </summary>
        private int m_ModeSTD2;
        /// <summary>
        /// The menu form that hosts this control; every configuration and port call goes one level
        /// further, through ParentForm.ParentForm.
        /// </summary>
        private ITC81DB_0H.Forms.FormMenu m_ParentForm; 

        /// <summary>
        /// Sub-panels created in DefaultSetting and all placed at (0, 217), so only one of them
        /// should be visible at a time; the last one added or brought to front covers the others.
        /// </summary>
        public ControlConfiSerialUserDefine ControlUserDefine;
        public ControlConfiSerialDraviria ControlDraviria;
        public ControlConfiSerialMarkoPrint ControlMarkoprint;
        public ControlConfiSerialBarcode ControlBarcode;

        /// <summary>
        /// Create class, must be loading parent form
        /// </summary>
        /// <param name="parent">parent UserControl</param>
        public ControlCenterConfiSerial(ITC81DB_0H.Forms.FormMenu parent)
        {
            // ParentForm has to be assigned before InitializeDesign and DefaultSetting run,
            // because both read the language and communication option through
            // ParentForm.ParentForm and would fail on a null parent.
            InitializeComponent();
            ParentForm = parent;
             
            // Language texts are set first; DefaultSetting then builds the sub-panels and fills
            // the combo boxes, which calls ChangeCommunicationMode.
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Get & Set : parent form
        /// </summary>
        public ITC81DB_0H.Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            // Private setter: the parent is fixed by the constructor and cannot be swapped later.
            private set 
            {
                m_ParentForm = value; 
            }
        }

        /// <summary>
        /// Public so other code can read or change the STD2 combo index; changing it alters how
        /// stored mode 23 is mapped in UpdateSerialParameterDisplay and SaveComboBox.
        /// </summary>
        public int ModeSTD2
        {
            get { return m_ModeSTD2; }
            set { m_ModeSTD2 = value; }
        }

        /// <summary>
        /// Picks the group box background image and the legend and title texts for the configured
        /// language. The Czech branch sets nothing, so the designer image and texts stay in place.
        /// Any language not tested here falls to the last branch, which uses the Korean image and
        /// title.
        /// </summary>
        public void InitializeDesign()
        {
            // Image source for the localized background; each branch copies the returned image
            // into a new Bitmap.
            ITC81DB_0H_ImageDll.Class1 images = new ITC81DB_0H_ImageDll.Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.engConfigurationSerialSetting));
                smartLabel2.Text = "- U : Under range, R : Reference, O : Over range";
                smartLabel3.Text = "- G, Grd : Grade, W : Weight, CNT : Count, Chk : Checksum";
                labelTitleTransmissionDelayTime.Text = "Transmission delay time(ms)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.chnConfigurationSerialSetting));
                smartLabel2.Text = "- U : 低于, R : 通过, O : 超过";
                smartLabel3.Text = "- G, Grd : 等级, W : 重量, CNT : 计数, Chk : 校验和";
                labelTitleTransmissionDelayTime.Text = "传送延迟时间(ms)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.rusConfigurationSerialSetting));
                smartLabel2.Text = "- U : Мало, R : Норма, O : Много";
                smartLabel3.Text = "- G, Grd : Сортировка, W : Вес, CNT : Подсчет, Chk : Контрольная сумма";
                labelTitleTransmissionDelayTime.Text = "Время задержки передачи(ms)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.gerConfigurationSerialSetting));
                smartLabel2.Text = "- U : Min., R : Bestehen, O : Max.";
                smartLabel3.Text = "- G, Grd : Grad, W : Gewicht, CNT : Zahl, Chk : Prüfsumme";
                labelTitleTransmissionDelayTime.Text = "Übertragungsverzögerungszeit(ms)";
            }
            else
            {
                // Fallback branch: Korean and every language without its own branch above.
                smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.korConfigurationSerialSetting));
                smartLabel2.Text = "- U : Under range, R : Reference, O : Over range";
                smartLabel3.Text = "- G, Grd : Grade, W : Weight, CNT : Count, Chk : Checksum";
                labelTitleTransmissionDelayTime.Text = "전송 지연시간(ms)";
            }
        }

        /// <summary>
        /// Setting default
        /// </summary>
        private void DefaultSetting()
        {
            // Each sub-panel gets the menu form, so it can reach the same configuration objects.
            // They are added to this control's Controls after the designer group box, which places
            // them in front of it.
            ControlDraviria = new ControlConfiSerialDraviria(ParentForm);
            this.Controls.Add(ControlDraviria);
            ControlDraviria.Location = new Point(0, 217);

            ControlMarkoprint = new ControlConfiSerialMarkoPrint(ParentForm);
            this.Controls.Add(ControlMarkoprint);
            ControlMarkoprint.Location = new Point(0, 217);

            ControlUserDefine = new ControlConfiSerialUserDefine(ParentForm);
            this.Controls.Add(ControlUserDefine);
            ControlUserDefine.Location = new Point(0, 217);

            ControlBarcode = new ControlConfiSerialBarcode(ParentForm);
            this.Controls.Add(ControlBarcode);
            ControlBarcode.Location = new Point(0, 217);

            // 4 matches the position of "STD2" in the five-item list built by
            // ChangeCommunicationMode when the communication option is off (None, STD1, Remote,
            // Printer, STD2).
            ModeSTD2 = 4;

            // Hides the Draviria, Markoprint and user-defined panels; the barcode panel is not
            // covered by ControlVisible and is hidden later in UpdateSerialParameterDisplay.
            ControlVisible(false);

            // Serial Baudrate
            comboBoxSerialBaudRate.Items.Clear();
            // The handler is detached while the list is filled and index 0 is selected, so this
            // setup does not mark the page as changed and enable Save.
            comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
            // The stored baud rate is an index into this list, not the rate itself: 0 means 9600
            // and 4 means 115200, the value forced by the ETX and barcode paths.
            comboBoxSerialBaudRate.Items.Add(9600);
            comboBoxSerialBaudRate.Items.Add(19200);
            comboBoxSerialBaudRate.Items.Add(38400);
            comboBoxSerialBaudRate.Items.Add(57600);
            comboBoxSerialBaudRate.Items.Add(115200);
 
            // Placeholder selection; DisplayRefresh later replaces it with the stored value for
            // the active port.
            comboBoxSerialBaudRate.SelectedIndex = 0;
            comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);

            // Serial Mode
            ChangeCommunicationMode();

            // Format display
            labelFormat.Text = "";
        }

        /// <summary>
        /// Change of communication mode item
        /// </summary>
        public void ChangeCommunicationMode()
        {
            // Rebuilds the mode list; public so it can be run again when the communication option
            // changes. With the option on, a mode's list index is the number stored in
            // SystemConfig1. The two "-" entries hold indices 21 and 22 so that STD2 stays at 23;
            // SaveComboBox treats 16, 21 and 22 as Modbus slave, ETX-only framing and Modbus RTU.
            comboBoxSerialMode.Items.Clear();
            // Handler detached while the list is refilled so adding items does not enable Save or
            // refresh the format label.
            comboBoxSerialMode.SelectedIndexChanged -= new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
            if (ParentForm.ParentForm.SystemConfig2.IsCommunicationOption)
            {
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
                comboBoxSerialMode.Items.Add("imaje 9410 OPT3");
                comboBoxSerialMode.Items.Add("-");
                comboBoxSerialMode.Items.Add("-");
                comboBoxSerialMode.Items.Add("STD2");
            }
            else
            {
                // Short list: the indices match the long list for 0 to 3, but STD2 moves to index
                // 4 and is stored as 23.
                comboBoxSerialMode.Items.Add("None");
                comboBoxSerialMode.Items.Add("STD1");
                comboBoxSerialMode.Items.Add("Remote");
                comboBoxSerialMode.Items.Add("Printer");
                comboBoxSerialMode.Items.Add("STD2");
            }
            // The handler is reattached with no item selected; a selection is made later by
            // UpdateSerialParameterDisplay with the handler detached again.
            comboBoxSerialMode.SelectedIndexChanged += new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
        }

        /// <summary>
        /// 전송 형식화 배열을 label에 출력
        /// </summary>
        private void UpdateLabelFormatDisplay()
        {
            // Shows the frame layout for the selected mode; the number in brackets is the field
            // width in characters or bytes. Two tables are needed because one index means
            // different modes: index 4 is STD2 without the option and imaje 9410 OPT1 with it.
            if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption)
            {
                switch (comboBoxSerialMode.SelectedIndex)
                {
                    case 0:
                        labelFormat.Text = "";
                        break;
                    case 1: // STD1
                        labelFormat.Text = "STX[1],ID[5],No[4],U[6],P[6],O[6],Grd[1],Sign[1],Weight[6],ETX[1]";
                        break;
                    case 2: // Remote
                        labelFormat.Text = "STX[1],No[2],Grd[1],Weight[6],ETX[1]";
                        break;
                    case 3: // Printer
                        labelFormat.Text = "No[4],Grd[8],Weight[10],CNT[10]";
                        break;
                    case 4: //  STD2
                        labelFormat.Text = "STX[1],ID[5],No[4],U[6],P[6],O[6],UC[7],PC[7],OC[7],ExC[7],TC[9],Grd[1],Sign[1],Weight[6],ETX[1]";
                        break;
                    default:
                        labelFormat.Text = "";
                        break;
                }
            }
            else
            {
                switch (comboBoxSerialMode.SelectedIndex)
                {
                    case 0:
                        labelFormat.Text = "";
                        break;
                    case 1: // STD1
                        labelFormat.Text = "STX[1],ID[5],No[4],U[6],P[6],O[6],Grd[1],Sign[1],Weight[6],ETX[1]";
                        break;
                    case 2: // Remote
                        labelFormat.Text = "STX[1],No[2],Grd[1],Weight[6],ETX[1]";
                        break;
                    case 3: // Printer
                        labelFormat.Text = "No[4],Grd[8],Weight[10],CNT[10]";
                        break;
                    case 4: // "imaje 9410 OPT1":
                        labelFormat.Text = "0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]";
                        break;
                    case 5: // "imaje 9028 OPT1":
                        labelFormat.Text = "0x99,0x00,0x07,0x12,W[5],0x12,Chksum[1]";
                        break;
                    case 6: // OPT0
                        labelFormat.Text = "0x1B,EW----;1.00I,0x0D,0x1B,P1-0-000000000;A9mm;,W[6],0x0D,0x1B,EX----;,0x0D,0x02,TZ1.00I;13,0x0D,0x03";
                        break;
                    case 7: // "imaje 9410 OPT2":
                        labelFormat.Text = "0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]";
                        break;
                    case 8: // "imaje 9028 OPT2":
                        labelFormat.Text = "0x05/0x99,0x00,0x07,0x12,W[5],0x12,Chksum[1]";
                        break;
                    case 9: // Draviria
                        labelFormat.Text = "STX[1],Length[1],Room Number[1],W[5],ETX[1]";
                        break;
                    case 10: // MACSA Laser
                        labelFormat.Text = "STX[1],0xFE,0x41,0x30,0x06,W[6],Chk[1],(Chk[1]&0xff)[1],ETX[1]";
                        break;
                    case 11: // Markoprint
                        labelFormat.Text = "STX[1],TZcosmax.;00I;13,0x0D,W[6],Unit[1],0x0D,ETX[1]";
                        break;
                    case 12: // alphaJET
                        labelFormat.Text = "<GP><LOADLAB>label\\1234.txt</LOADLAB><DSET><DF aI=''1''>,W[6],Unit[1],</DF></DSET></GP>";
                        break;
                    case 13: // Marking(VJ1510)
                        labelFormat.Text = "STX[1],0x55,0x4B,0x0A,W[4],ETX[1]";
                        break;
                    case 14: // OPT1
                        labelFormat.Text = "Start:STX[1],12,ETX[1], Stop:STX[1],13,ETX[1], Number change:STX[1],200,No[2],ETX[1]";
                        break;
                    // OPC has no serial test frame, so Test Send is disabled. It stays disabled
                    // until UpdateSerialParameterDisplay, buttonSave_Click or the add-on menu
                    // enables it again.
                    case 16: // OPC UA Data
                        buttonTestSend.Enabled = false;
                        labelFormat.Text = "OPC : opc.tcp://192.168.4.10";
                        break;
                    case 17: // OPT3
                        labelFormat.Text = "STX[1],Date[9],Time[9],Count[9],grd[9],W[9],Lot[9],O[9],U[9],P[9],ETX[1]";
                        break;
                    case 18: // HP-200(Black case)
                        labelFormat.Text = "Pass : 02 4a 30 2c W[6] 0d 04 / NG : 02 4a 30 2c 20 20 20 20 20 20 0d 04 -> Screen Update : 02 5a 04";
                        break;
                    case 19: // Smart Jet
                        labelFormat.Text = "STX[1], A01, WeightData[6], EOT[1]";
                        break;
                    case 20: // "imaje 9410 OPT3":
                        labelFormat.Text = "0xE8,0x00,0x08,0x01,0x00,0x05,W[5],Chksum[1]";
                        break;
                    case 23: // STD2
                        labelFormat.Text = "STX[1],ID[5],No[4],U[6],P[6],O[6],UC[7],PC[7],OC[7],ExC[7],TC[9],Grd[1],Sign[1],Weight[6],ETX[1]";
                        break;
                    // Indices without a layout (15, 21 and 22 in the long list) are shown as
                    // private use and also disable Test Send.
                    default:
                        buttonTestSend.Enabled = false;
                        labelFormat.Text = "Private use";
                        break;
                }
            }
        }

        /// <summary>
        /// Menu 정리
        /// </summary>
        /// <param name="visible"></param>
        private void ControlVisible(bool visible)
        {
            // Covers three panels only; ControlBarcode keeps its own visibility, so calls here
            // leave a shown barcode panel in place.
            ControlUserDefine.Visible = visible;
            ControlDraviria.Visible = visible;
            ControlMarkoprint.Visible = visible;
        }

        /// <summary>
        /// Hides the sub-panels and offers the add-on button only for Draviria (9) and Markoprint
        /// (11). These indices exist only in the long list, so without the communication option the
        /// button is never shown.
        /// </summary>
        private void ButtonAddOnDisplay()
        {
            ControlVisible(false);

            if ((comboBoxSerialMode.SelectedIndex == 9) || (comboBoxSerialMode.SelectedIndex == 11))  // Draviria || Markoprint
                buttonAddon.Visible = true;
            else
                buttonAddon.Visible = false;
        }

        /// <summary>
        /// Menu에 따른 Serial 설정값 출력
        /// </summary>
        /// <param name="item"></param>
        /// <param name="parameter"></param>
        private void UpdateSerialParameterDisplay(SystemConfigurationItem1 item, SystemParameter1 parameter)
        {
            // The active port decides which stored fields are loaded; a value other than COM1,
            // COM3 or COM4 matches no case and leaves the combo boxes as they were.
            DataStore.MenuBottomConfiguration mode = ParentForm.CurrentConfigurationMenu();

            // 버튼 활성화 /비활성화
            comboBoxSerialBaudRate.Enabled = true;
            comboBoxSerialMode.Enabled = true;
            // Hidden by default; only the COM3 path with barcode setting 1 shows it again.
            ControlBarcode.Visible = false;

            comboBoxSerialMode.Enabled = true;

            switch (mode)
            {
                // Each index is set with its handler detached, so loading the stored values
                // neither enables Save nor refreshes the format label before the end of this
                // method.
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                    comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                    comboBoxSerialBaudRate.SelectedIndex = item.SerialCOM1BaudRate;
                    comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                    comboBoxSerialMode.SelectedIndexChanged -= new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
                    if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption)
                    {
                        // Without the option, stored 23 maps to the STD2 index, and any stored
                        // mode beyond the short list falls back to 0 (None). Example: stored mode
                        // 10 with five items gives 10 > 4, so index 0 is selected.
                        if (item.SerialCOM1Mode == 23)          // STD23 Mode일 경우
                            comboBoxSerialMode.SelectedIndex = ModeSTD2;
                        else if (item.SerialCOM1Mode > comboBoxSerialMode.Items.Count - 1)
                            comboBoxSerialMode.SelectedIndex = 0;
                        else
                            comboBoxSerialMode.SelectedIndex = item.SerialCOM1Mode;

                        // The mapped values are written straight back. With the example above,
                        // SaveComboBox stores mode 0, reopens COM1 with STX/ETX framing and saves
                        // the file, so turning the option off rewrites this port's mode just by
                        // opening the page.
                        SaveComboBox(comboBoxSerialBaudRate.SelectedIndex, comboBoxSerialMode.SelectedIndex);
                    }
                    else
                        comboBoxSerialMode.SelectedIndex = item.SerialCOM1Mode;

                    comboBoxSerialMode.SelectedIndexChanged += new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
                    // The delay label shows milliseconds as stored; editing it goes through
                    // labelTransmissionDelayTime_Click, not through Save.
                    labelTransmissionDelayTime.Text = item.TransmissionDelayTimeCOM1.ToString();
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM3:
                    // A nonzero barcode setting reserves COM3 for a scanner. The combo boxes are
                    // forced to fixed values and disabled, so the user cannot change the port's
                    // mode here.
                    if (ParentForm.ParentForm.SystemConfig2.Barcode != 0) //바코드 스캐너 선택시
                    {
                        comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                        comboBoxSerialMode.SelectedIndexChanged -= new EventHandler(comboBoxSerialMode_SelectedIndexChanged);

                        switch (ParentForm.ParentForm.SystemConfig2.Barcode)
                        {
                            // Setting 1 selects 9600 and None and shows the barcode panel for the
                            // active port. Setting 2 selects 115200 (index 4) and None without a
                            // panel. Any other nonzero value leaves the selections unchanged but
                            // still disables them.
                            case 1:
                                comboBoxSerialBaudRate.SelectedIndex = 0;
                                comboBoxSerialMode.SelectedIndex = 0;
                                ControlBarcode.Visible = true;
                                // Display Update
                                ControlBarcode.DisplayRefresh(ParentForm.CurrentConfigurationMenu());
                                // Brought to front because all sub-panels share one location.
                                ControlBarcode.BringToFront();
                                break;
                            case 2:
                                comboBoxSerialBaudRate.SelectedIndex = 4;
                                comboBoxSerialMode.SelectedIndex = 0;
                                break;
                        }

                        comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                        comboBoxSerialMode.SelectedIndexChanged += new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
                        // Display only; the stored COM3 delay is not changed by this branch.
                        labelTransmissionDelayTime.Text = "0";

                        comboBoxSerialBaudRate.Enabled = false;
                        comboBoxSerialMode.Enabled = false;
                    }
                    else
                    {
                        comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                        comboBoxSerialBaudRate.SelectedIndex = item.SerialCOM3BaudRate;
                        comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                        comboBoxSerialMode.SelectedIndexChanged -= new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
                        if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption)
                        {
                            if (item.SerialCOM3Mode == 23)          // STD23 Mode일 경우
                                comboBoxSerialMode.SelectedIndex = ModeSTD2;
                            else if (item.SerialCOM3Mode > comboBoxSerialMode.Items.Count - 1)
                                comboBoxSerialMode.SelectedIndex = 0;
                            else
                                comboBoxSerialMode.SelectedIndex = item.SerialCOM3Mode;

                            SaveComboBox(comboBoxSerialBaudRate.SelectedIndex, comboBoxSerialMode.SelectedIndex);
                        }
                        else
                            comboBoxSerialMode.SelectedIndex = item.SerialCOM3Mode;
                        comboBoxSerialMode.SelectedIndexChanged += new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
                        // Read from SystemConfig1 directly, the same object DisplayRefresh passes
                        // in as item.
                        labelTransmissionDelayTime.Text = ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM3.ToString();
                    }
                    break;

                case DataStore.MenuBottomConfiguration.SerialCOM4:
                    comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                    comboBoxSerialBaudRate.SelectedIndex = item.SerialCOM4BaudRate;
                    comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                    comboBoxSerialMode.SelectedIndexChanged -= new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
                    if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption)
                    {
                        if (item.SerialCOM4Mode == 23)          // STD23 Mode일 경우
                            comboBoxSerialMode.SelectedIndex = ModeSTD2;
                        else if (item.SerialCOM4Mode > comboBoxSerialMode.Items.Count - 1)
                            comboBoxSerialMode.SelectedIndex = 0;
                        else
                            comboBoxSerialMode.SelectedIndex = item.SerialCOM4Mode;

                        SaveComboBox(comboBoxSerialBaudRate.SelectedIndex, comboBoxSerialMode.SelectedIndex);
                    }
                    else
                        comboBoxSerialMode.SelectedIndex = item.SerialCOM4Mode;
                    comboBoxSerialMode.SelectedIndexChanged += new EventHandler(comboBoxSerialMode_SelectedIndexChanged);
                    labelTransmissionDelayTime.Text = item.TransmissionDelayTimeCOM4.ToString();
                    break;
            }

            // Test Send is allowed for any mode except None. UpdateLabelFormatDisplay runs
            // afterwards and may disable it again for OPC or private indices, so that call must
            // stay last.
            if (comboBoxSerialMode.SelectedIndex != 0)
                buttonTestSend.Enabled = true;
            else
                buttonTestSend.Enabled = false;

            // Clears the text of any earlier reception when the page is reloaded.
            DisplayReceive("");
            // Hides the three add-on panels but not the barcode panel shown above, and sets the
            // add-on button for the loaded mode.
            ButtonAddOnDisplay();
            UpdateLabelFormatDisplay();
        }

        /// <summary>
        /// Save configuration
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="baudrate"></param>
        private void SaveComboBox(int baudrate, int mode)
        {
            // Applies the port settings for the active port, then saves SystemConfig1. The switch
            // reads the combo's current index rather than the mode argument, and both callers pass
            // that same index. Cases 16, 21 and 22 exist only in the long list, so without the
            // option every save goes through the default branch.
            DataStore.MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

            switch (comboBoxSerialMode.SelectedIndex)
            {
                // Modbus slave: the chosen baud is ignored and index 0 is stored and shown. The
                // combo is updated with its handler detached so Save is not enabled again. The
                // port is reopened as a Modbus slave, not as a plain serial port.
                case 16: // Open ModBus Slave
                    switch (menu)
                    {
                        case DataStore.MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.CloseModbusSlaveCOM1();
                            ParentForm.ParentForm.CloseSerialCOM1();

                            ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate = 0;

                            comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            comboBoxSerialBaudRate.SelectedIndex = 0;
                            comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);

                            ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode = 16;
                            ParentForm.ParentForm.OpenModbusSlaveCOM1();
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.CloseModbusSlaveCOM3();
                            ParentForm.ParentForm.CloseSerialCOM3();

                            ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = 0;

                            comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            comboBoxSerialBaudRate.SelectedIndex = 0;
                            comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);

                            ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 16;
                            ParentForm.ParentForm.OpenModbusSlaveCOM3();
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.CloseModbusSlaveCOM4();
                            ParentForm.ParentForm.CloseSerialCOM4();

                            ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate = 0;

                            comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            comboBoxSerialBaudRate.SelectedIndex = 0;
                            comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);

                            ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode = 16;
                            ParentForm.ParentForm.OpenModbusSlaveCOM4();
                            break;
                    }
                    break;
                // ETX-only mode: Modbus master, slave and serial port are all closed, the baud is
                // forced to 115200 (index 4), and the frame separator is switched to ETX only
                // before the serial port is reopened, so the new framing is in place when it
                // opens.
                case 21: // ETX Mode
                    switch (menu)
                    {
                        case DataStore.MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.CloseModbusCOM1();
                            ParentForm.ParentForm.CloseModbusSlaveCOM1();
                            ParentForm.ParentForm.CloseSerialCOM1();

                            comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            comboBoxSerialBaudRate.SelectedIndex = 4;
                            comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate = 4;
                            ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode = 21;

                            ParentForm.ParentForm.ChangeSerialCOM1FrameSeparateType(DataStore.SeparateType.ETXONLY);
                            ParentForm.ParentForm.OpenSerialCOM1();
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.CloseModbusCOM3();
                            ParentForm.ParentForm.CloseModbusSlaveCOM3();
                            ParentForm.ParentForm.CloseSerialCOM3();

                            comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            comboBoxSerialBaudRate.SelectedIndex = 4;
                            comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = 4;
                            ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 21;

                            ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
                            ParentForm.ParentForm.OpenSerialCOM3();
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.CloseModbusCOM4();
                            ParentForm.ParentForm.CloseModbusSlaveCOM4();
                            ParentForm.ParentForm.CloseSerialCOM4();

                            comboBoxSerialBaudRate.SelectedIndexChanged -= new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            comboBoxSerialBaudRate.SelectedIndex = 4;
                            comboBoxSerialBaudRate.SelectedIndexChanged += new EventHandler(comboBoxSerialBaudRate_SelectedIndexChanged);
                            ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate = 4;
                            ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode = 21;

                            ParentForm.ParentForm.ChangeSerialCOM4FrameSeparateType(DataStore.SeparateType.ETXONLY);
                            ParentForm.ParentForm.OpenSerialCOM4();
                            break;
                    }
                    break;
                // Modbus RTU: stores the chosen baud and mode, then opens a slave when
                // ModbusRTUSelectFunction is 0 or a master when it is 1. Any other value leaves
                // the port closed after the three close calls.
                case 22: // Modbus RTU
                    switch (menu)
                    {
                        case DataStore.MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.CloseModbusCOM1();
                            ParentForm.ParentForm.CloseModbusSlaveCOM1();
                            ParentForm.ParentForm.CloseSerialCOM1();
                            ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate = baudrate;
                            ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode = mode;

                            if (ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 0)
                                ParentForm.ParentForm.OpenModbusSlaveCOM1();
                            else if (ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 1)
                                ParentForm.ParentForm.OpenModbusCOM1();

                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.CloseModbusCOM3();
                            ParentForm.ParentForm.CloseModbusSlaveCOM3();
                            ParentForm.ParentForm.CloseSerialCOM3();
                            ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = baudrate;
                            ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = mode;

                            if (ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 0)
                                ParentForm.ParentForm.OpenModbusSlaveCOM3();
                            else if (ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 1)
                                ParentForm.ParentForm.OpenModbusCOM3();

                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.CloseModbusCOM4();
                            ParentForm.ParentForm.CloseModbusSlaveCOM4();
                            ParentForm.ParentForm.CloseSerialCOM4();
                            ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate = baudrate;
                            ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode = mode;

                            if (ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 0)
                                ParentForm.ParentForm.OpenModbusSlaveCOM4();
                            else if (ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 1)
                                ParentForm.ParentForm.OpenModbusCOM4();

                            break;
                    }
                    break;
                // Plain serial modes: the port is reopened with STX and ETX framing. Without the
                // option, the STD2 index is stored as 23. Example: option off and index 4 give
                // SerialCOM1Mode = 23; option on and index 4 (imaje 9410 OPT1) give 4.
                default:
                    switch (menu)
                    {
                        case DataStore.MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.CloseModbusSlaveCOM1();
                            ParentForm.ParentForm.CloseSerialCOM1();
                            ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate = baudrate;
                            if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption && (mode == ModeSTD2))       // STD23 Mode일 경우
                                ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode = 23;
                            else
                                ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode = mode;

                            ParentForm.ParentForm.ChangeSerialCOM1FrameSeparateType(DataStore.SeparateType.STXANDETX);
                            ParentForm.ParentForm.OpenSerialCOM1();
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.CloseModbusSlaveCOM3();
                            ParentForm.ParentForm.CloseSerialCOM3();
                            ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = baudrate;
                            if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption && (mode == ModeSTD2))       // STD23 Mode일 경우
                                ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 23;
                            else
                                ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = mode;

                            ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.STXANDETX);
                            ParentForm.ParentForm.OpenSerialCOM3();
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.CloseModbusSlaveCOM4();
                            ParentForm.ParentForm.CloseSerialCOM4();
                            ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate = baudrate;
                            if (!ParentForm.ParentForm.SystemConfig2.IsCommunicationOption && (mode == ModeSTD2))       // STD23 Mode일 경우
                                ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode = 23;
                            else
                                ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode = mode;
                            ParentForm.ParentForm.ChangeSerialCOM4FrameSeparateType(DataStore.SeparateType.STXANDETX);
                            ParentForm.ParentForm.OpenSerialCOM4();
                            break;
                    }
                    break;
            }

            // Runs after every branch, so the file is written even when the active menu is not a
            // serial port and nothing above changed.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        /// <summary>
        /// Display refresh
        /// </summary>
        /// <param name="status"></param>
        public void DisplayRefresh(SystemStatus status)
        {
            // Marks the serial page as the current display and switches to menu mode before the
            // title is drawn from that status.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.ConfiSerial;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);

            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Save starts disabled; loading below runs with handlers detached, so it becomes
            // enabled only when the user changes a combo box.
            buttonSave.Enabled = false;

            UpdateSerialParameterDisplay(ParentForm.ParentForm.SystemConfig1, ParentForm.ParentForm.CurrentSystemParameter1);
        }

        /// <summary>
        /// 수신 문자열 출력
        /// </summary>
        public void DisplayReceive(string value)
        {
            // Public entry point that other code uses to show a received string;
            // UpdateSerialParameterDisplay clears it on each load.
            labelReceive.Text = value;
        }

        /// <summary>
        /// 하단(Serial)설정 메뉴 화면 출력(AddOn Button)
        /// </summary>
        private void DisplayBottomSettingMenu()
        {
            // Starts from all add-on panels hidden, then shows the one that matches the selected
            // mode and refreshes it for the active port.
            ControlVisible(false);
            // Re-enables Test Send, which UpdateLabelFormatDisplay may have disabled.
            buttonTestSend.Enabled = true;
            if (comboBoxSerialMode.SelectedIndex == 9)
            {
                ControlDraviria.Visible = true;
                ControlDraviria.BringToFront();
                ControlDraviria.DisplayRefresh(ParentForm.CurrentConfigurationMenu());
            }
            else if (comboBoxSerialMode.SelectedIndex == 11)
            {
                ControlMarkoprint.Visible = true;
                ControlMarkoprint.BringToFront();
                ControlMarkoprint.DisplayRefresh(ParentForm.CurrentConfigurationMenu());
            }
            else
            {
                // User
            }
        }

        // AddOn Event : Connection
        private void buttonAddon_Click(object sender, EventArgs e)
        {
            // Toggle: opens the matching panel only when none of the four is visible, otherwise
            // hides the three add-on panels. While the barcode panel is shown, a click only hides
            // the others and never opens one.
            if ((!ControlUserDefine.Visible) && (!ControlDraviria.Visible) && (!ControlMarkoprint.Visible) && (!ControlBarcode.Visible))
                DisplayBottomSettingMenu();
            else
            {
                ControlVisible(false);
            }
        }

        // Test Button
        private void buttonTestSend_Click(object sender, EventArgs e)
        {
            // Builds a sample frame for the selected mode in one of two forms: text in strBuilder
            // or raw bytes in sendBuffer16. At the end an empty strBuilder means the byte buffer
            // is sent, so byte-based modes must leave strBuilder empty. Case numbers follow the
            // long-list indices.
            int i = 0;
            string strTmp = "";
            bool bSendData = true;
            StringBuilder strBuilder = new StringBuilder();
            DataStore.MenuBottomConfiguration temp = ParentForm.CurrentConfigurationMenu();

            byte[] sendBuffer16 = new byte[12];
            byte[] tempBuffer4 = new byte[4];
            byte[] tempBuffer = new byte[100];

            // None has nothing to send.
            if (comboBoxSerialMode.SelectedIndex == 0)
            {
                return;
            }

            switch (comboBoxSerialMode.SelectedIndex)
            {
                // STD1 layout: STX, ID "IN001", number "0001", then three six-digit limits for
                // 1000, 2000 and 3000 at the configured decimal places, grade P, a blank sign, the
                // weight 123.4 right-aligned in six characters, and ETX.
                case 1: // STD1
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("IN001");
                    strBuilder.Append("0001");
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("1000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("2000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("3000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append("P");
                    strBuilder.Append(" ");
                    strBuilder.Append(string.Format("{0, 6}", Helper.DoubleToString(123.4, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(SerialData.ETX);
                    break;
                // Remote: STX, number "01", grade P, a "0" character, the weight 1234 scaled to
                // the decimal places, ETX.
                case 2: // Remote
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("01");
                    strBuilder.Append("P");
                    strBuilder.Append("0");
                    strBuilder.Append(Helper.StringToDecimalPlaces("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                    strBuilder.Append(SerialData.ETX);
                    break;
                // Printer text has no STX/ETX: number, grade padded to 8, weight preceded by five
                // spaces, and a 10-digit count.
                case 3: // Printer
                    strBuilder.Append("0001");
                    strBuilder.Append("    Pass");
                    strBuilder.Append("     " + Helper.StringToDecimalPlaces("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                    strBuilder.Append("1234567890");
                    break;
                // 12 bytes: six fixed header bytes, five weight characters at 6 to 10, checksum at
                // 11.
                case 4: // "imaje 9410 OPT1":
                    sendBuffer16 = new byte[12];  // 보내는 Buffer 크기 12
                    tempBuffer4 = new byte[5];    // weight 데이터 Buffer 크기 5

                    sendBuffer16[0] = 0xE8;
                    sendBuffer16[1] = 0x00;
                    sendBuffer16[2] = 0x08;
                    sendBuffer16[3] = 0x01;
                    sendBuffer16[4] = 0x00;
                    sendBuffer16[5] = 0x05;
                    // Right-aligned to at least five characters so the weight fills bytes 6 to 10.
                    strTmp = string.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                    tempBuffer4 = UTF8Encoding.UTF8.GetBytes(strTmp);
                    for (i = 0; i < tempBuffer4.Length; i++)
                    {
                        sendBuffer16[i + 6] = tempBuffer4[i];
                    }
                    // Byte 11 is zeroed before the checksum is computed over the whole buffer, so
                    // the checksum slot adds nothing to its own value.
                    sendBuffer16[11] = 0;
                    sendBuffer16[11] = Helper.ChecksumCalculator(sendBuffer16);
                    break;
                case 5: // "imaje 9028 OPT1":
                    // 11 bytes: four header bytes, five weight characters at 4 to 8, 0x12 at 9,
                    // checksum at 10.
                    sendBuffer16 = new byte[11];  // 보내는 Buffer 크기 11
                    tempBuffer4 = new byte[5];    // weight 데이터 Buffer 크기 5

                    sendBuffer16[0] = 0x99;
                    sendBuffer16[1] = 0x00;
                    sendBuffer16[2] = 0x07;
                    sendBuffer16[3] = 0x12;
                    tempBuffer4 = UTF8Encoding.UTF8.GetBytes(string.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    for (i = 0; i < tempBuffer4.Length; i++)
                    {
                        sendBuffer16[i + 4] = tempBuffer4[i];
                    }
                    sendBuffer16[9] = 0x12;
                    sendBuffer16[10] = 0;
                    sendBuffer16[10] = Helper.ChecksumCalculator(sendBuffer16);
                    break;
                // Text frame mixing ESC (0x1B) commands and CR (0x0D) separators, with the weight
                // right-aligned in six characters between them, ending with an STX...ETX block.
                case 6: // OPT0
                    strBuilder.Append((char)0x1B);
                    strBuilder.Append("EW----;1.00I");
                    strBuilder.Append((char)0x0D);
                    strBuilder.Append((char)0x1B);
                    strBuilder.Append("P1-0-000000000;A9mm;");
                    strBuilder.Append(string.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append((char)0x0D);
                    strBuilder.Append((char)0x1B);
                    strBuilder.Append("EX----;");
                    strBuilder.Append((char)0x0D);
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("TZ1.00I;13");
                    strBuilder.Append((char)0x0D);
                    strBuilder.Append(SerialData.ETX);
                    break;
                case 7: // "imaje 9410 OPT2":
                    sendBuffer16 = new byte[12];  // 보내는 Buffer 크기 12
                    tempBuffer4 = new byte[5];    // weight 데이터 Buffer 크기 5

                    sendBuffer16[0] = 0xE8;
                    sendBuffer16[1] = 0x00;
                    sendBuffer16[2] = 0x08;
                    sendBuffer16[3] = 0x01;
                    sendBuffer16[4] = 0x00;
                    sendBuffer16[5] = 0x05;
                    // Uses the live judgment of the current weighing: on Pass the sample weight is
                    // sent, otherwise the five weight bytes are filled with spaces (0x20).
                    if (ParentForm.ParentForm.CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                    {
                        strTmp = string.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                        tempBuffer4 = UTF8Encoding.UTF8.GetBytes(strTmp);
                        for (i = 0; i < tempBuffer4.Length; i++)
                        {
                            sendBuffer16[i + 6] = tempBuffer4[i];
                        }
                    }
                    else
                    {
                        for (i = 0; i < 5; i++)
                        {
                            sendBuffer16[i + 6] = 0x20;
                        }
                    }
                    sendBuffer16[11] = 0;
                    sendBuffer16[11] = Helper.ChecksumCalculator(sendBuffer16);
                    break;
                case 8: // "imaje 9028 OPT2":
                    sendBuffer16 = new byte[11];  // 보내는 Buffer 크기 11
                    tempBuffer4 = new byte[5];    // weight 데이터 Buffer 크기 5

                    // ENQ is sent first to the active port, then the thread sleeps 30 ms before
                    // the data frame is built and sent below; the sleep blocks the UI thread for
                    // that time.
                    switch (temp)
                    {
                        case DataStore.MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.TransferSerialCOM1(ParentForm.ParentForm.SendChar(DataStore.CharValue.ENQ));
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.TransferSerialCOM3(ParentForm.ParentForm.SendChar(DataStore.CharValue.ENQ));
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.TransferSerialCOM4(ParentForm.ParentForm.SendChar(DataStore.CharValue.ENQ));
                            break;
                    }

                    System.Threading.Thread.Sleep(30);

                    sendBuffer16[0] = 0x99;
                    sendBuffer16[1] = 0x00;
                    sendBuffer16[2] = 0x07;
                    sendBuffer16[3] = 0x12;
                    if (ParentForm.ParentForm.CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                    {
                        strTmp = string.Format("{0,5}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                        tempBuffer4 = UTF8Encoding.UTF8.GetBytes(strTmp);
                        for (i = 0; i < tempBuffer4.Length; i++)
                        {
                            sendBuffer16[i + 4] = tempBuffer4[i];
                        }
                    }
                    else
                    {
                        for (i = 0; i < 5; i++)
                        {
                            sendBuffer16[i + 4] = 0x20;
                        }
                    }
                    sendBuffer16[9] = 0x12;
                    sendBuffer16[10] = 0;
                    sendBuffer16[10] = Helper.ChecksumCalculator(sendBuffer16);
                    break;
                // Draviria: STX, length byte 0x10, room number '1', weight in six characters, ETX.
                case 9: // Draviria
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append((char)0x10);
                    strBuilder.Append('1');
                    strBuilder.Append(string.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(SerialData.ETX);
                    break;
                case 10: // MACSA Laser
                    // 14 bytes: header 0 to 4, weight 5 to 10, checksum 11, the same checksum
                    // masked with 0xFF at 12, ETX (0x03) at 13.
                    sendBuffer16 = new byte[14];  // 보내는 Buffer 크기 14
                    tempBuffer = new byte[6];    // weight 데이터 Buffer 크기 6

                    sendBuffer16[0] = 0x02;
                    sendBuffer16[1] = 0xFE;
                    sendBuffer16[2] = 0x41;
                    sendBuffer16[3] = 0x30;
                    sendBuffer16[4] = 0x06;
                    tempBuffer = UTF8Encoding.UTF8.GetBytes(string.Format("{0,6}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    for (i = 0; i < tempBuffer.Length; i++)
                    {
                        sendBuffer16[i + 5] = tempBuffer[i];
                    }
                    // Bytes 11 to 13 are zeroed before the checksum so the trailing slots do not
                    // enter it.
                    sendBuffer16[11] = sendBuffer16[12] = sendBuffer16[13] = 0;
                    sendBuffer16[11] = Helper.ChecksumCalculator(sendBuffer16);
                    sendBuffer16[12] = (byte)(sendBuffer16[11] & 0xFF);
                    sendBuffer16[13] = 0x03;
                    break;
                case 11: // Markoprint
                    // Fixed 50-byte buffer filled from the front; any bytes past the closing ETX
                    // stay zero.
                    sendBuffer16 = new byte[50];     // 보내는 Buffer 크기 50
                    tempBuffer = new byte[30];       // weight 데이터 Buffer 크기 30
                    tempBuffer4 = new byte[30];
                    string m_HeadStrData = "TZcosmax.00I;13";

                    sendBuffer16[0] = 2;

                    tempBuffer = UTF8Encoding.UTF8.GetBytes(m_HeadStrData);
                    for (i = 0; i < tempBuffer.Length; i++)
                    {
                        sendBuffer16[i + 1] = tempBuffer[i];
                    }
                    // The head is ASCII, so its UTF-8 byte count equals its length. The head is 15
                    // characters, so STX is at 0, the head at 1 to 15 and CR at 16.
                    sendBuffer16[m_HeadStrData.Length + 1] = 0x0d;

                    // Weight in six characters plus the configured unit, written from byte 17.
                    // With a one-character unit that is 7 bytes (17 to 23), then CR at 24 and ETX
                    // at 25.
                    tempBuffer4 = UTF8Encoding.UTF8.GetBytes(string.Format("{0,6}{1}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Unit));
                    for (i = 0; i < tempBuffer4.Length; i++)
                    {
                        sendBuffer16[i + m_HeadStrData.Length + 2] = tempBuffer4[i];
                    }
                    sendBuffer16[m_HeadStrData.Length + tempBuffer4.Length + 2] = 0x0d;

                    sendBuffer16[m_HeadStrData.Length + tempBuffer4.Length + 3] = 3;
                    break;
                case 12: // alphaJET
                    // XML-like command assembled piece by piece into a 150-byte buffer; baseIndex
                    // tracks the next free byte, and anything past the closing tag stays zero.
                    sendBuffer16 = new byte[150];     // 보내는 Buffer 크기 150
                    tempBuffer = new byte[100];       // weight 데이터 Buffer 크기 100
                    tempBuffer4 = new byte[20];
                    int baseIndex = 0;
                    string loadLab = "label\\1234.txt";
                    tempBuffer = UTF8Encoding.UTF8.GetBytes("<GP><LOADLAB>" + loadLab + "</LOADLAB><DSET><DF aI=\"1\">");
                    for (i = 0; i < tempBuffer.Length; i++)
                    {
                        sendBuffer16[i] = tempBuffer[i];
                    }
                    baseIndex = tempBuffer.Length;

                    tempBuffer4 = UTF8Encoding.UTF8.GetBytes(string.Format("{0,6}{1}", Helper.StringToWeight("1234", ParentForm.ParentForm.SystemConfig1.DecimalPlaces), ParentForm.ParentForm.SystemConfig1.Unit));
                    for (i = 0; i < tempBuffer4.Length; i++)
                    {
                        sendBuffer16[i + baseIndex] = tempBuffer4[i];
                    }
                    baseIndex += tempBuffer4.Length;

                    tempBuffer = UTF8Encoding.UTF8.GetBytes("</DF>");
                    for (i = 0; i < tempBuffer.Length; i++)
                    {
                        sendBuffer16[i + baseIndex] = tempBuffer[i];
                    }
                    baseIndex += tempBuffer.Length;

                    tempBuffer = UTF8Encoding.UTF8.GetBytes("</DSET></GP>");
                    for (i = 0; i < tempBuffer.Length; i++)
                    {
                        sendBuffer16[i + baseIndex] = tempBuffer[i];
                    }
                    break;
                case 13: // Marking(VJ1510)
                    // This byte buffer is never filled; the frame is built as text in strBuilder,
                    // so the text path is used when sending.
                    sendBuffer16 = new byte[9];  // 보내는 Buffer 크기 9
                    tempBuffer4 = new byte[4];    // weight 데이터 Buffer 크기 4

                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append('U');
                    strBuilder.Append('K');
                    strBuilder.Append((char)0x0A);
                    strBuilder.Append("1234");
                    strBuilder.Append(SerialData.ETX);
                    break;
                case 14: // OPT1
                    // Sample number-change command: STX, "200" followed by number "01", ETX.
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("20001");
                    strBuilder.Append(SerialData.ETX);
                    break;
                case 17: // OPT3
                    // Each field after STX is nine characters wide: date " yyyyMMdd", time "
                    // HH:mm:ss", count, grade, weight, lot number, then over, under and pass
                    // limits.
                    DateTime sampleDate = DateTime.Now;

                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append(string.Format(" {0:yyyyMMdd}", sampleDate));
                    strBuilder.Append(string.Format(" {0:HH:mm:ss}", sampleDate));
                    strBuilder.Append("    12345");
                    strBuilder.Append("        P");
                    strBuilder.Append(string.Format("{0,9}", 123.4));
                    // Lot numbers longer than nine characters are cut to the first nine, shorter
                    // ones are left-padded with spaces to nine.
                    if (ParentForm.ParentForm.CurrentProductItem.LotNo.Length > 9)
                        strBuilder.Append(ParentForm.ParentForm.CurrentProductItem.LotNo.Substring(0, 9));
                    else
                        strBuilder.Append(ParentForm.ParentForm.CurrentProductItem.LotNo.PadLeft(9, ' '));
                    strBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));
                    strBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));
                    strBuilder.Append(Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces).PadLeft(9));
                    strBuilder.Append(SerialData.ETX);
                    break;
                // Sends two frames: the weight frame goes out at once through TransferSerialCOMx,
                // then strBuilder is reset and the screen-update frame (STX, 'Z', 0x04) is sent by
                // the common path below.
                case 18: // HP-200(Black case)
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append('J');
                    strBuilder.Append('0');
                    strBuilder.Append(',');
                    strBuilder.Append(" 123.4");
                    strBuilder.Append((char)0x0D);
                    strBuilder.Append((char)0x04);

                    switch (temp)
                    {
                        case DataStore.MenuBottomConfiguration.SerialCOM1:
                            ParentForm.ParentForm.TransferSerialCOM1(strBuilder.ToString());
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM3:
                            ParentForm.ParentForm.TransferSerialCOM3(strBuilder.ToString());
                            break;
                        case DataStore.MenuBottomConfiguration.SerialCOM4:
                            ParentForm.ParentForm.TransferSerialCOM4(strBuilder.ToString());
                            break;
                    }
                    strBuilder = new StringBuilder();
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append('Z');
                    strBuilder.Append((char)0x04);
                    break;
                case 19: // Smart Jet
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("A01");
                    strBuilder.Append(" 12.34");
                    strBuilder.Append((char)0x04);
                    break;
                case 20: // "imaje 9410 OPT3":
                    // Same 12-byte layout as case 4, but with the fixed weight text "  123".
                    sendBuffer16 = new byte[12];  // 보내는 Buffer 크기 12
                    tempBuffer4 = new byte[5];    // weight 데이터 Buffer 크기 5

                    sendBuffer16[0] = 0xE8;
                    sendBuffer16[1] = 0x00;
                    sendBuffer16[2] = 0x08;
                    sendBuffer16[3] = 0x01;
                    sendBuffer16[4] = 0x00;
                    sendBuffer16[5] = 0x05;
                    tempBuffer4 = UTF8Encoding.UTF8.GetBytes("  123");
                    for (i = 0; i < tempBuffer4.Length; i++)
                    {
                        sendBuffer16[i + 6] = tempBuffer4[i];
                    }
                    sendBuffer16[11] = 0;
                    sendBuffer16[11] = Helper.ChecksumCalculator(sendBuffer16);
                    break;
                case 23: // STD2
                    strBuilder.Append(SerialData.STX);
                    strBuilder.Append("IN001");
                    strBuilder.Append("0001");
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("1000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("2000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces("3000", ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    // Counts are zero-filled: 11111 becomes "0011111" in seven digits and 77777
                    // becomes "000077777" in nine, matching UC/PC/OC/ExC[7] and TC[9] in the
                    // format label.
                    strBuilder.Append(string.Format("{0:0000000}", 11111));
                    strBuilder.Append(string.Format("{0:0000000}", 22222));
                    strBuilder.Append(string.Format("{0:0000000}", 33333));
                    strBuilder.Append(string.Format("{0:0000000}", 11111));
                    strBuilder.Append(string.Format("{0:000000000}", 77777));
                    strBuilder.Append("P");
                    strBuilder.Append(" ");
                    strBuilder.Append(string.Format("{0, 6}", Helper.DoubleToString(123.4, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    strBuilder.Append(SerialData.ETX);
                    break;
                default:
                    // Modes without a test frame (such as 15, 16, 21 and 22) send nothing.
                    bSendData = false;
                    break;
            }

            // Sends only when the active port reports open; a closed port is skipped without any
            // message.
            switch (temp)
            {
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                    if (bSendData == true)
                    {
                        if (ParentForm.ParentForm.CheckOpenCOM1())
                        {
                            if (strBuilder.ToString() == "")
                                ParentForm.ParentForm.TransferDirectSerialCOM1(sendBuffer16);
                            else
                                ParentForm.ParentForm.TransferDirectSerialCOM1(strBuilder.ToString());
                        }
                    }
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM3:
                    if (bSendData == true)
                    {
                        if (ParentForm.ParentForm.CheckOpenCOM3())
                        {
                            if (strBuilder.ToString() == "")
                                ParentForm.ParentForm.TransferDirectSerialCOM3(sendBuffer16);
                            else
                                ParentForm.ParentForm.TransferDirectSerialCOM3(strBuilder.ToString());
                        }
                    }
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM4:
                    if (bSendData == true)
                    {
                        if (ParentForm.ParentForm.CheckOpenCOM4())
                        {
                            if (strBuilder.ToString() == "")
                                ParentForm.ParentForm.TransferDirectSerialCOM4(sendBuffer16);
                            else
                                ParentForm.ParentForm.TransferDirectSerialCOM4(strBuilder.ToString());
                        }
                    }
                    break;
            }
        }

        // Save Event
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Test Send is set from the mode being saved: allowed for anything but None.
            if (comboBoxSerialMode.SelectedIndex != 0)
                buttonTestSend.Enabled = true;
            else
                buttonTestSend.Enabled = false;

            // Applies the mode to the port, reopening it, and writes the configuration file.
            SaveComboBox(comboBoxSerialBaudRate.SelectedIndex, comboBoxSerialMode.SelectedIndex);

            // Refreshes the add-on button for the new mode and hides any open add-on panel.
            ButtonAddOnDisplay();

            // Disabled again until the next combo change.
            buttonSave.Enabled = false;
        }

        // BaudRate Changed Event
        private void comboBoxSerialBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A baud change is not applied until Save is pressed.
            buttonSave.Enabled = true;
        }

        // Mode Changed Event
        private void comboBoxSerialMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 16 always stores baud index 0 in SaveComboBox, so the baud choice is locked
            // while it is selected. Without the option the list has no index 16.
            if (comboBoxSerialMode.SelectedIndex == 16)
                comboBoxSerialBaudRate.Enabled = false;
            else
                comboBoxSerialBaudRate.Enabled = true;

            // Also updates the format label at once, so the user sees the layout before saving.
            buttonSave.Enabled = true;
            UpdateLabelFormatDisplay();
        }

        // Data Value Change
        private void labelTransmissionDelayTime_Click(object sender, EventArgs e)
        {
            // The keypad opens with the current label text as its starting value.
            ITC81DB_0H.DialogForms.DialogFormNumKeyPad dialogFormNumKeyPad = new ITC81DB_0H.DialogForms.DialogFormNumKeyPad(labelTransmissionDelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Values outside 0 to 9999 ms are rejected with a message dialog, and the stored
                // delay is left unchanged.
                if (dialogFormNumKeyPad.doubleValue < 0 || dialogFormNumKeyPad.doubleValue > 9999)
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage dialogFormMessage = new ITC81DB_0H.DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialogFormMessage.ShowDialog();
                    return;
                }
                else
                {
                    // An accepted value is shown and stored for the active port, and the file is
                    // saved at once; unlike the combo boxes, the delay does not wait for the Save
                    // button.
                    labelTransmissionDelayTime.Text = dialogFormNumKeyPad.StringValue;
                    DataStore.MenuBottomConfiguration temp = ParentForm.CurrentConfigurationMenu();
                    if (temp == DataStore.MenuBottomConfiguration.SerialCOM1)
                        ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM1 = dialogFormNumKeyPad.IntValue;
                    else if (temp == DataStore.MenuBottomConfiguration.SerialCOM3)
                        ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM3 = dialogFormNumKeyPad.IntValue;
                    else if (temp == DataStore.MenuBottomConfiguration.SerialCOM4)
                        ParentForm.ParentForm.SystemConfig1.TransmissionDelayTimeCOM4 = dialogFormNumKeyPad.IntValue;

                    ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                }
            }

        }
    }
}
