/*
 * Defines two parameter records whose marshaled layout is fixed, so the interop marshaler can copy
 * them to and from unmanaged memory or byte buffers. Each record holds some named integer
 * settings, a run of filler integers and ten strings that marshal as inline buffers of 10
 * characters. Because those buffers have a fixed size, the marshaled size stays the same whatever
 * the string contents.
 */
using System.Runtime.InteropServices;

namespace ITC81DB_0H
{
    /// <summary>
    /// With no StructLayout attribute, the struct uses sequential layout and the Ansi character
    /// set. Its 27 ints take 108 bytes and its ten 10-byte strings take 100, so Marshal.SizeOf
    /// gives 208. Adding, removing or reordering fields shifts every later offset and changes that
    /// size.
    /// </summary>
    public struct StructBLDCMotorParameter1
    {
        public int CommBaudrate;
        public int CommParityBit;
        public int PWMDelay;
        public int FeedbackDeviation;
        public int MotorSpeed;
        public int PoleNum;
        public int AttenuatorRatio;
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
        public int DummyInt16;
        public int DummyInt17;
        public int DummyInt18;
        public int DummyInt19;
        public int DummyInt20;
        /// <summary>
        /// ByValTStr copies the string into a fixed 10-slot buffer with a null terminator. Only the
        /// first 9 characters survive marshaling, and a shorter string is padded out to the full
        /// buffer.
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
    }

    /// <summary>
    /// This struct has the same sequential, Ansi layout with 25 ints (100 bytes) followed by 100
    /// bytes of strings, so its marshaled size is 200 bytes, 8 fewer than the first struct.
    /// </summary>
    public struct StructBLDCMotorParameter2
    {
        public int BootingStart;
        public int PortUse;
        public int Feedback;
        public int InitDirection;
        public int OperDirection;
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
        public int DummyInt16;
        public int DummyInt17;
        public int DummyInt18;
        public int DummyInt19;
        public int DummyInt20;
        /// <summary>
        /// These strings follow the same fixed 10-slot rule: anything past 9 characters is cut off
        /// when the struct is marshaled.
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
    }
}
