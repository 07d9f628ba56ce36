/*
 * Holds a block of system settings as plain fields behind get/set properties: two counting
 * outputs, per-port values for COM1, COM3 and COM4, the matching Ethernet values, five group
 * random-mode flags, Ethernet port, mode and address, conveyor and sorting-point lengths, bypass
 * flags, and some Modbus RTU, barcode and local-port values. No setter validates or reacts to its
 * value, so every field holds whatever the caller last wrote. The constructor runs Initialization
 * so that each field starts at a known default instead of the CLR zero, false or null.
 * IsUsingRandomMode and IsEthernetEnable are read-only and are computed from the stored values on
 * every read, so they never go stale.
 */
namespace ITC81DB_0H
{
    /// <summary>
    /// Systemζ, SystemIρV[g`¦lu±̔.
    /// </summary>
    public class SystemConfigurationItem2
    {
        /// <summary>
        /// [Output1Ο[h]l.
        /// </summary>
        private int m_CountingOutput1Mode;

        /// <summary>
        /// [Output1JEgXΪ]l.
        /// </summary>
        private int m_CountingOutput1Number;


        /// <summary>
        /// [ConveyorΜ~]`FbN.
        /// </summary>
        private bool m_IsCountingOutput1ConveyorStop;

        /// <summary>
        /// [BUZZERn]`FbN.
        /// </summary>
        private bool m_IsCountingOutput1BuzzerOn;

        /// <summary>
        /// [Continuous]`FbN.
        /// </summary>
        private bool m_IsCountingOutput1Continuous;

        /// <summary>
        /// [OUTPUTo]`FbN.
        /// </summary>
        private bool m_IsCountingOutput1ExternalOutput;

        /// <summary>
        /// [Output2Ο[h]l.
        /// </summary>
        private int m_CountingOutput2Mode;

        /// <summary>
        /// [Output2J£gXΪ]l.
        /// </summary>
        private int m_CountingOutput2Number;

        /// <summary>
        /// [Continuous]`FbN.
        /// </summary>
        private bool m_IsCountingOutput2Continuous;

        /// <summary>
        /// [ConveyorΜ~]`FbN.
        /// </summary>
        private bool m_IsCountingOutput2ConveyorStop;

        /// <summary>
        /// [BUZZERn]`FbN.
        /// </summary>
        private bool m_IsCountingOutput2BuzzerOn;

        /// <summary>
        /// [OUTPUTo]`FbN.
        /// </summary>
        private bool m_IsCountingOutput2ExternalOutput;

        /// <summary>
        /// [Draviria Room Number]COM1l
        /// </summary>
        private int m_DraviriaRoomNumberCOM1;

        /// <summary>
        /// [Marprin‚F‚]XΪ]l
        /// </summary>
        private int m_MarkoprintLineNumberCOM1;

        /// <summary>
        ///  [ldcl¬m`FbN]
        /// </summary>
        private bool m_IsDraviriaBlankToNoneCOM1;

        /// <summary>
        /// [ϊt‚]`FbN
        /// </summary>
        private bool m_IsMarkoprintDatePrintCOM1;

        /// <summary>
        /// [Todayϊt‚]`FbN
        /// </summary>
        private bool m_IsMarkoprintTodaytDatePrintCOM1;

        /// <summary>
        /// [ϊt‚έθ]l
        /// </summary>
        private string m_MarkoprintDateSettingCOM1;

        /// <summary>
        /// [Draviria Room Number]COM3l
        /// </summary>
        private int m_DraviriaRoomNumberCOM3;

        /// <summary>
        /// [Marprin‚F‚]XΪ]l
        /// </summary>
        private int m_MarkoprintLineNumberCOM3;

        /// <summary>
        /// [ldcl¬m`FbN]
        /// </summary>
        private bool m_IsDraviriaBlankToNoneCOM3;

        /// <summary>
        /// [ϊt‚]`FbN
        /// </summary>
        private bool m_IsMarkoprintDatePrintCOM3;

        /// <summary>
        /// [Todayϊt‚]`FbN
        /// </summary>
        private bool m_IsMarkoprintTodaytDatePrintCOM3;

        /// <summary>
        /// [ϊt‚έθ]l
        /// </summary>
        private string m_MarkoprintDateSettingCOM3;

        /// <summary>
        /// [Draviria Room Number]COM4l
        /// </summary>
        private int m_DraviriaRoomNumberCOM4;

        /// <summary>
        /// [Marprin‚F‚]XΪ]l
        /// </summary>
        private int m_MarkoprintLineNumberCOM4;

        /// <summary>
        /// [ldcl¬m`FbN]
        /// </summary>
        private bool m_IsDraviriaBlankToNoneCOM4;

        /// <summary>
        /// [ϊt‚]`FbN
        /// </summary>
        private bool m_IsMarkoprintDatePrintCOM4;

        /// <summary>
        /// [Todayϊt‚]`FbN
        /// </summary>
        private bool m_IsMarkoprintTodaytDatePrintCOM4;

        /// <summary>
        /// [ϊt‚έθ]l
        /// </summary>
        private string m_MarkoprintDateSettingCOM4;

        /// <summary>
        /// [Group1NRFOpICh]`FbN.
        /// </summary>
        private bool m_IsGroup1UsingRandomMode;

        /// <summary>
        /// [Group2NRFOpICh]`FbN.
        /// </summary>
        private bool m_IsGroup2UsingRandomMode;

        /// <summary>
        /// [Group3NRFOpICh]`FbN.
        /// </summary>
        private bool m_IsGroup3UsingRandomMode;

        /// <summary>
        /// [Group4NRFOpICh]`FbN.
        /// </summary>
        private bool m_IsGroup4UsingRandomMode;

        /// <summary>
        /// [Group5NRFOpICh]`FbN.
        /// </summary>
        private bool m_IsGroup5UsingRandomMode;

        /// <summary>
        /// [o‚Ο]l.
        /// </summary>
        private int m_FileNameExtension;

        /// <summary>
        /// [Draviria Room Number]l
        /// </summary>
        private int m_DraviriaRoomNumberEthernet;

        /// <summary>
        /// [Marprin‚F‚]l
        /// </summary>
        private int m_MarkoprintLineNumberEthernet;

        /// <summary>
        /// [ϊt‚]`FbN
        /// </summary>
        private bool m_IsMarkoprintDatePrintEthernet;

        /// <summary>
        /// [Todayϊt‚]`FbN
        /// </summary>
        private bool m_IsMarkoprintTodaytDatePrintEthernet;

        /// <summary>
        /// [ϊt‚έθ]l
        /// </summary>
        private string m_MarkoprintDateSettingEthernet;

        /// <summary>
        /// [Ethernetποl.
        /// </summary>
        private int m_EthernetPort;

        /// <summary>
        /// [EthernetΚMl.
        /// </summary>
        private int m_EthernetCommMode;

        /// <summary>
        /// [EthernetΊlATΎΜΏλl.
        /// </summary>
        private int m_EthernetOperationMode;

        /// <summary>
        /// [EthernetYWΝΩl.
        /// </summary>
        private string m_EthernetAddress;

        /// <summary>
        /// [Conveyorΐόls.
        /// </summary>
        private int m_ConveyorLength;

        /// <summary>
        /// [SortingPointΐόls.
        /// </summary>
        private int m_SortingPointLength;

        /// <summary>
        /// [Bypasso―t]`FbN.
        /// </summary>
        private bool m_IsBypassDirectionPass;

        /// <summary>
        /// [BypassχxΎ―]`FbN.
        /// </summary>
        private bool m_IsBypassOnce;

        /// <summary>
        ///  °Μζΐ–Κ]̼IvV[`FbN
        /// </summary>
        private bool m_IsCommunicationOption;

        /// <summary>
        /// Modbus RTU slave addresses of COM1, COM3 and COM4 in serial mode 22
        /// (FormMain.OpenModbusSlaveCOMx). The configuration file has no place for them, so they
        /// keep the default address 1.
        /// </summary>
        private int m_ModbusRTUSlaveIDCOM1;
        /// <summary>
        /// Starts at 1 in Initialization, like the COM1 address; each port has its own field, so
        /// changing one port's address leaves the other two unchanged.
        /// </summary>
        private int m_ModbusRTUSlaveIDCOM3;
        /// <summary>
        /// Also starts at 1 and is set independently of COM1 and COM3.
        /// </summary>
        private int m_ModbusRTUSlaveIDCOM4;

        /// <summary>
        /// Modbus RTU function of serial mode 22 (0 = slave, 1 = master), barcode scanner type on
        /// COM3 (0 = none) and the local port of the Ethernet server, as ControlCenterConfiSerial
        /// and ControlCenterConfiEthernet use them. The configuration file has no place for them
        /// either, so they keep their defaults.
        /// </summary>
        private int m_ModbusRTUSelectFunction;
        /// <summary>
        /// Initialization sets 0, which the comment above describes as no scanner; any other
        /// integer is stored unchanged because the setter has no range check.
        /// </summary>
        private int m_Barcode;
        /// <summary>
        /// A separate field from EthernetPort: Initialization gives this one 502, while
        /// EthernetPort starts at 0, so reading one never yields the other.
        /// </summary>
        private int m_EthernetLocalPort;


        /// <summary>
        /// RXgN^.
        /// </summary>
        public SystemConfigurationItem2()
        {
            Initialization();
        }

        #region vpeBύX

        /// <summary>
        /// [Output1Ο[h]lζΎEέθ
        /// </summary>
        public int CountingOutput1Mode
        {
            // Mode and count for output 1 are raw ints with no range applied here, so consumers
            // must handle any value, including negatives; both start at 0.
            get { return m_CountingOutput1Mode; }
            set { m_CountingOutput1Mode = value; }
        }

        /// <summary>
        /// [Output1J£gXΪ]lζΎEέθ
        /// </summary>
        public int CountingOutput1Number
        {
            get { return m_CountingOutput1Number; }
            set { m_CountingOutput1Number = value; }
        }

        /// <summary>
        /// [Output16sονΤΜ~]lζΎEέθ
        /// </summary>
        public bool IsCountingOutput1Continuous
        {
            // The four Output1 flags (Continuous, ConveyorStop, BuzzerOn, ExternalOutput) are
            // independent booleans; setting one never clears another, and Initialization sets all
            // four false.
            get { return m_IsCountingOutput1Continuous; }
            set { m_IsCountingOutput1Continuous = value; }
        }

        /// <summary>
        /// [Output1ConveyorΜ~]`FbNζΎEέθ
        /// </summary>
        public bool IsCountingOutput1ConveyorStop
        {
            get { return m_IsCountingOutput1ConveyorStop; }
            set { m_IsCountingOutput1ConveyorStop = value; }
        }

        /// <summary>
        /// [Output1BUZZERn]`FbNζΎEέθ
        /// </summary>
        public bool IsCountingOutput1BuzzerOn
        {
            get { return m_IsCountingOutput1BuzzerOn; }
            set { m_IsCountingOutput1BuzzerOn = value; }
        }

        /// <summary>
        /// [Output1OUTPUTo]`FbNζΎEέθ
        /// </summary>
        public bool IsCountingOutput1ExternalOutput
        {
            get { return m_IsCountingOutput1ExternalOutput; }
            set { m_IsCountingOutput1ExternalOutput = value; }
        }

        /// <summary>
        /// [Output2Ο[h]lζΎEέθ
        /// </summary>
        public int CountingOutput2Mode
        {
            // Output 2 has its own fields that match Output 1 one for one, so writing an Output 2
            // value never changes Output 1, and the reverse is also true.
            get { return m_CountingOutput2Mode; }
            set { m_CountingOutput2Mode = value; }
        }

        /// <summary>
        /// [Output2J£gXΪ]lζΎEέθ
        /// </summary>
        public int CountingOutput2Number
        {
            get { return m_CountingOutput2Number; }
            set { m_CountingOutput2Number = value; }
        }

        /// <summary>
        /// [Output26sονΤΜ~]lζΎEέθ
        /// </summary>
        public bool IsCountingOutput2Continuous
        {
            get { return m_IsCountingOutput2Continuous; }
            set { m_IsCountingOutput2Continuous = value; }
        }

        /// <summary>
        /// [Output2ConveyorΜ~]`FbNζΎEέθ
        /// </summary>
        public bool IsCountingOutput2ConveyorStop
        {
            get { return m_IsCountingOutput2ConveyorStop; }
            set { m_IsCountingOutput2ConveyorStop = value; }
        }

        /// <summary>
        /// [Output2BUZZERn]`FbNζΎEέθ
        /// </summary>
        public bool IsCountingOutput2BuzzerOn
        {
            get { return m_IsCountingOutput2BuzzerOn; }
            set { m_IsCountingOutput2BuzzerOn = value; }
        }

        /// <summary>
        /// [Output2OUTPUTo]`FbNζΎEέθ
        /// </summary>
        public bool IsCountingOutput2ExternalOutput
        {
            get { return m_IsCountingOutput2ExternalOutput; }
            set { m_IsCountingOutput2ExternalOutput = value; }
        }

        /// <summary>
        /// [Draviria Room NumberlζΎEέθ
        /// </summary>
        public int DraviriaRoomNumberCOM1
        {
            // COM1, COM3 and COM4 each carry their own room number, blank-to-none flag, line
            // number and two date flags plus a date string; Initialization gives every room number
            // 1 and every line number 0.
            get { return m_DraviriaRoomNumberCOM1; }
            set { m_DraviriaRoomNumberCOM1 = value; }
        }

        /// <summary>
        /// [ldcl¬»FbN]`FbNζΎEέθ
        /// </summary>
        public bool IsDraviriaBlankToNoneCOM1
        {
            // Stored per port with no link to the room number; a new object reports false for all
            // three ports.
            get { return m_IsDraviriaBlankToNoneCOM1; }
            set { m_IsDraviriaBlankToNoneCOM1 = value; }
        }

        /// <summary>
        ///  [ MarkopriNo]ζΎEέθ
        /// </summary>
        public int MarkoprintLineNumberCOM1
        {
            get { return m_MarkoprintLineNumberCOM1; }
            set { m_MarkoprintLineNumberCOM1 = value; }
        }

        /// <summary>
        ///  [ϊt‚]ζΎEέθ
        /// </summary>
        public bool IsMarkoprintDatePrintCOM1
        {
            // The DatePrint and TodaytDatePrint flags are separate fields that no code here ties
            // together; both start false, so any rule linking them has to be applied by the
            // caller.
            get { return m_IsMarkoprintDatePrintCOM1; }
            set { m_IsMarkoprintDatePrintCOM1 = value; }
        }

        /// <summary>
        /// [Todayϊt‚]ζΎEέθ
        /// </summary>
        public bool IsMarkoprintTodaytDatePrintCOM1
        {
            get { return m_IsMarkoprintTodaytDatePrintCOM1; }
            set { m_IsMarkoprintTodaytDatePrintCOM1 = value; }
        }

        /// <summary>
        ///  [ϊt‚έθ]ζΎEέθ
        /// </summary>
        public string MarkoprintDateSettingCOM1
        {
            // Initialization stores an empty string, so readers get "" rather than null until a
            // caller writes a date setting; the setter accepts null or any text.
            get { return m_MarkoprintDateSettingCOM1; }
            set { m_MarkoprintDateSettingCOM1 = value; }
        }

        /// <summary>
        /// [Draviria Room NumberlζΎEέθ
        /// </summary>
        public int DraviriaRoomNumberCOM3
        {
            get { return m_DraviriaRoomNumberCOM3; }
            set { m_DraviriaRoomNumberCOM3 = value; }
        }

        /// <summary>
        /// [ldcl¬»FbN]`FbNζΎEέθ
        /// </summary>
        public bool IsDraviriaBlankToNoneCOM3
        {
            get { return m_IsDraviriaBlankToNoneCOM3; }
            set { m_IsDraviriaBlankToNoneCOM3 = value; }
        }

        /// <summary>
        ///  [ MarkopriNo]ζΎEέθ
        /// </summary>
        public int MarkoprintLineNumberCOM3
        {
            get { return m_MarkoprintLineNumberCOM3; }
            set { m_MarkoprintLineNumberCOM3 = value; }
        }

        /// <summary>
        ///  [ϊt‚]ζΎEέθ
        /// </summary>
        public bool IsMarkoprintDatePrintCOM3
        {
            get { return m_IsMarkoprintDatePrintCOM3; }
            set { m_IsMarkoprintDatePrintCOM3 = value; }
        }

        /// <summary>
        /// [Todayϊt‚]ζΎEέθ
        /// </summary>
        public bool IsMarkoprintTodaytDatePrintCOM3
        {
            get { return m_IsMarkoprintTodaytDatePrintCOM3; }
            set { m_IsMarkoprintTodaytDatePrintCOM3 = value; }
        }

        /// <summary>
        ///  [ϊt‚έθ]ζΎEέθ
        /// </summary>
        public string MarkoprintDateSettingCOM3
        {
            get { return m_MarkoprintDateSettingCOM3; }
            set { m_MarkoprintDateSettingCOM3 = value; }
        }

        /// <summary>
        /// [Draviria Room NumberlζΎEέθ
        /// </summary>
        public int DraviriaRoomNumberCOM4
        {
            get { return m_DraviriaRoomNumberCOM4; }
            set { m_DraviriaRoomNumberCOM4 = value; }
        }

        /// <summary>
        /// [ldcl¬»FbN]`FbNζΎEέθ
        /// </summary>
        public bool IsDraviriaBlankToNoneCOM4
        {
            get { return m_IsDraviriaBlankToNoneCOM4; }
            set { m_IsDraviriaBlankToNoneCOM4 = value; }
        }

        /// <summary>
        ///  [ MarkopriNo]ζΎEέθ
        /// </summary>
        public int MarkoprintLineNumberCOM4
        {
            get { return m_MarkoprintLineNumberCOM4; }
            set { m_MarkoprintLineNumberCOM4 = value; }
        }

        /// <summary>
        ///  [ϊt‚]ζΎEέθ
        /// </summary>
        public bool IsMarkoprintDatePrintCOM4
        {
            get { return m_IsMarkoprintDatePrintCOM4; }
            set { m_IsMarkoprintDatePrintCOM4 = value; }
        }

        /// <summary>
        /// [Todayϊt‚]ζΎEέθ
        /// </summary>
        public bool IsMarkoprintTodaytDatePrintCOM4
        {
            get { return m_IsMarkoprintTodaytDatePrintCOM4; }
            set { m_IsMarkoprintTodaytDatePrintCOM4 = value; }
        }

        /// <summary>
        ///  [ϊt‚έθ]ζΎEέθ
        /// </summary>
        public string MarkoprintDateSettingCOM4
        {
            get { return m_MarkoprintDateSettingCOM4; }
            set { m_MarkoprintDateSettingCOM4 = value; }
        }

        /// <summary>
        /// [Group1NRFOpIlζΎEέθ
        /// </summary>
        public bool IsGroup1UsingRandomMode
        {
            // Each of the five group flags is stored on its own; IsUsingRandomMode combines them,
            // so changing any one of them can change that derived value.
            get { return m_IsGroup1UsingRandomMode; }
            set { m_IsGroup1UsingRandomMode = value; }
        }

        /// <summary>
        /// [Group2NRFOpIlζΎEέθ
        /// </summary>
        public bool IsGroup2UsingRandomMode
        {
            get { return m_IsGroup2UsingRandomMode; }
            set { m_IsGroup2UsingRandomMode = value; }
        }

        /// <summary>
        /// [Group3NRFOpIlζΎEέθ
        /// </summary>
        public bool IsGroup3UsingRandomMode
        {
            get { return m_IsGroup3UsingRandomMode; }
            set { m_IsGroup3UsingRandomMode = value; }
        }

        /// <summary>
        /// [Group4NRFOpIlζΎEέθ
        /// </summary>
        public bool IsGroup4UsingRandomMode
        {
            get { return m_IsGroup4UsingRandomMode; }
            set { m_IsGroup4UsingRandomMode = value; }
        }

        /// <summary>
        /// [Group5NRFOpIlζΎEέθ
        /// </summary>
        public bool IsGroup5UsingRandomMode
        {
            get { return m_IsGroup5UsingRandomMode; }
            set { m_IsGroup5UsingRandomMode = value; }
        }


        /// <summary>
        /// [NRFOpIsgpζΎp
        /// </summary>
        public bool IsUsingRandomMode
        {
            get
            {
                // Returns true as soon as any of the five group flags is true, and false only when
                // all five are false; for example, only Group3 set gives true. The result is
                // recomputed on each read, so no cached value needs resetting.
                if (IsGroup1UsingRandomMode || IsGroup2UsingRandomMode ||
                    IsGroup3UsingRandomMode || IsGroup4UsingRandomMode ||
                    IsGroup5UsingRandomMode)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// [o‚Ο]lζΎEέθ
        /// </summary>
        public int FileNameExtension
        {
            // Stored as an int code with default 0; this class does not turn it into text.
            get { return m_FileNameExtension; }
            set { m_FileNameExtension = value; }
        }

        /// <summary>
        /// [Draviria Room NumberlζΎEέθ
        /// </summary>
        public int DraviriaRoomNumberEthernet
        {
            // The Ethernet room number starts at 1 like the serial ones; its line number, date
            // flags and date string default to 0, false, false and "", as on each COM port.
            get { return m_DraviriaRoomNumberEthernet; }
            set { m_DraviriaRoomNumberEthernet = value; }
        }

        /// <summary>
        /// [Ethernet]  [ MarkopriNo]ζΎEέθ
        /// </summary>
        public int MarkoprintLineNumberEthernet
        {
            get { return m_MarkoprintLineNumberEthernet; }
            set { m_MarkoprintLineNumberEthernet = value; }
        }

        /// <summary>
        /// [Ethernet]  [ϊt‚]ζΎEέθ
        /// </summary>
        public bool IsMarkoprintDatePrintEthernet
        {
            get { return m_IsMarkoprintDatePrintEthernet; }
            set { m_IsMarkoprintDatePrintEthernet = value; }
        }

        /// <summary>
        /// [Ethernet]  [Todayϊt‚]ζΎEέθ
        /// </summary>
        public bool IsMarkoprintTodaytDatePrintEthernet
        {
            get { return m_IsMarkoprintTodaytDatePrintEthernet; }
            set { m_IsMarkoprintTodaytDatePrintEthernet = value; }
        }

        /// <summary>
        ///  [Ethernet]  [ϊt‚έθ]ζΎEέθ
        /// </summary>
        public string MarkoprintDateSettingEthernet
        {
            get { return m_MarkoprintDateSettingEthernet; }
            set { m_MarkoprintDateSettingEthernet = value; }
        }

        /// <summary>
        /// [EthernetΎ―]l
        /// </summary>
        public bool IsEthernetEnable
        {
            get
            {
                // Derived from EthernetOperationMode on every read: 0 gives false, and any other
                // value, negative ones included, gives true. With the default mode of 0, a new
                // object reports Ethernet as disabled.
                if (EthernetOperationMode == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// [Ethernetποl
        /// </summary>
        public int EthernetPort
        {
            // EthernetPort and EthernetCommMode are raw ints that start at 0; neither one affects
            // IsEthernetEnable, which depends only on EthernetOperationMode.
            get { return m_EthernetPort; }
            set { m_EthernetPort = value; }
        }

        /// <summary>
        /// [ETLΚM]l
        /// </summary>
        public int EthernetCommMode
        {
            get { return m_EthernetCommMode; }
            set { m_EthernetCommMode = value; }
        }

        /// <summary>
        /// [EthernetΊlATΎΜΏλ]l
        /// </summary>
        public int EthernetOperationMode
        {
            get { return m_EthernetOperationMode; }
            set { m_EthernetOperationMode = value; }
        }

        /// <summary>
        /// [EthernetYWΝΩ]l
        /// </summary>
        public string EthernetAddress
        {
            get { return m_EthernetAddress; }
            set { m_EthernetAddress = value; }
        }

        /// <summary>
        /// [Conveyorΐόl]lζΎEέθ
        /// </summary>
        public int ConveyorLength
        {
            // ConveyorLength and SortingPointLength are stored independently, with defaults of 450
            // and 250; neither setter reads the other value.
            get { return m_ConveyorLength; }
            set { m_ConveyorLength = value; }
        }

        /// <summary>
        /// [SortingPointΐόl]lζΎEέθ
        /// </summary>
        public int SortingPointLength
        {
            get { return m_SortingPointLength; }
            set { m_SortingPointLength = value; }
        }

        /// <summary>
        /// [Bypasso―t]`FbNζΎEέθ
        /// </summary>
        public bool IsBypassDirectionPass
        {
            // Both bypass flags start true in Initialization, so a reset object reports true here
            // even though most other booleans in the class start false.
            get { return m_IsBypassDirectionPass; }
            set { m_IsBypassDirectionPass = value; }
        }

        /// <summary>
        /// [BypassχxΎ―]`FbNζΎEέθ
        /// </summary>
        public bool IsBypassOnce
        {
            get { return m_IsBypassOnce; }
            set { m_IsBypassOnce = value; }
        }


        /// <summary>
        ///  °Μζΐ–Κ]̼IvV[`FbNζΎEέθ
        /// </summary>
        public bool IsCommunicationOption
        {
            // Starts false and is not read by either derived property in this class.
            get { return m_IsCommunicationOption; }
            set { m_IsCommunicationOption = value; }
        }

        /// <summary>
        /// A plain pass-through; any int is stored, and no check against a Modbus address range is
        /// applied.
        /// </summary>
        public int ModbusRTUSlaveIDCOM1
        {
            get { return m_ModbusRTUSlaveIDCOM1; }
            set { m_ModbusRTUSlaveIDCOM1 = value; }
        }
        public int ModbusRTUSlaveIDCOM3
        {
            get { return m_ModbusRTUSlaveIDCOM3; }
            set { m_ModbusRTUSlaveIDCOM3 = value; }
        }
        public int ModbusRTUSlaveIDCOM4
        {
            get { return m_ModbusRTUSlaveIDCOM4; }
            set { m_ModbusRTUSlaveIDCOM4 = value; }
        }
        /// <summary>
        /// Values other than the two described for the field are stored unchanged, because the
        /// setter does not restrict them.
        /// </summary>
        public int ModbusRTUSelectFunction
        {
            get { return m_ModbusRTUSelectFunction; }
            set { m_ModbusRTUSelectFunction = value; }
        }
        public int Barcode
        {
            get { return m_Barcode; }
            set { m_Barcode = value; }
        }
        /// <summary>
        /// Kept separate from EthernetPort, which has its own default of 0.
        /// </summary>
        public int EthernetLocalPort
        {
            get { return m_EthernetLocalPort; }
            set { m_EthernetLocalPort = value; }
        }


        #endregion


        #region Β½Θ\bh

        /// <summary>
        /// [GύX].
        /// [R~jPScZb^[i[]Ώ·XC`Fbf[^oΝΚu±·iA[`FbN30byΜwIv1` EO Out´clυXά).
        /// </summary>
        public void Initialization()
        {
            // Every field is reassigned here, so calling Initialization after settings have been
            // loaded discards them all; no setter has side effects, so the order of these
            // assignments does not matter.
            CountingOutput1Mode = 0;
            CountingOutput1Number = 0;

            IsCountingOutput1Continuous = false;
            IsCountingOutput1ConveyorStop = false;
            IsCountingOutput1BuzzerOn = false;
            IsCountingOutput1ExternalOutput = false;

            CountingOutput2Mode = 0;
            CountingOutput2Number = 0;

            IsCountingOutput2Continuous = false;
            IsCountingOutput2ConveyorStop = false;
            IsCountingOutput2BuzzerOn = false;
            IsCountingOutput2ExternalOutput = false;

            // @[COM1]
            DraviriaRoomNumberCOM1 = 1;
            // Line number 0 pairs with room number 1 as the default for each port; the COM3, COM4
            // and Ethernet blocks below repeat the same values.
            MarkoprintLineNumberCOM1 = 0;
            IsDraviriaBlankToNoneCOM1 = false;
            IsMarkoprintDatePrintCOM1 = false;
            IsMarkoprintTodaytDatePrintCOM1 = false;
            // An empty string rather than null, so string operations on a fresh object do not fail
            // on a null value.
            MarkoprintDateSettingCOM1 = "";

            // @[COM3]
            DraviriaRoomNumberCOM3 = 1;
            MarkoprintLineNumberCOM3 = 0;
            IsDraviriaBlankToNoneCOM3 = false;
            IsMarkoprintDatePrintCOM3 = false;
            IsMarkoprintTodaytDatePrintCOM3 = false;
            MarkoprintDateSettingCOM3 = "";

            // @[COM4]
            DraviriaRoomNumberCOM4 = 1;
            MarkoprintLineNumberCOM4 = 0;
            IsDraviriaBlankToNoneCOM4 = false;
            IsMarkoprintDatePrintCOM4 = false;
            IsMarkoprintTodaytDatePrintCOM4 = false;
            MarkoprintDateSettingCOM4 = "";

            // @[NRFIgp].
            IsGroup1UsingRandomMode = false;
            // With all five group flags false, IsUsingRandomMode reads false until a caller sets
            // any one of them.
            IsGroup2UsingRandomMode = false;
            IsGroup3UsingRandomMode = false;
            IsGroup4UsingRandomMode = false;
            IsGroup5UsingRandomMode = false;

            // @[o―Π]l.
            FileNameExtension = 0;

            // @[DraviriaRoomNumber(Ethernet)]l
            DraviriaRoomNumberEthernet = 1;

            // Matches the serial ports' line-number default of 0; the date flags and date string
            // below also follow the COM defaults.
            MarkoprintLineNumberEthernet = 0;

            IsMarkoprintDatePrintEthernet = false;

            IsMarkoprintTodaytDatePrintEthernet = false;

            MarkoprintDateSettingEthernet = "";

            // @[|[gίθ].
            EthernetPort = 0;

            // @[ETLΚMέθ].
            EthernetCommMode = 0;

            // @[EthernetΎ―έθ].
            EthernetOperationMode = 0;

            // @[EthernetYWΝΩέθ].
            EthernetAddress = "0.0.0.0";

            // @[veArΙ½στάόί].
            ConveyorLength = 450;

            // @[veArΙ½στάόί].
            SortingPointLength = 250;

            // @[Bypasso―t].
            IsBypassDirectionPass = true;

            // @[BypassΜχ±·xΎABypPoAE³ά·lπv±·ΚuΙ(true == xΎ,false == λρσ]
            IsBypassOnce = true;

            // °Μζΐ–Κ]̼IvV[
            IsCommunicationOption = false;

            // The three addresses are set to the same value here but are stored separately, so
            // later writes can give each port its own address.
            ModbusRTUSlaveIDCOM1 = 1;
            ModbusRTUSlaveIDCOM3 = 1;
            ModbusRTUSlaveIDCOM4 = 1;

            // 0 selects the slave function described for the field, and Barcode 0 means no
            // scanner, so a reset object starts with both in their base state.
            ModbusRTUSelectFunction = 0;
            Barcode = 0;
            // the port FormMain gives smartTCPMultiServer at start
            EthernetLocalPort = 502;
        }

        #endregion
    }
}
