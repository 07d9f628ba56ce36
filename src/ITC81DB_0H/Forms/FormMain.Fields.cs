/*
 * Holds the main form's shared state: the SmartX components that InitializeComponent builds,
 * runtime flags and counters that DefaultSetting1 resets, per-channel communication state and
 * queues, folder paths, configuration objects and the per-product collections. The three
 * per-product properties index their collections by SystemConfig1.ProductNumber - 1, so the
 * product, judgment and weight data for one product sit in the same slot of each collection. The
 * two external-input handlers send a continuous on or off command for the buzzer or lamp to the
 * main board, then store the caller's flag.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using SmartX;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        #region Component

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// smartForm is added to the form's Controls in InitializeComponent, and CreateForm
        /// registers both child forms with it.
        /// </summary>
        public SmartForm smartForm;

        /// <summary>
        /// All the SmartFile fields start with FilePathName set to null in InitializeComponent.
        /// </summary>
        private SmartFile smartFileDataBackup;
        public SmartFile smartFileIO;
        public SmartFile smartFileCommunicationLog;

        public SmartConfigs smartConfigs;
        public SmartThread smartThread;
        /// <summary>
        /// Listens on port 502 and accepts at most one client. Client-add and receive events go to
        /// handlers on this form.
        /// </summary>
        public SmartTCPMultiServer smartTCPMultiServer;
        /// <summary>
        /// The three Modbus RTU slaves use address 1 on COM1, COM3 and COM4, the same COM numbers
        /// that smartSerialPort1, 3 and 4 are set to.
        /// </summary>
        private SmartModbusSlave smartModbusSlave1;
        private SmartModbusSlave smartModbusSlave3;
        private SmartModbusSlave smartModbusSlave4;
        public SmartFile smartFileCheckLog;
        /// <summary>
        /// InitializeComponent wires Tick to timeOut_Tick but sets no Interval, so the Windows
        /// Forms default of 100 ms applies until another value is assigned.
        /// </summary>
        private System.Windows.Forms.Timer timeOut;
        #endregion

        /// <summary>
        /// Disposes only what was registered in components. Of the parts built in
        /// InitializeComponent, only smartThread and smartTimerUpdate are given that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs for both values of disposing, so the form's own resources are released even
            // when components is skipped.
            base.Dispose(disposing);
        }

        #region CoordinatedVariable(SystemRuntime)
        /// <summary>
        /// Created and started in the constructor, just after InitializeComponent.
        /// </summary>
        SmartSplash SmartSplashProgramLoad;
        public bool IsCommunicationLogOpen;
        public bool IsErrorLogOpen;
        private int CommunicationCheckCount;
        public bool IsBootingComplete;
        public int BufferSmartUart;
        public int ContinuousNGCount;
        /// <summary>
        /// DefaultSetting1 sets this to 1000 before it fills the per-product collections. Those
        /// collections are sized from it, so valid product numbers run from 1 to ProductCount.
        /// </summary>
        public int ProductCount;
        public bool IsBuzzerOnDataSend;
        public bool IsLampOnDataSend;

        /// <summary>
        /// One step counter per channel (COM1, COM3, COM4, Ethernet). DefaultSetting1 sets each one
        /// to 0.
        /// </summary>
        private int HMCOM1_Step;
        private int HMCOM3_Step;
        private int HMCOM4_Step;
        private int HMEthernet_Step;
        public int CountingOutput1Count;
        public int CountingOutput2Count;

        public bool FlagThreadMessage1;
        public bool IsCurrentKeyKorean;
        public int SensorDetectingTime;
        public double OverloadWeight;

        #region 통신정의(CommunicationArea1)
        /// <summary>
        /// Each channel has its own SerialOPT2, byte array and retransmission flag. DefaultSetting1
        /// creates new SerialOPT2 objects and clears the flags, but it leaves the byte arrays null.
        /// </summary>
        SerialOPT2 CurrentOPT2COM1;
        SerialOPT2 CurrentOPT2COM3;
        SerialOPT2 CurrentOPT2COM4;
        SerialOPT2 CurrentOPT2Ethernet;
        byte[] CurrentMACSACOM1;
        byte[] CurrentMACSACOM3;
        byte[] CurrentMACSACOM4;
        byte[] CurrentMACSAEthernet;
        bool IsMACSARetransmissionCOM1;
        bool IsMACSARetransmissionCOM3;
        bool IsMACSARetransmissionCOM4;
        bool IsMACSARetransmissionEthernet;

        /// <summary>
        /// One queue per channel. DefaultSetting1 replaces each with an empty queue, so anything
        /// still queued is dropped when it runs.
        /// </summary>
        public Queue<object> QueueCOM1;
        public Queue<object> QueueCOM3;
        public Queue<object> QueueCOM4;
        public Queue<object> QueueEthernet;
        #endregion

        #region 로그관련(CommunicationArea2)
        /// <summary>
        /// DefaultSetting1 sets these to Red for off and Lime for on.
        /// </summary>
        public Color ColorLogOff;
        public Color ColorLogOn;
        #endregion

        /// <summary>
        /// Backing fields for the path properties below. DefaultSetting1 fills them with relative
        /// folder paths that end in '/'.
        /// </summary>
        private string m_PathFlashDiskFolder;
        private string m_PathLaunchFolder;
        private string m_PathDataBackupFolder;
        private string m_PathFlashDiskSystemFile1Folder;
        private string m_PathFlashDiskSystemFile2Folder;
        private string m_PathSDCardSystemFileFolder;
        private string m_PathSDCardSystemFile1Folder;
        private string m_PathSDCardSystemFile2Folder;
        private string m_PathSDCardSystemFileBackupFolder;
        private string m_PathSDCardRemoveFileFolder;

        private SystemStatus m_CurrentSystemStatus;

        /// <summary>
        /// A plain pass-through with no checks. Callers append file names directly, for example
        /// PathSDCardSystemFile1Folder + item.Name, so any value assigned must keep its trailing
        /// '/'.
        /// </summary>
        public string PathFlashDiskFolder
        {
            get { return m_PathFlashDiskFolder; }
            set { m_PathFlashDiskFolder = value; }
        }
        public string PathLaunchFolder
        {
            get { return m_PathLaunchFolder; }
            set { m_PathLaunchFolder = value; }
        }
        public string PathDataBackupFolder
        {
            get { return m_PathDataBackupFolder; }
            set { m_PathDataBackupFolder = value; }
        }
        public string PathFlashDiskSystemFile1Folder
        {
            get { return m_PathFlashDiskSystemFile1Folder; }
            set { m_PathFlashDiskSystemFile1Folder = value; }
        }
        public string PathFlashDiskSystemFile2Folder
        {
            get { return m_PathFlashDiskSystemFile2Folder; }
            set { m_PathFlashDiskSystemFile2Folder = value; }
        }
        public string PathSDCardSystemFileFolder
        {
            get { return m_PathSDCardSystemFileFolder; }
            set { m_PathSDCardSystemFileFolder = value; }
        }
        public string PathSDCardSystemFile1Folder
        {
            get { return m_PathSDCardSystemFile1Folder; }
            set { m_PathSDCardSystemFile1Folder = value; }
        }
        public string PathSDCardSystemFile2Folder
        {
            get { return m_PathSDCardSystemFile2Folder; }
            set { m_PathSDCardSystemFile2Folder = value; }
        }
        public string PathSDCardSystemFileBackupFolder
        {
            get { return m_PathSDCardSystemFileBackupFolder; }
            set { m_PathSDCardSystemFileBackupFolder = value; }
        }
        public string PathSDCardRemoveFileFolder
        {
            get { return m_PathSDCardRemoveFileFolder; }
            set { m_PathSDCardRemoveFileFolder = value; }
        }

        public SystemConfigurationItem1 SystemConfig1;
        public SystemConfigurationItem2 SystemConfig2;
        public CalibrationItem CurrentCalibrationItem;
        public FeedbackItem CurrentFeedbackItem;
        /// <summary>
        /// The setter is private, so only FormMain can replace the status object. DefaultSetting1
        /// assigns a new one.
        /// </summary>
        public SystemStatus CurrentSystemStatus
        {
            get { return m_CurrentSystemStatus; }
            private set { m_CurrentSystemStatus = value; }
        }
        public SystemParameter1 CurrentSystemParameter1;
        public SystemParameter2 CurrentSystemParameter2;
        public SystemParameter3 CurrentSystemParameter3;
        public SystemParameter4 CurrentSystemParameter4;
        public SystemInformation2 SystemInfo2;
        public SystemInformation3 SystemInfo3;
        public FormMainDisplay ChildFormMainDisplay;
        public FormMenu ChildFormMenu;

        private Collection<string> CollectionIOTest_InputData;
        private Collection<string> CollectionIOTestGraphData;
        private Collection<int> CollectionGraphData;

        public User CurrentUser;
        public UserGroupRights CurrentUserGroup;

        public Barcode CurrentBarcode;

        /// <summary>
        /// DefaultSetting1 adds ProductCount entries to each of the three product collections in
        /// the same loop, so a given index means the same product in all three.
        /// </summary>
        public Collection<ProductItem> CollectionProductItem;
        private Collection<JudgmentSetItem> CollectionJudgmentItem;
        public Collection<WeightData> CollectionWeightData;
        private Collection<DataBackupOPT1> CollectionBufferWeightData;

        /// <summary>
        /// Maps the 1-based product number to a 0-based index. For example, ProductNumber 5 reads
        /// and writes CollectionProductItem[4]. A ProductNumber of 0, or one above the collection's
        /// count, makes the Collection indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public ProductItem CurrentProductItem
        {
            get
            {
                return CollectionProductItem[SystemConfig1.ProductNumber - 1];
            }
            set
            {
                // Replaces only this slot. The matching judgment and weight entries stay as they
                // are.
                CollectionProductItem[SystemConfig1.ProductNumber - 1] = value;
            }
        }

        /// <summary>
        /// Uses the same ProductNumber - 1 index as CurrentProductItem, so the two always refer to
        /// the same product slot.
        /// </summary>
        public JudgmentSetItem CurrentJudgmentSetItem
        {
            get
            {
                return CollectionJudgmentItem[SystemConfig1.ProductNumber - 1];
            }
            set
            {
                CollectionJudgmentItem[SystemConfig1.ProductNumber - 1] = value;
            }
        }
        /// <summary>
        /// Uses the same slot rule. Because CollectionWeightData is public, other code can also
        /// reach the entries for products that are not current.
        /// </summary>
        public WeightData CurrentWeightData
        {
            get
            {
                return CollectionWeightData[SystemConfig1.ProductNumber - 1];
            }
            set
            {
                CollectionWeightData[SystemConfig1.ProductNumber - 1] = value;
            }
        }

        /// <summary>
        /// Created once in DefaultSetting1 and reused after that.
        /// </summary>
        private JudgmentResult CurrentJudgmentResult;

        #endregion

        /// <summary>
        /// bValue chooses between the continuous-enable and continuous-disable buzzer commands sent
        /// to MainBoard.
        /// </summary>
        public void OnExternalInputBuzzerSignal(bool bValue, bool flagValue)
        {
            if (bValue == true)
            {
                TransferData(CommunicationCommand.BuzzerOnContinuousEnable, CommunicationID.MainBoard);
            }
            else
            {
                TransferData(CommunicationCommand.BuzzerOnContinuousDisable, CommunicationID.MainBoard);
            }

            // The flag copies flagValue whatever bValue was, and it is set only after TransferData
            // has been called.
            if (flagValue == true)
            {
                IsBuzzerOnDataSend = true;
            }
            else
            {
                IsBuzzerOnDataSend = false;
            }
        }

        /// <summary>
        /// Works the same way as the buzzer handler, but sends the lamp commands and stores
        /// flagValue in IsLampOnDataSend.
        /// </summary>
        public void OnExternalInputLampSignal(bool bValue, bool flagValue)
        {
            if (bValue == true)
            {
                TransferData(CommunicationCommand.LampOnContinuousEnable, CommunicationID.MainBoard);
            }
            else
            {
                TransferData(CommunicationCommand.LampOnContinuousDisable, CommunicationID.MainBoard);
            }

            if (flagValue == true)
            {
                IsLampOnDataSend = true;
            }
            else
            {
                IsLampOnDataSend = false;
            }
        }
    }
}
