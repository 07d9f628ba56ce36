namespace ITC81DB_0H
{
    /// <summary>
    /// MKEDrive 서보 모터 드라이버 명령어를 제공함
    /// </summary>
    public class ServoMotorParameterAddress
    {
        /// <summary>
        /// Alarm Reset
        /// </summary>
        public static readonly int AlarmReset = 0x49;

        /// <summary>
        /// 200:Counterclockwise Torque Limit
        /// </summary>
        public static readonly int CCWTorqueLimit = 0xC8;

        /// <summary>
        ///  201:Clockwise Torque Limit
        /// </summary>
        public static readonly int CWTorqueLimit = 0xC9;

        /// <summary>
        ///305:JOG Speed
        /// </summary>
        public static readonly int GropSpeed0 = 0x131;

        /// <summary>
        /// 500:Position CMD 0
        /// </summary>
        public static readonly int PositionCMD0 = 0x1F4;

        /// <summary>
        /// 501:Position CMD 1
        /// </summary>
        public static readonly int PositionCMD1 = 0x1F5;

        /// <summary>
        /// 502:Position CMD 2
        /// </summary>
        public static readonly int PositionCMD2 = 0x1F6;

        /// <summary>
        /// 503:Position CMD 3
        /// </summary>
        public static readonly int PositionCMD3 = 0x1F7;

        /// <summary>
        /// 600:ORG Speed0
        /// </summary>
        public static readonly int ORGSpeed0 = 0x258;

        /// <summary>
        /// 601:ORG Speed1
        /// </summary>
        public static readonly int ORGSpeed1 = 0x259;

        /// <summary>
        /// 603:Origin Offset
        /// </summary>
        public static readonly int OriginOffset = 0x25B;

        /// <summary>
        /// 605:JOG Speed
        /// </summary>
        public static readonly int JogSpeed0 = 0x25D;

        /// <summary>
        /// 706:Angle Division
        /// </summary>
        public static readonly int AngleDivision = 0x2C2;

    }
}
