namespace ITC81DB_0H
{
    /// <summary>
    /// Four-character register addresses of the main board, used as the address field of a
    /// TransferDataStream frame (command, board id, address, data).
    /// A read is answered under the same address it asked for, and a write is acknowledged under
    /// the address it wrote, so these values must match the case labels of FormMain's
    /// ReceiveCommandPR0 and ReceiveCommandPW0 (Forms/FormMain.ReceiveThread.cs).
    /// </summary>
    public class CommunicationAddress
    {
        #region System (1xxx)

        /// <summary>
        /// Main board program version. The reply is handled by case "1501" in ReceiveCommandPR0.
        /// </summary>
        public static readonly string ProgramVersion = "1501";
        /// <summary>
        /// Main board firmware update: one 100-byte chunk per write, acknowledged at 1651 with
        /// the chunk number and a state field.
        /// </summary>
        public static readonly string _1651_UpdateForMain = "1651";

        #endregion

        #region Product (2xxx)

        /// <summary>
        /// Current product number. The reply (case "2001") completes booting or runs the
        /// product-change handling.
        /// </summary>
        public static readonly string ProductNumber = "2001";

        #endregion

        #region Calibration (3xxx)

        /// <summary>
        /// Calibration parameter block, read when a calibration has finished.
        /// </summary>
        public static readonly string ParameterRead3901 = "3901";
        public static readonly string DecimalPlaces = "3004";             // value not shown by the code

        #endregion

        #region Judgment and sorter (4xxx)

        /// <summary>
        /// The single weight writes follow the field order of ParameterWeightSetting: under,
        /// pass, over, tare, then the product number. The pass range has no name of its own.
        /// </summary>
        public static readonly string UnderRange = "4101";                // value not shown by the code
        public static readonly string OverRange = "4103";                 // value not shown by the code
        public static readonly string TareRange = "4104";                 // value not shown by the code
        public static readonly string ParameterWeightSetting = "4105";    // value not shown by the code

        /// <summary>
        /// Sorter writes in the field order of UserDefined1: A mode, A delay, A run, B mode,
        /// B delay, B run. The modes have no names of their own.
        /// </summary>
        public static readonly string Sorter1DelayTime = "4202";          // value not shown by the code
        public static readonly string Sorter1RunTime = "4203";            // value not shown by the code
        public static readonly string Sorter2DelayTime = "4205";          // value not shown by the code
        public static readonly string Sorter2RunTime = "4206";            // value not shown by the code
        public static readonly string UserDefined1 = "4207";              // value not shown by the code
        public static readonly string SorterTest = "4208";                // value not shown by the code

        /// <summary>
        /// Parameter blocks read back after a write acknowledged at 4004 (4901) or 4005 (4902).
        /// </summary>
        public static readonly string ParameterRead4901 = "4901";
        public static readonly string ParameterRead4902 = "4902";

        #endregion

        #region Counter (5xxx)

        /// <summary>
        /// Product number and the ExNG, over, pass and under counters. The reply is parsed by
        /// case "5302" in ReceiveCommandPR0.
        /// </summary>
        public static readonly string ParameterCount = "5302";

        #endregion

        #region System information (6xxx, 9xxx)

        /// <summary>
        /// Reads 1 and 2 fill SystemInformation2 (cases "6901" and "9031"); reads 3 and 4 fill
        /// SystemInformation3 (cases "9512" and "9515"). Read 1 chains read 2 and read 3 chains
        /// read 4.
        /// </summary>
        public static readonly string SystemInformationRead1 = "6901";
        public static readonly string SystemInformationRead2 = "9031";
        public static readonly string SystemInformationRead3 = "9512";
        public static readonly string SystemInformationRead4 = "9515";

        #endregion

        #region IO Test (7xxx)

        /// <summary>
        /// All input states in one read. The output test addresses are 7701 to 7708 and 7717 to
        /// 7721 (the Tag of each output button in ControlCenterSystemIOTest).
        /// </summary>
        public static readonly string InputAll = "7700";                  // value not shown by the code

        #endregion

        #region System parameter (9xxx)

        /// <summary>
        /// Block writes. Each acknowledgement starts the next one: 9018 → 9019 → 9020 → 9021 →
        /// random mode 9023 → product parameters → product number read.
        /// </summary>
        public static readonly string SystemParameterWrite1 = "9018";
        public static readonly string SystemParameterWrite2 = "9019";
        public static readonly string SystemParameterWrite3 = "9020";
        public static readonly string SystemParameterWrite4 = "9021";
        public static readonly string RandomModeWrite = "9023";
        /// <summary>
        /// All parameters of one product. Its acknowledgement has to lead to the product number
        /// read (9007 or 9033 in ReceiveCommandPW0).
        /// </summary>
        public static readonly string SystemParameterWriteAll = "9007";

        /// <summary>
        /// Single system parameter 1 writes, numbered in the field order of SystemParameterWrite1.
        /// </summary>
        public static readonly string BuzzerOnTime = "9101";              // value not shown by the code
        public static readonly string RelayRunTime = "9102";              // value not shown by the code
        public static readonly string DoubleEnter = "9103";               // value not shown by the code
        public static readonly string Chattering = "9104";                // value not shown by the code
        public static readonly string ExternalInput = "9105";             // value not shown by the code
        public static readonly string ExternalNG = "9106";                // value not shown by the code
        public static readonly string PI2 = "9110";                       // value not shown by the code
        public static readonly string PI3 = "9111";                       // value not shown by the code
        public static readonly string PI4 = "9112";                       // value not shown by the code
        public static readonly string PI5 = "9113";                       // value not shown by the code
        public static readonly string PI6 = "9114";                       // value not shown by the code
        public static readonly string EquipmentType = "9117";             // value not shown by the code

        /// <summary>
        /// Single system parameter 2 (option board 1) writes, in the field order of
        /// SystemParameterWrite2.
        /// </summary>
        public static readonly string OPT1SamplingCount = "9201";         // value not shown by the code
        public static readonly string OPT1DelayCount = "9202";            // value not shown by the code
        public static readonly string OPT1OverRange = "9205";             // value not shown by the code
        public static readonly string OPT1UnderRange = "9206";            // value not shown by the code

        /// <summary>
        /// Single system parameter 3 (external output) writes, in the field order of
        /// SystemParameterWrite3.
        /// </summary>
        public static readonly string ExternalOut1Mode = "9301";          // value not shown by the code
        public static readonly string ExternalOut1DelayTime = "9302";     // value not shown by the code
        public static readonly string ExternalOut1RunTime = "9303";       // value not shown by the code
        public static readonly string ExternalOut2Mode = "9304";          // value not shown by the code
        public static readonly string ExternalOut2DelayTime = "9305";     // value not shown by the code
        public static readonly string ExternalOut2RunTime = "9306";       // value not shown by the code
        public static readonly string ExternalOut3Mode = "9307";          // value not shown by the code
        public static readonly string ExternalOut3DelayTime = "9308";     // value not shown by the code
        public static readonly string ExternalOut3RunTime = "9309";       // value not shown by the code
        public static readonly string ExternalOut4Mode = "9310";          // value not shown by the code
        public static readonly string ExternalOut4DelayTime = "9311";     // value not shown by the code
        public static readonly string ExternalOut4RunTime = "9312";       // value not shown by the code
        public static readonly string ExternalOut5Mode = "9313";          // value not shown by the code
        public static readonly string ExternalOut5DelayTime = "9314";     // value not shown by the code
        public static readonly string ExternalOut5RunTime = "9315";       // value not shown by the code
        public static readonly string ExternalOut6Mode = "9316";          // value not shown by the code
        public static readonly string ExternalOut6DelayTime = "9317";     // value not shown by the code
        public static readonly string ExternalOut6RunTime = "9318";       // value not shown by the code

        #endregion

        /// <summary>
        /// Only the static addresses are used; an instance holds nothing.
        /// </summary>
        public CommunicationAddress()
        {

        }
    }
}
