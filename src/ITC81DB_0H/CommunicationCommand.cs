/*
 * Defines the text codes the program exchanges with the instrument. Most are five-character
 * commands, plus the ACK and NAK replies. Each code is a public static readonly string, so callers
 * use a name instead of repeating the literal. Codes in the same group share leading letters, such
 * as "Cs" for the mode codes and "Cc" for the calibration codes. Because the fields are static
 * readonly and not const, they cannot be used as switch case labels; code must compare them with
 * equality checks. The class holds no instance state.
 */
namespace ITC81DB_0H
{
    /// <summary>
    /// 개별 통신을 이용하여 명령어를 수행한다.
    /// 각 명령어 별로 수행되는 알고리즘은 통신 프로토콜을 참조한다.
    /// </summary>
    public class CommunicationCommand
    {
        #region Protocol to Instrument

        //Alarm
        public static readonly string AlarmNgLevel = "Caa00";
        /// <summary>
        /// The clear code is the level code above written in upper case. Several enable/disable
        /// pairs here differ only in letter case, so a case-insensitive comparison would treat both
        /// codes of a pair as one.
        /// </summary>
        public static readonly string AlarmNgClear = "CAA00";
        public static readonly string AlarmPulse   = "Cac00"; 
        public static readonly string BuzzerOn             = "Cad00";
        public static readonly string BuzzerOnContinuousEnable = "Cae00";
        public static readonly string BuzzerOnContinuousDisable = "CAE00";
        public static readonly string AlarmNgClearSorter = "CA700";

        //Counting Output
        public static readonly string CountingOutput1Pulse = "Caf00";
        public static readonly string CountingOutput2Pulse = "Cag00";
        public static readonly string LampOnContinuousEnable = "Cah00";
        public static readonly string LampOnContinuousDisable = "CAH00"; 


        //Mode
        public static readonly string ModeCalibration = "Csc00";
        /// <summary>
        /// Every mode code is "Cs", one lowercase letter, then "00", so codes in this group differ
        /// only in their third character.
        /// </summary>
        public static readonly string ModeNormal      = "Csn00";
        public static readonly string ModeMenu        = "Csm00";
        public static readonly string ModeJudgment    = "Csg00";
        public static readonly string ModeIOTest      = "Cst00";
        public static readonly string ModeBypass      = "Csb00";
        public static readonly string ModeEquipmentTest = "Csy00";
        public static readonly string ModeRejectorTest = "Csr00";
        
        //Load Cell Calibration
        public static readonly string CalibrationBalance = "Ccb00";
        public static readonly string CalibrationStart   = "Ccs00";
        public static readonly string CalibrationCancel  = "Ccx00";
        public static readonly string CalibrationUp      = "Ccu00";
        public static readonly string CalibrationDown    = "Ccd00";

        //IO Test
        public static readonly string Write              = "Pw000";
        /// <summary>
        /// Like Write above, Read starts with 'P' rather than 'C' and ends in three zeros rather
        /// than two.
        /// </summary>
        public static readonly string Read               = "Pr000";

        // By Pass
        public static readonly string BypassToMotor      = "Pb000";

        // IOTestStart
        public static readonly string IOTest = "Pt000";

        //Impeller Motor Setting
        public static readonly string ImpellerMotorForward = "Cmc00";
        /// <summary>
        /// Forward and reverse share the "Cm" prefix with the sorter motor codes below and differ
        /// from them only in the third letter.
        /// </summary>
        public static readonly string ImpellerMotorReverse = "Cmr00";

        // Sorter Motor
        public static readonly string MotorOrigin = "Cmo00";                   //원점 중앙으로
        public static readonly string MotorStep = "Cms00";                     //1회 전진(56mm)
        public static readonly string MotorDown = "Cmd00";                     //1mm 왼쪽으로
        public static readonly string MotorUp = "Cmu00";                       //1mm 오른쪽으로
        public static readonly string MotorUp2 = "Cmp00";                      //끝단위치



        //Base
        public static readonly string CutInpupt   = "Cbc00";
        //메카 원점이동
        public static readonly string Initialization = "Cbi00";
        public static readonly string Start       = "Cbs00";
        public static readonly string Stop        = "Cbt00";
        public static readonly string Zero        = "Cbz00";
        public static readonly string Clear       = "Cbe00";
        public static readonly string Output      = "Cbd00";

 
        //Response

        public static readonly string ACK = "ACK";
        /// <summary>
        /// ACK and NAK are three characters long, unlike the five-character command codes.
        /// </summary>
        public static readonly string NAK = "NAK";

        //Run Weight Data
        public static readonly string RunWeightData = "Sr";

        //Clear  Counting Output
        public static readonly string CountingOutputClearCommunicationError = "Cra00"; 

        #endregion

        #region TEST CODE

        /// <summary>
        /// The codes in this group all share the "Cj" prefix.
        /// </summary>
        public static readonly string JudgmentExternalNG = "Cja00";
        public static readonly string BypassOnce = "Cjb00"; 
        public static readonly string ByNGOnce = "Cjc00";


        public static readonly string BypassOFF = "Cjd00";
        /// <summary>
        /// BypassON differs from BypassOFF only in its last digit, "01" against "00"; ByNGON and
        /// ByNGOFF below follow the same rule.
        /// </summary>
        public static readonly string BypassON  = "Cjd01";

        public static readonly string ByNGOFF = "Cje00";
        public static readonly string ByNGON = "Cje01";

        #endregion

        /// <summary>
        /// 인스트루먼트 프로토콜을 이용함
        /// </summary>
        public CommunicationCommand()
        {

        }

    }
}
