/*
 * Collects the program's shared enumerations as types nested in DataStore, so other code names
 * them with the prefix, as in DataStore.LanguageID in the configuration class. The enums cover
 * serial replies and ports, step counters, screens and menus, judgment and weight states, user
 * levels and update checks. The class has no fields, and its constructor does nothing. Every
 * member has an explicit value. Several enums that look parallel number their members differently,
 * so casting one to another through an integer does not carry the meaning across.
 */
namespace ITC81DB_0H
{
    /// <summary>
    /// 전역으로 사용되는 Class
    /// </summary>
    public class DataStore
    {
        #region 1. All FormControl
        /// <summary>
        /// All FormControl Method
        /// </summary>
        public DataStore()
        {

        }
        #endregion

        #region 2. enum

        /// <summary>
        /// CharValue
        /// </summary>
        public enum CharValue
        {
            ENQ   = 0,
            ACK   = 1,
            NAK   = 2,
            Space = 3
        }

        /// <summary>
        ///NakResponseStore
        /// </summary>
        public enum ResponseData
        {
            /// <summary>
            /// NAK is 0 here but 2 in CharValue, while ACK is 1 in both. Casting CharValue.NAK to
            /// ResponseData gives 2, which no ResponseData member names.
            /// </summary>
            NAK  = 0,
            ACK  = 1 
        }

        /// <summary>
        /// BraudrateStore
        /// </summary>
        public enum SerialCOM
        {
            /// <summary>
            /// The values are positions 0 to 2, not port numbers: COM3 is 1 and COM4 is 2.
            /// </summary>
            COM1  = 0 ,//USART1
            COM3  = 1 ,//USART3
            COM4  = 2 //USART4
        }

        //TransferStatus
        public enum Step2
        {
            /// <summary>
            /// Step2, Step3 and Step4 count from 0, so StepN has the value N minus 1.
            /// </summary>
            Step1 = 0,
            Step2 = 1
        }

        //GetDataStatus
        public enum Step3
        {
            Step1 = 0,
            Step2 = 1,
            Step3 = 2
        }

        //GetDataStatus
        public enum Step4
        {
            Step1 = 0,
            Step2 = 1,
            Step3 = 2,
            Step4 = 3
        }

        //GetDataStatus
        public enum Step5
        {
            /// <summary>
            /// Unlike the other step enums, this one counts from 1, so StepN equals N. Casting 0 to
            /// Step5 matches no member.
            /// </summary>
            Step1 = 1,
            Step2 = 2,
            Step3 = 3,
            Step4 = 4,
            Step5 = 5
        }

        //MainForm
        public enum FormStore
        {
            /// <summary>
            /// FormNone is 0, the default value of any FormStore field that has not been set.
            /// </summary>
            FormNone              = 0,
            FormMainDisplay       = 1,
            FormMenu              = 2,
        }

        //MachineMode
        public enum DisplayMode
        {
            Normal        = 0 ,
            Menu          = 1 ,
            Calibration   = 2 ,
            SystemSetting = 3 ,
            IOTest        = 4 ,
            Bypass        = 5 ,
            EquipmentTest = 6,
            SorterTest    = 7
        }

        //NormalMode
        public enum MainDisplayStore
        {
            /// <summary>
            /// The list, bar graph and line graph displays take 0 to 2, ahead of the
            /// stop-statistics, menu and feedback entries.
            /// </summary>
            DisplayStartBarGraph    = 0,
            DisplayStartLineGraph   = 1,
            DisplayStartList        = 2,
            DisplayStopDataStat     = 3,
            DisplayStartMenu        = 4,
            DisplayFeedback         = 5
        }

        //MenuMode - Information
        public enum MenuBottomInformation
        {
            /// <summary>
            /// This order differs from the Infor entries in DisplayStore. AS is 2 here but InforAS
            /// is the first of that group, 21.
            /// </summary>
            Help              = 0,
            SystemInformation = 1,
            AS                = 2,
            SystemInformation2 = 3,
            SystemInformation3 = 4
        }

        //MenuMode - Equipment
        public enum MenuBottomEquipment
        {
            /// <summary>
            /// This order does not follow the Equip entries of DisplayStore. FunctionSetting is 0
            /// and Help is 1 here, but EquipHelp is 14 and EquipFuctionSetting is 17, so no fixed
            /// offset turns a menu index into a DisplayStore value.
            /// </summary>
            FunctionSetting = 0,
            Help            = 1,
            Initialize      = 2,
            Test            = 3,
            Update          = 4,
            User            = 5,
            Engineer        = 6
        }

        //MenuMode - System
        public enum MenuBottomSystem
        {
            AutoZero          = 0,
            Calibration       = 1,
            ExternalOutput    = 2,
            Help              = 3,
            IOTest            = 4,
            /// <summary>
            /// JudgmentSetting is a single entry here, while DisplayStore has three judgment
            /// screens: SystemJudgmentManual 30, SystemJudgmentAuto 33 and SystemJudgmentSelect 34.
            /// </summary>
            JudgmentSetting   = 5,
            SorterSetting     = 6,
            BLDCMotorSetting  = 7
        }

        //MenuMode - Basic
        public enum MenuBottomBasic
        {
            /// <summary>
            /// Basic has five entries and none for random mode, although DisplayStore includes
            /// BasicRandomMode as 5.
            /// </summary>
            DataBackup              = 0,
            DataStatistics          = 1,
            Help                    = 2,
            Product                 = 3,
            Time                    = 4,
        }

        //MenuMode - Configuration
        public enum MenuBottomConfiguration
        {
            CountingOutput          = 0,
            /// <summary>
            /// The three serial ports are separate menu entries here, while DisplayStore has only
            /// ConfiSerial and ConfiSerialSeparate for serial screens.
            /// </summary>
            SerialCOM1              = 1,
            SerialCOM3              = 2,
            SerialCOM4              = 3,
            Ethernet                = 4,
            Help                    = 5,
            Option                  = 6,
            OptionBoard             = 7
        }

        //side menu
        public enum MenuSide
        {
            Basic                   = 0,
            Configuration           = 1,
            System                  = 2,
            Equipment               = 3,
            Information             = 4,
            /// <summary>
            /// HiddenMenu is last, at 5, after the five visible side menu groups.
            /// </summary>
            HiddenMenu              = 5
        }

        //DisplayStore
        public enum DisplayStore
        {
            /// <summary>
            /// The values run from 0 to 35 with no gaps. MainDisplay is 0; Basic uses 1 to 6,
            /// Configuration 7 to 13, Equipment 14 to 20, Information 21 to 25 and System 26 to 35.
            /// </summary>
            MainDisplay = 0,

            //Setting Basic
            BasicDataBackup = 1, 
            BasicDataStatistics = 2,
            BasicHelp = 3,
            BasicProduct = 4,
            BasicRandomMode = 5,
            BasicTime = 6,

            //Setting Configuration
            ConfiCountingOutput = 7,
            ConfiSerial = 8,
            ConfiEthernet = 9,
            ConfiHelp = 10,
            ConfiOption = 11,
            ConfiOptionBoard = 12,
            ConfiSerialSeparate = 13,

            //Equipment
            EquipHelp = 14,
            EquipInitialize = 15,
            EquipUpdate = 16,
            EquipFuctionSetting = 17,
            EquipUser = 18,
            EquipTest = 19,
            EquipEngineer = 20,

            //Information
            InforAS = 21,
            InforHelp = 22,
            InforSystem = 23,
            InforSystem2 = 24,
            InforSystem3 = 25,

            //System
            SystemAutoZero = 26,
            SystemCalibration = 27,
            SystemHelp = 28,
            SystemIOTest = 29,
            SystemJudgmentManual = 30,

        
            /// <summary>
            /// The System group continues from 30 without a gap, even though the listing has a
            /// blank break here.
            /// </summary>
            SystemExternalOutput = 31,
            SystemSorterSetting = 32,
            SystemJudgmentAuto = 33,
            SystemJudgmentSelect =34,
            SystemBLDCMotorSetting = 35,

        }

        //Language
        public enum LanguageID
        { 
            /// <summary>
            /// Korean, at 0, is the language that SystemConfigurationItem1.Initialization sets.
            /// </summary>
            Korean =0,
            English=1,
            German=2,
            Chinese=3,
            Russian=4,
            Czech=5
        }

        /// <summary>
        /// 통신 Separate ID
        /// </summary>
        public enum SeparateType
        {
            /// <summary>
            /// The four ways of framing a received message, from STX-and-ETX framing to a read
            /// timeout with no frame characters.
            /// </summary>
            STXANDETX = 0,
            ETXONLY  = 1,
            NONEFRAME_READTIMEOUT = 2,
            STXONLY = 3
        }

        /// <summary>
        /// 판정
        /// </summary>
        public enum JudgmentStatus
        {
            /// <summary>
            /// Empty is 0. The three external NG kinds take the highest values, 6 to 8.
            /// </summary>
            Empty  = 0,
            Under  = 1,
            Pass   = 2,
            Over   = 3,
            Double = 4,
            Metal  = 5,
            ExNg   = 6,
            ExNg1  = 7,
            ExNg2  = 8
        }

        /// <summary>
        /// 대상물 무게
        /// </summary>
        public enum WeightStatus
        {
            /// <summary>
            /// Values 0 to 2 describe the weight itself, and 3 to 8 are the calibration states.
            /// </summary>
            Empty         = 0,
            WeightChange  = 1,
            WeightZero    = 2,
            CalNomal      = 3,
            CalBalans     = 4,
            CalStandby    = 5,
            CalFinish     = 6,
            CalError      = 7,
            CalWait       = 8
        }

        /// <summary>
        /// User 등급
        /// </summary>
        public enum UserGroup
        {
            /// <summary>
            /// The four user levels take 1 to 4, between None at 0 and LogOut at 5.
            /// </summary>
            None             = 0,
            Level1Operator   = 1,
            Level2Engineer   = 2,
            Level3Manager    = 3,
            Level4Developer  = 4,
            LogOut           = 5
        }
         /// <summary>
        /// 중량 입력 방식
        /// </summary>
        public enum WeightInputMode
        {
            Weight = 0,
            Deviation = 1
        }

        /// <summary>
        /// 판정결과
        /// </summary>
        public enum JudgmentResult
        {
            None      = 0,
            OK        = 1,
            NG        = 2,
            STOP      = 3,
            Timeout   = 4
        }

        /// <summary>
        /// 설비 가동상태
        /// </summary>
        public enum EquipmentStatus
        {
            /// <summary>
            /// Stop is 0, so an unset EquipmentStatus reads as stopped.
            /// </summary>
            Stop     = 0,
            Start    = 1
        }

        /// <summary>
        /// 업데이트 동작 초기조건 확인
        /// </summary>
        public enum UpdateCheck
        {
            Fail          = 0,//실패
            Success       = 1,//성공
            NotUsbMomery  = 2,//USB 메모리 미삽입
            NotUpdateFolder=3,//Update Folder 에없슴
            NotFile       =4 //파일이 없슴

        }

        /// <summary>
        ///  유저별 파일 디렉토리
        /// </summary>
        public enum EnumFileUserGroup
        {
            /// <summary>
            /// These values count from 0, while UserGroup counts levels from 1. So f0_Level1 (0)
            /// pairs by name with Level1Operator (1). Only three levels appear here, with none for
            /// Level4Developer.
            /// </summary>
            f0_Level1 = 0,
            f1_Level2 = 1,
            f2_Level3 = 2
        };

        /// <summary>
        /// 초기 패스워드
        /// </summary>
        public enum EnumFileUserPassword
        {
            /// <summary>
            /// Same member names and values as EnumFileUserGroup, so one index selects matching
            /// entries in both.
            /// </summary>
            f0_Level1 = 0,
            f1_Level2 = 1,
            f2_Level3 = 2
        }     
   

        #endregion
    }
}
