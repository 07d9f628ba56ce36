/*
 * Holds the settings, readings and alarm flags of a BLDC motor in two shapes: a class whose
 * properties carry numeric prefixes such as 6700 or 6790, and a flat struct whose field order and
 * fixed-size string attributes give it a set marshalled layout. The class fills itself with
 * defaults through Initialization when it is built. The struct holds only the 6700-6706 and
 * 6760-6765 settings plus MotorID, padded with DummyInt and DummyString fields. No code here
 * copies values between the two shapes.
 */
using System.Runtime.InteropServices;

namespace ITC81DB_0H
{
    /// <summary>
    /// Mutable holder whose properties are plain pass-throughs to the matching m_ fields, with no
    /// range checks or change notification, so any int, string or bool is accepted as given.
    /// </summary>
    public class BLDCMotorParameter
    {
        /// <summary>
        /// Settings from 6700 to 6765 are stored as ints; their meaning and allowed ranges are not
        /// checked here.
        /// </summary>
        int m_MotorID;
        int m_6700_CommBaudrate;
        int m_6701_CommParityBit;
        int m_6702_PWMDelay;
        int m_6703_FeedbackDeviation;
        int m_6704_MotorSpeed;
        int m_6705_PoleNum;
        int m_6706_AttenuatorRatio;
        int m_6760_BootingStart;
        int m_6761_PortUse;
        int m_6762_Feedback;
        int m_6763_InitDirection;
        int m_6764_OperDirection;
        int m_6765_SelectOperMode;

        /// <summary>
        /// Version parts and the frequency and RPM values are kept as strings, so callers format or
        /// parse them, while the 6735 direction value stays an int.
        /// </summary>
        string m_6730_VersionMajor;
        string m_6731_VersionMinor;
        string m_6732_VersionBuild;
        string m_6733_Frequency;
        string m_6734_MotorRPM;
        int m_6735_MotorDirection;
        string m_6736_AttenuatorRPM;

        /// <summary>
        /// Alarm flags, all false after Initialization.
        /// </summary>
        bool m_6790_Alarm_FaultSignal;
        bool m_6791_Alarm_HallSensorError;
        bool m_6792_Alarm_MotorStop;

        /// <summary>
        /// Calling Initialization here means a new instance never exposes the C# zero defaults,
        /// such as null version strings, but the values set in Initialization.
        /// </summary>
        public BLDCMotorParameter()
        {
            Initialization();
        }

        public int MotorID
        {
            get { return m_MotorID; }
            set { m_MotorID = value; }
        }

        public int _6700_CommBaudrate
        {
            get { return m_6700_CommBaudrate; }
            set { m_6700_CommBaudrate = value; }
        }
        
        public int _6701_CommParityBit
        {
            get { return m_6701_CommParityBit; }
            set { m_6701_CommParityBit = value; }
        }

        public int _6702_PWMDelay
        {
            get { return m_6702_PWMDelay; }
            set { m_6702_PWMDelay = value; }
        }

        public int _6703_FeedbackDeviation
        {
            get { return m_6703_FeedbackDeviation; }
            set { m_6703_FeedbackDeviation = value; }
        }

        public int _6704_MotorSpeed
        {
            get { return m_6704_MotorSpeed; }
            set { m_6704_MotorSpeed = value; }
        }

        public int _6705_PoleNum
        {
            get { return m_6705_PoleNum; }
            set { m_6705_PoleNum = value; }
        }

        public int _6706_AttenuatorRatio
        {
            get { return m_6706_AttenuatorRatio; }
            set { m_6706_AttenuatorRatio = value; }
        }

        public int _6760_BootingStart
        {
            get { return m_6760_BootingStart; }
            set { m_6760_BootingStart = value; }
        }

        public int _6761_PortUse
        {
            get { return m_6761_PortUse; }
            set { m_6761_PortUse = value; }
        }

        public int _6762_Feedback
        {
            get { return m_6762_Feedback; }
            set { m_6762_Feedback = value; }
        }

        public int _6763_InitDirection
        {
            get { return m_6763_InitDirection; }
            set { m_6763_InitDirection = value; }
        }

        public int _6764_OperDirection
        {
            get { return m_6764_OperDirection; }
            set { m_6764_OperDirection = value; }
        }

        public int _6765_SelectOperMode
        {
            get { return m_6765_SelectOperMode; }
            set { m_6765_SelectOperMode = value; }
        }

        /// <summary>
        /// The version parts are strings, so leading zeros survive; Initialization sets them to
        /// "01", "00" and "00".
        /// </summary>
        public string _6730_VersionMajor
        {
            get { return m_6730_VersionMajor; }
            set { m_6730_VersionMajor = value; }
        }

        public string _6731_VersionMinor
        {
            get { return m_6731_VersionMinor; }
            set { m_6731_VersionMinor = value; }
        }

        public string _6732_VersionBuild
        {
            get { return m_6732_VersionBuild; }
            set { m_6732_VersionBuild = value; }
        }

        public string _6733_Frequency
        {
            get { return m_6733_Frequency; }
            set { m_6733_Frequency = value; }
        }

        public string _6734_MotorRPM
        {
            get { return m_6734_MotorRPM; }
            set { m_6734_MotorRPM = value; }
        }

        /// <summary>
        /// Stored as an int, unlike the string-typed 6733, 6734 and 6736 readings around it.
        /// </summary>
        public int _6735_MotorDirection
        {
            get { return m_6735_MotorDirection; }
            set { m_6735_MotorDirection = value; }
        }

        public string _6736_AttenuatorRPM
        {
            get { return m_6736_AttenuatorRPM; }
            set { m_6736_AttenuatorRPM = value; }
        }

        /// <summary>
        /// The three 679x alarm properties have no counterpart in StructBLDCMotorParameter.
        /// </summary>
        public bool _6790_Alarm_FaultSignal
        {
            get { return m_6790_Alarm_FaultSignal; }
            set { m_6790_Alarm_FaultSignal = value; }
        }

        public bool _6791_Alarm_HallSensorError
        {
            get { return m_6791_Alarm_HallSensorError; }
            set { m_6791_Alarm_HallSensorError = value; }
        }

        public bool _6792_Alarm_MotorStop
        {
            get { return m_6792_Alarm_MotorStop; }
            set { m_6792_Alarm_MotorStop = value; }
        }

        /// <summary>
        /// Resets every property to a fixed default and can be called again at any time to undo
        /// earlier changes. It writes through the properties rather than the fields, so any logic
        /// later added to a setter will also run on reset.
        /// </summary>
        public void Initialization()
        {
            MotorID = 0;
            _6700_CommBaudrate = 0;
            _6701_CommParityBit = 0;
            // These nonzero defaults (5, 60, 80, 1, 5) are the starting settings;
            // StructBLDCMotorParameter has no such defaults, so a new struct starts with every int
            // at 0.
            _6702_PWMDelay = 5;
            _6703_FeedbackDeviation = 60;
            _6704_MotorSpeed = 80;
            _6705_PoleNum = 1;
            _6706_AttenuatorRatio = 5;
            _6760_BootingStart = 0;
            _6761_PortUse = 1;
            _6762_Feedback = 0;
            _6763_InitDirection = 0;
            // InitDirection defaults to 0 while OperDirection defaults to 1.
            _6764_OperDirection = 1;
            _6765_SelectOperMode = 0;
            _6730_VersionMajor = "01";
            _6731_VersionMinor = "00";
            _6732_VersionBuild = "00";
            // The readings start as the string "0", not as empty or null.
            _6733_Frequency = "0";
            _6734_MotorRPM = "0";
            _6735_MotorDirection = 0;
            _6736_AttenuatorRPM = "0";
            _6790_Alarm_FaultSignal = false;
            _6791_Alarm_HallSensorError = false;
            _6792_Alarm_MotorStop = false;
        }
    }

    /// <summary>
    /// Value type whose field order sets its sequential layout, so inserting, removing or
    /// reordering any field changes the layout and the position of every field after it. It holds
    /// 43 int fields and 20 strings.
    /// </summary>
    public struct StructBLDCMotorParameter
    {
        /// <summary>
        /// Every named field here matches a BLDCMotorParameter property without the numeric prefix;
        /// struct fields are not initialised, so these start at 0.
        /// </summary>
        public int MotorID;
        public int CommBaudrate;
        public int CommParityBit;
        public int PWMDelay;
        public int FeedbackDeviation;
        public int MotorSpeed;
        public int PoleNum;
        public int AttenuatorRatio;

        /// <summary>
        /// DummyInt fields carry no named setting but still take up room, so they keep the
        /// following fields at fixed positions.
        /// </summary>
        public int DummyInt1;
        public int DummyInt2;
        public int DummyInt3;
        public int DummyInt4;
        public int DummyInt5;
        public int DummyInt6;
        public int DummyInt7;
        public int DummyInt8;
        public int DummyInt9;
        public int DummyInt10;
        public int DummyInt11;
        public int DummyInt12;
        public int DummyInt13;
        public int DummyInt14;
        public int DummyInt15;

        /// <summary>
        /// ByValTStr with SizeConst 10 marshals the string inline as a fixed 10-character buffer
        /// that includes the terminating null. A longer value is truncated to 9 characters, and a
        /// null string marshals as an empty buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString6;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString7;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString8;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString9;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString10;

        /// <summary>
        /// Second block of named settings, matching the 6760-6765 properties of BLDCMotorParameter
        /// in the same order.
        /// </summary>
        public int BootingStart;
        public int PortUse;
        public int Feedback;
        public int InitDirection;
        public int OperDirection;
        public int SelectOperMode;
        /// <summary>
        /// More padding fields after the named settings; like the first DummyInt block, they must
        /// stay in place to keep the layout fixed.
        /// </summary>
        public int DummyInt17;
        public int DummyInt18;
        public int DummyInt19;
        public int DummyInt20;
        public int DummyInt21;
        public int DummyInt22;
        public int DummyInt23;
        public int DummyInt24;
        public int DummyInt25;
        public int DummyInt26;
        public int DummyInt27;
        public int DummyInt28;
        public int DummyInt29;
        public int DummyInt30;

         /// <summary>
         /// Final block of ten fixed 10-character strings, with the same truncation rule as
         /// DummyString1 to DummyString10.
         /// </summary>
         [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString11;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString12;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString13;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString14;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString15;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString16;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString17;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString18;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString19;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString20;
    }
}
