/*
 * Holds the system configuration in memory: on/off flags, per-port serial settings for COM1, COM3
 * and COM4, and text values such as serial number, unit and language. The constructor calls
 * Initialization, which writes a default into every stored setting through the properties. A new
 * instance therefore starts at defaults, and calling Initialization again resets everything. Each
 * read-write property is a plain wrapper over its private field with no range check, so any int,
 * any string or null is stored as given. ProductCount is fixed, and IsPrinterEnable is computed
 * from the three port modes.
 */
using System;
namespace ITC81DB_0H
{
    /// <summary>
    /// 시스템 환경 설정 값 클래스
    /// </summary>
    public class SystemConfigurationItem1
    {
        /// <summary>
        /// Outside its own accessors, each field is reached only through its property, including
        /// from Initialization.
        /// </summary>
        private bool m_IsDataBackup;
        private bool m_IsLogin;
        private bool m_IsBarcodeEnable;
        private bool m_IsPrintPerProductEnable;
        private bool m_IsExternalInputBuzzer;
        private bool m_IsExternalInputLamp;

        private int m_EquipmentID;
        private int m_DecimalPlaces;
        private int m_ProductNumber;
        private int m_UsbID;

        /// <summary>
        /// Per-port settings come in threes, for COM1, COM3 and COM4, with no COM2 entry. This
        /// matches the three members of DataStore.SerialCOM.
        /// </summary>
        private int m_SerialCOM1BaudRate;
        private int m_SerialCOM1Mode;
        private int m_SerialCOM3BaudRate;
        private int m_SerialCOM3Mode;
        private int m_SerialCOM4BaudRate;
        private int m_SerialCOM4Mode;

        private int m_DatabackupFormat;

        private int m_TransmissionDelayTimeCOM1;
        private int m_TransmissionDelayTimeCOM3;
        private int m_TransmissionDelayTimeCOM4;

        private int m_StatisticsPrintFormat;

        /// <summary>
        /// Initialization gives every string a non-null value; the three user-defined strings start
        /// empty.
        /// </summary>
        private string m_SerialNumber;
        private string m_MainBoardVersion;
        private string m_Unit;

        private string m_UserDefineCOM1;
        private string m_UserDefineCOM3;
        private string m_UserDefineCOM4;

        /// <summary>
        /// Stored as the DataStore.LanguageID enum and defaulted to Korean (0).
        /// </summary>
        private DataStore.LanguageID m_Language;
        

        /// <summary>
        /// 시스템 환경 설정 초기화
        /// </summary>
        public SystemConfigurationItem1()
        {
           // Resulting defaults: all flags false; EquipmentID, ProductNumber and UsbID 1;
           // DecimalPlaces 2; baud rates, modes, backup format, delays and print format 0;
           // SerialNumber "20F0000", MainBoardVersion "000", Unit "g". Because all port modes
           // start at 0, IsPrinterEnable reads false right after construction.
           Initialization();
        }

        #region ReadOnly
        /// <summary>
        /// 제품 저장 개수
        /// </summary>
        public int ProductCount
        {
            // Returns the constant 1000 on every read. It has no field or setter, and
            // Initialization does not change it.
            get { return 1000; }
        }

        #endregion
        #region Read & Write

        /// <summary>
        /// Databackup ON/OFF
        /// </summary>
        public bool IsDataBackup
        {
            // Starts false after Initialization; the setter stores the value with no other effect.
            get { return m_IsDataBackup; }
            set { m_IsDataBackup = value; }
        }


        /// <summary>
        /// Login On/OFF
        /// </summary>
        public bool IsLogin
        {
            get { return m_IsLogin; }
            set { m_IsLogin = value; }
        }

        /// <summary>
        /// BarcodeEnable
        /// </summary>
        public bool IsBarcodeEnable
        {
            get { return m_IsBarcodeEnable; }
            set { m_IsBarcodeEnable = value; }
        }

        /// <summary>
        /// Has no field or setter. On each read it is true when any one of the three port modes
        /// equals 3. For example, COM1 mode 0, COM3 mode 3 and COM4 mode 0 gives true, while all
        /// three at 0 gives false. Setting a mode to or from 3 changes this result immediately.
        /// </summary>
        public bool IsPrinterEnable
        {
            get 
            { 
                if(SerialCOM1Mode==3 || SerialCOM3Mode==3  ||SerialCOM4Mode ==3 )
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
        /// PrintPerProduct
        /// </summary>
        public bool IsPrintPerProductEnable
        {
            get { return m_IsPrintPerProductEnable; }
            set { m_IsPrintPerProductEnable = value; }
        }

        /// <summary>
        /// Counting Output Lamp 
        /// </summary>
        public bool IsExternalInputLamp
        {
            get { return m_IsExternalInputLamp; }
            set { m_IsExternalInputLamp = value; }
        }

        /// <summary>
        /// Counting Output Buzzer 
        /// </summary>
        public bool IsExternalInputBuzzer
        {
            get { return m_IsExternalInputBuzzer; }
            set { m_IsExternalInputBuzzer = value; } 
        }

        /// <summary>
        /// Equipment ID
        /// </summary>
        public int EquipmentID
        {
            // Defaults to 1; the setter accepts zero and negative values unchanged.
            get { return m_EquipmentID; }
            set { m_EquipmentID = value; }
        }

        /// <summary>
        /// DecimalPlaces
        /// </summary>
        public int DecimalPlaces
        {
            // Defaults to 2; nothing here limits the range, so a negative count is stored as
            // given.
            get { return m_DecimalPlaces; }
            set { m_DecimalPlaces = value; }
        }

        /// <summary>
        /// Product 
        /// </summary>
        public int ProductNumber
        {
            // Defaults to 1. No check ties it to the 1000 returned by ProductCount.
            get { return m_ProductNumber; }
            set { m_ProductNumber = value; }
        }

        /// <summary>
        /// USB Memory
        /// </summary>
        public int UsbID
        {
            // Defaults to 1, like EquipmentID and ProductNumber.
            get { return m_UsbID; }
            set { m_UsbID = value; }
        }

        /// <summary>
        /// SerialCOM1Braudrate 
        /// </summary>
        public int SerialCOM1BaudRate
        {
            // The stored number is the one passed to the setter; nothing in this class converts it
            // into an actual rate. It defaults to 0.
            get { return m_SerialCOM1BaudRate; }
            set { m_SerialCOM1BaudRate = value; }
        }
        /// <summary>
        /// SerialCOM1Mode
        /// </summary>
        public int SerialCOM1Mode
        {
            // A value of 3 here is enough to make IsPrinterEnable true, whatever the other two
            // port modes hold.
            get { return m_SerialCOM1Mode;}
            set { m_SerialCOM1Mode = value;}
        }

        /// <summary>
        /// SerialCOM3Braudrate 
        /// </summary>
        public int SerialCOM3BaudRate 
        {
            get { return m_SerialCOM3BaudRate; }
            set { m_SerialCOM3BaudRate = value; }
        }

        /// <summary>
        /// SerialCOM3Mode 
        /// </summary>
        public int SerialCOM3Mode
        {
            // Takes part in the IsPrinterEnable check in the same way as the COM1 and COM4 modes.
            get { return m_SerialCOM3Mode; }
            set { m_SerialCOM3Mode = value;}
        }

        /// <summary>
        /// SerialCOM4Braudrate 
        /// </summary>
        public int SerialCOM4BaudRate
        {
            get { return m_SerialCOM4BaudRate;}
            set { m_SerialCOM4BaudRate = value; }
        }

        /// <summary>
        /// SerialCOM4Mode
        /// </summary>
        public int SerialCOM4Mode
        {
            get { return m_SerialCOM4Mode; }
            set { m_SerialCOM4Mode = value; }
        }

        /// <summary>
        /// DatabackupFormat
        /// </summary>
        public int DatabackupFormat
        {
            get { return m_DatabackupFormat; }
            set { m_DatabackupFormat = value; }
        }

        /// <summary>
        /// TransmissionDelayTimeCOM1 
        /// </summary>
        public int TransmissionDelayTimeCOM1
        {
            // Kept as a plain int defaulting to 0; no unit or limit is applied here.
            get { return m_TransmissionDelayTimeCOM1; }
            set { m_TransmissionDelayTimeCOM1 = value; }
        }

        /// <summary>
        /// TransmissionDelayTimeCOM3
        /// </summary>
        public int TransmissionDelayTimeCOM3
        {
            get { return m_TransmissionDelayTimeCOM3; }
            set { m_TransmissionDelayTimeCOM3 = value; }
        }

        /// <summary>
        /// TransmissionDelayTimeCOM4
        /// </summary>
        public int TransmissionDelayTimeCOM4
        {
            get { return m_TransmissionDelayTimeCOM4; }
            set { m_TransmissionDelayTimeCOM4 =value; }
        }

        /// <summary>
        /// Statics
        /// </summary>
        public int StatisticsPrintFormat
        {
            get { return m_StatisticsPrintFormat; }
            set { m_StatisticsPrintFormat = value; }
        }

        /// <summary>
        /// SerialNumber
        /// </summary>
        public string SerialNumber
        {
            // The setter accepts null, so a reader should not assume a non-null value after an
            // external assignment, even though Initialization sets one.
            get { return m_SerialNumber;}
            set { m_SerialNumber = value; }
        }
        /// <summary>
        /// MainBoardVersion
        /// </summary>
        public string MainBoardVersion
        {
            get { return m_MainBoardVersion; }
            set { m_MainBoardVersion = value; }
        }

        /// <summary>
        /// Unit
        /// </summary>
        public string Unit
        {
            // Defaults to "g" and is stored as any string.
            get { return m_Unit; }
            set { m_Unit = value; }
        }

        /// <summary>
        /// UserDefineCOM1
        /// </summary>
        public string UserDefineCOM1
        {
            // Starts as an empty string rather than null; the COM3 and COM4 versions below do the
            // same.
            get { return m_UserDefineCOM1; }
            set { m_UserDefineCOM1 = value; }
        }

        /// <summary>
        /// UserDefineCOM3
        /// </summary>
        public string UserDefineCOM3
        {
            get { return m_UserDefineCOM3; }
            set { m_UserDefineCOM3 = value; }
        }

        /// <summary>
        /// UserDeIfneCOM4
        /// </summary>
        public string UserDefineCOM4
        {
            get { return m_UserDefineCOM4; }
            set { m_UserDefineCOM4 = value; }
        }

        /// <summary>
        /// Language
        /// </summary>
        public DataStore.LanguageID Language
        {
            // The setter does not check the value, so an int cast to LanguageID outside 0 to 5 is
            // stored and returned as is.
            get { return m_Language; }
            set { m_Language = value; }
        }

        #endregion

        /// <summary>
        /// 환경 설정 초기화
        /// </summary>
        public void Initialization()
        {
            //Databackup 
            IsDataBackup = false;

            //Login
            IsLogin = false;

            //BarcodeEnable 사용
            IsBarcodeEnable = false;

            //PrintPerProduct
            IsPrintPerProductEnable = false;

            //Input externalInput Buzzer  ON/OFF 
            IsExternalInputBuzzer = false;

            //Input externalInput Lamp ON/OFF
            IsExternalInputLamp = false;            

            // EquipmentID
            EquipmentID = 1;  

            // 소숫점 표기
            DecimalPlaces = 2;   

            // 제품 번호 
            ProductNumber = 1;   

            // USB 메모리 fileNo
            UsbID = 1;   
            
            // Serial COM1 BaudRate
            SerialCOM1BaudRate = 0;  

            // Serial COM1 Mode
            SerialCOM1Mode = 0; 

            // Serial COM3 BaudRate
            SerialCOM3BaudRate = 0;  

            // Serial COM3 Mode
            SerialCOM3Mode = 0; 

            // Serial COM4 BaudRate
            SerialCOM4BaudRate = 0;  

            // Serial COM4 Mode
            SerialCOM4Mode = 0; 

            //Databackup 형식
            DatabackupFormat = 0;  

            // Transmission Delay Time COM1
            TransmissionDelayTimeCOM1 = 0;  

            // Transmission Delay Time COM3
            TransmissionDelayTimeCOM3 = 0; 

            // Transmission Delay Time COM4
            TransmissionDelayTimeCOM4 = 0; 

            // Statistics Print 형식
            StatisticsPrintFormat = 0; 

            // 시리얼 번호
            SerialNumber = "20F0000"; 

            // MainBoard Version
            MainBoardVersion = "000"; 

            //사용자 정의 단위 
            Unit = "g"; 

            // Serial COM1
            UserDefineCOM1 = ""; 

            // Serial COM3
            UserDefineCOM3 = ""; 

            // Serial COM4
            UserDefineCOM4 = ""; 

            // 언어 
            Language = DataStore.LanguageID.Korean;

        }

    } 
}
