/*
 * Declares the fixed-layout value types the program fills and reads: system configuration, system
 * parameters, users and user-group permissions, products, judgment settings and counters, plus a
 * barcode status enum. None of the structs carries a StructLayout attribute, so the interop
 * marshaler lays their fields out sequentially, in declaration order, with default ANSI strings
 * and default packing. Every string is a ByValTStr with a SizeConst, so each struct converts to a
 * block of bytes of constant length. Reordering, resizing, adding or removing any field, including
 * the Dummy ones, moves every later offset, and bytes laid out the old way no longer line up.
 */
using System;
using System.Runtime.InteropServices;

namespace ITC81DB_0H
{
    /// <summary>
    /// Configuration record mixing flags, integers and fixed-width text. Under default marshaling
    /// each bool becomes a four-byte Win32 BOOL. IsDataBackup therefore takes bytes 0 to 3, IsLogin
    /// takes bytes 4 to 7, and EquipmentID starts at byte 8.
    /// </summary>
    public struct StructSystemConfigurationItem1
    {
        public bool IsDataBackup;

        public bool IsLogin;

        public Int32 EquipmentID;

        public Int32 DecimalPlaces;

        public Int32 ProductNumber;

        public Int32 UsbID;

        public Int32 Serial1BaudRate;

        public Int32 Serial1Mode;

        public Int32 Serial2BaudRate;

        public Int32 Serial2Mode;

        public Int32 Serial3BaudRate;

        public Int32 Serial3Mode;

        /// <summary>
        /// ByValTStr keeps room for a terminating null, so at most 14 characters of the serial
        /// number survive marshaling. Longer text is cut off.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
        public String SerialNumber;

        /// <summary>
        /// Holds at most three characters once the null terminator is counted.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public String Unit;

        /// <summary>
        /// Its marshaled width follows the underlying type of DataStore.LanguageID. Changing that
        /// enum's base type shifts every field after this one.
        /// </summary>
        public DataStore.LanguageID Language;

        /// <summary>
        /// Never read here, but it still takes a four-byte slot between Language and
        /// IsExternalInputLamp. Deleting it would pull the following fields forward.
        /// </summary>
        public bool DummyBool1;

        public bool IsExternalInputLamp;

        public bool IsExternalInputBuzzer;

        public bool IsPrintPerProductEnable;

        public bool IsBarcodeEnable;

        public Int32 StatisticsPrintFormat;
        public Int32 TransmissionDelayTimeCOM1;
        public Int32 TransmissionDelayTimeCOM3;
        public Int32 TransmissionDelayTimeCOM4;

        public Int32 DatabackupFormat;

        /// <summary>
        /// Placeholder text of 40 bytes that keeps the three user-defined COM strings at their
        /// current offsets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String DummyString1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String UserDefineCOM1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String UserDefineCOM3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String UserDefineCOM4;


        /// <summary>
        /// Trailing 100-byte reserve and the last field of the record. Anything declared after it
        /// grows the record's size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public String DummyString5;
    }

    /// <summary>
    /// Second configuration record, grouped as all bool flags, then all Int32 values, then all
    /// fixed-width strings. Each group's position depends on the exact count of the groups before
    /// it.
    /// </summary>
    public struct StructSystemConfigurationItem2
    {
        public bool IsAlarm1Continuous;

        public bool IsAlarm1ConveyorStop;

        public bool IsAlarm1BuzzerOn;

        public bool IsAlarm1ExternalOutput;


        public bool IsAlarm2Continuous;

        public bool IsAlarm2ConveyorStop;

        public bool IsAlarm2BuzzerOn;

        public bool IsAlarm2ExternalOutput;


        public bool DummyBool1;

        public bool IsCommunicationOption;

        public bool IsBypassOnce;

        public bool IsBypassDirectionPass;

        public bool IsDraviriaBlankToNoneCOM4;

        public bool IsDraviriaBlankToNoneCOM3;

        public bool IsDraviriaBlankToNoneCOM1;

        public bool IsMarkoprintTodaytDatePrintEthernet;

        public bool IsMarkoprintDatePrintEthernet;


        public bool IsGroup1UsingRandomMode;

        public bool IsGroup2UsingRandomMode;

        public bool IsGroup3UsingRandomMode;

        public bool IsGroup4UsingRandomMode;

        public bool IsGroup5UsingRandomMode;


        public bool IsMarkoprintTodaytDatePrintCOM4;

        public bool IsMarkoprintDatePrintCOM4;

        public bool IsMarkoprintTodaytDatePrintCOM3;

        public bool IsMarkoprintDatePrintCOM3;

        public bool IsMarkoprintTodaytDatePrintCOM1;

        public bool IsMarkoprintDatePrintCOM1;


        public Int32 Alarm1Mode;

        public Int32 Alarm1Number;

        public Int32 Alarm2Mode;

        public Int32 Alarm2Number;

        /// <summary>
        /// Sixteen unused Int32 values, 64 bytes in all. They sit between the alarm settings and
        /// SortingPointLength, so removing any of them moves every later integer and string.
        /// </summary>
        public Int32 DummyInt1;
        public Int32 DummyInt2;
        public Int32 DummyInt3;
        public Int32 DummyInt4;
        public Int32 DummyInt5;
        public Int32 DummyInt6;
        public Int32 DummyInt7;
        public Int32 DummyInt8;
        public Int32 DummyInt9;
        public Int32 DummyInt10;
        public Int32 DummyInt11;
        public Int32 DummyInt12;
        public Int32 DummyInt13;
        public Int32 DummyInt14;
        public Int32 DummyInt15;
        public Int32 DummyInt16;

        public Int32 SortingPointLength;

        public Int32 ConveyorLength;

        public Int32 MarkoprintLineNumberEthernet;

        public Int32 DraviriaRoomNumberEthernet;

        public Int32 EthernetPort;

        public Int32 EthernetCommMode;

        public Int32 EthernetOperationMode;

        public Int32 FileNameExtension;

        public Int32 MarkoprintLineNumberCOM4;
        public Int32 DraviriaRoomNumberCOM4;

        public Int32 MarkoprintLineNumberCOM3;
        public Int32 DraviriaRoomNumberCOM3;

        public Int32 MarkoprintLineNumberCOM1;
        public Int32 DraviriaRoomNumberCOM1;


        /// <summary>
        /// Two 40-byte placeholders followed by eight 20-byte placeholders, 240 bytes of reserved
        /// text ahead of the named string settings.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String DummyString1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String DummyString2;



        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString4;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString5;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString6;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString7;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString8;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString9;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString10;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String MarkoprintDateSettingEthernet;

        /// <summary>
        /// Limited to 19 characters of address text because the last character position is reserved
        /// for the null terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String EthernetAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String MarkoprintDateSettingCOM4;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String MarkoprintDateSettingCOM3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String MarkoprintDateSettingCOM1;
    }

    /// <summary>
    /// PI2 through PI8 are seven Int32 values at bytes 0 to 27, so BuzzerOnTime begins at byte 28.
    /// Every field after PI8 is text of at most nine characters, and any arithmetic on these
    /// settings first needs the caller to parse them.
    /// </summary>
    public struct StructSystemParameter1
    {
        public Int32 PI2;
        public Int32 PI3;
        public Int32 PI4;
        public Int32 PI5;
        public Int32 PI6;
        public Int32 PI7;
        public Int32 PI8;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String BuzzerOnTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String RelayOnTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String SorterDoubleEntry;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Chattering;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String SorterExternalNgInput;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String SorterEtcNgInput;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String StopWeighing;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OptionBoard;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String InitialDrive;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String EquipmentType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy3;
    }

    /// <summary>
    /// Seventeen 10-byte ANSI strings and nothing else, 170 bytes with no padding.
    /// OPT1IsWeightSetting, despite its flag-like name, is stored as text like the rest.
    /// </summary>
    public struct StructSystemParameter2
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT1SamplingCount;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT1DelayCount;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT1PulseWidth;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT1IsWeightSetting;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT1OverRange;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT1UnderRange;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT1Port;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT2Port;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT2DelayTime1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String OPT2DelayTime2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy4;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy5;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy6;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy7;
    }

    /// <summary>
    /// Six external outputs, each described by a Mode, DelayTime and RunTime triple in that order,
    /// then two reserves. That makes twenty 10-byte strings, 200 bytes in total.
    /// </summary>
    public struct StructSystemParameter3
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut1Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut1DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut1RunTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut2Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut2DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut2RunTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut3Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut3DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut3RunTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut4Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut4DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut4RunTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut5Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut5DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut5RunTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut6Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut6DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String ExternalOut6RunTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy2;
    }

    /// <summary>
    /// Two auto-zero groups with the same four-field order (range, time, variate, mode), followed
    /// by six 10-byte reserves, for 14 strings in all.
    /// </summary>
    public struct StructSystemParameter4
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String AutoZero1UserSettingRange;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String AutoZero1UserSettingTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String AutoZero1UserSettingVariate;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String AutoZero1Mode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String AutoZero2UserSettingRange;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String AutoZero2UserSettingTime;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String AutoZero2UserSettingVariate;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String AutoZero2Mode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy4;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy5;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String Dummy6;
    }

    /// <summary>
    /// ID and Password are two 20-byte text fields, each holding at most 19 characters. Under ANSI
    /// marshaling Group starts at byte 40, and its width comes from DataStore.UserGroup's
    /// underlying type. Five 20-byte reserves follow it.
    /// </summary>
    public struct StructUserItem
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String ID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Password;

        public DataStore.UserGroup Group;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Dummy1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Dummy2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Dummy3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Dummy4;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String Dummy5;
    }

    /// <summary>
    /// Permission flags: five top-level ones (IsBasic through IsInformation), then detail flags
    /// whose prefixes match those five areas, then twenty reserves. That is 43 bools, and at four
    /// bytes each under default BOOL marshaling the record is 172 bytes. Nothing here links a
    /// detail flag to its area flag, so any such rule lives in the code that reads them.
    /// </summary>
    public struct StructUserGroupItem
    {
        public bool IsBasic;

        public bool IsConfiguration;

        public bool IsSystem;

        public bool IsEquipment;

        public bool IsInformation;


        public bool IsBasicTime;

        public bool IsBasicProduct;

        public bool IsBasicDataBackup;

        public bool IsBasicDataStatistics;


        public bool IsConfiCommunication;

        public bool IsConfiOption;


        public bool IsSystemCalibration;

        public bool IsSystemJudgmentSetting;

        public bool IsSystemSorterSetting;

        public bool IsSystemAutoZero;

        public bool IsSystemIOTest;

        public bool IsSystemExternalOutput;


        public bool IsEquipUpdate;

        public bool IsEquipInitialize;

        public bool IsEquipFunctionSetting;

        public bool IsEquipUser;


        public bool IsInforSystem;

        public bool IsInforAS;


        public bool Dummy1;

        public bool Dummy2;

        public bool Dummy3;

        public bool Dummy4;

        public bool Dummy5;

        public bool Dummy6;

        public bool Dummy7;

        public bool Dummy8;

        public bool Dummy9;

        public bool Dummy10;

        public bool Dummy11;

        public bool Dummy12;

        public bool Dummy13;

        public bool Dummy14;

        public bool Dummy15;

        public bool Dummy16;

        public bool Dummy17;

        public bool Dummy18;

        public bool Dummy19;

        public bool Dummy20;
    }

    /// <summary>
    /// None is set to 0 explicitly, so the rest count up from it: Normal is 1, NoRead is 2 and
    /// NoMatch is 3. A field of this type that was never assigned reads as None.
    /// </summary>
    public enum BarcodeStatus
    {
        None = 0,
        Normal,
        NoRead,
        NoMatch
    }
    /// <summary>
    /// Number is the only numeric field. Name and LotNo take up to 39 characters each, and the four
    /// range values are text of up to 13 characters, so turning them into numbers is left to
    /// whatever reads them.
    /// </summary>
    public struct StructProductItem
    {
        public Int32 Number;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String Name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String LotNo;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public String OverRange;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public String UnderRange;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public String PassRange;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public String TareRange;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public String DummyString1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public String DummyString2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String DummyString3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String DummyString4;
    }

    /// <summary>
    /// Mostly Int32 settings, with one Double. The first seven Int32 values fill bytes 0 to 27, and
    /// default packing aligns DynamicCorrection to eight bytes, so four padding bytes follow and
    /// the Double occupies bytes 32 to 39.
    /// </summary>
    public struct StructJudgmentSetItem
    {
        public Int32 Filter;

        public Int32 JudgmentDelayTime;

        public Int32 DoubleDelayTime;

        public Int32 JudgmentCount;

        public Int32 FeedSpeed1;

        public Int32 FeedSpeed2;

        public Int32 FeedSpeed3;

        public Double DynamicCorrection;

        public Int32 Sorter1Mode;

        public Int32 Sorter1DelayTime;

        public Int32 Sorter1RunTime;

        public Int32 Sorter2Mode;

        public Int32 Sorter2DelayTime;

        public Int32 Sorter2RunTime;

        /// <summary>
        /// ProductLength and the fields after it follow the padded Double. They start at byte 40
        /// and line up only while DynamicCorrection stays a Double at this position.
        /// </summary>
        public Int32 ProductLength;

        public Int32 AutoJudgment1;

        public Int32 AutoJudgment2;

        public Int32 AutoJudgment3;

        public Int32 DescendDelayTime;

        public Int32 AscendDelayTime;

        public Int32 MovingAverage;

        public Int32 DummyInt1;

        public Int32 DummyInt2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString3;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString4;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String DummyString5;
    }

    /// <summary>
    /// Counters: four Int32 totals and ten Int32 bins, 56 bytes, then three Double sums. Since 56
    /// is a multiple of eight, OverSumWeight starts at byte 56 without padding.
    /// </summary>
    public struct StructCounterItem
    {
        public Int32 OverCount;
        public Int32 PassCount;
        public Int32 UnderCount;
        public Int32 ExNGCount;
        public Int32 NormalDistribution1;
        public Int32 NormalDistribution2;
        public Int32 NormalDistribution3;
        public Int32 NormalDistribution4;
        public Int32 NormalDistribution5;
        public Int32 NormalDistribution6;
        public Int32 NormalDistribution7;
        public Int32 NormalDistribution8;
        public Int32 NormalDistribution9;
        public Int32 NormalDistribution10;
        public Double OverSumWeight;
        public Double PassSumWeight;
        public Double UnderSumWeight;
        /// <summary>
        /// A counter struct built by default leaves both times at DateTime.MinValue until they are
        /// assigned. These two fields also add to the record's marshaled size.
        /// </summary>
        public DateTime StartTime;
        public DateTime StopTime;

        /// <summary>
        /// Five Int32 reserves at the end of the counter record. Anything added after them grows
        /// the record rather than moving the existing fields.
        /// </summary>
        public Int32 DummyInt1;
        public Int32 DummyInt2;
        public Int32 DummyInt3;
        public Int32 DummyInt4;
        public Int32 DummyInt5;
    }
}
