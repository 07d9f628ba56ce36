/*
 * Main form of the TALDARIA program: it creates the SmartX components (four serial ports, three
 * Modbus slaves, a TCP server, a worker thread and timers) and holds the state the rest of the
 * program reads through public fields. Per-channel state (COM1, COM3, COM4, Ethernet) is kept in
 * parallel fields: a SerialOPT2, a queue, a step counter and a retransmission flag for each
 * channel. DefaultSetting1 fills all of this with defaults, builds the 1000-entry per-product
 * collections and reorganises the SD card system-file folders. DefaultSetting2 then acts on
 * SystemConfig1 and SystemConfig2, so it is only meaningful once those hold real settings.
 * CreateForm builds the two child forms and registers them with smartForm.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

using System.IO;
using System.IO.Ports;

using System.Net.Sockets;
using System.Threading;

using System.Collections.ObjectModel;

using SmartX;
using ITC81DB_ImageDll;

namespace TALDARIA.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Base of the flash disk paths; the SystemFile1 and SystemFile2 paths are built from it by
        /// concatenation, so it must end with a backslash.
        /// </summary>
        private string m_PathFlashDiskFolder;
        public string PathFlashDiskFolder
        {
            get
            {
                return this.m_PathFlashDiskFolder;
            }
            set
            {
                this.m_PathFlashDiskFolder = value;
            }
        }
        /// <summary>
        /// Base of every SD card path. The derived paths are concatenated once in DefaultSetting1,
        /// so setting this later does not move them.
        /// </summary>
        private string m_PathLaunchFolder;
        public string PathLaunchFolder
        {
            get
            {
                return this.m_PathLaunchFolder;
            }
            set
            {
                this.m_PathLaunchFolder = value;
            }
        }
        private string m_PathDataBackupFolder;
        public string PathDataBackupFolder
        {
            get
            {
                return this.m_PathDataBackupFolder;
            }
            set
            {
                this.m_PathDataBackupFolder = value;
            }
        }

        /// <summary>
        /// Set in DefaultSetting1 to "Flash Disk\\SystemFile1\\"; the SystemFile2 path below
        /// follows the same pattern.
        /// </summary>
        private string m_PathFlashDiskSystemFile1Folder;
        public string PathFlashDiskSystemFile1Folder
        {
            get
            {
                return this.m_PathFlashDiskSystemFile1Folder;
            }
            set
            {
                this.m_PathFlashDiskSystemFile1Folder = value;
            }
        }
        private string m_PathFlashDiskSystemFile2Folder;
        public string PathFlashDiskSystemFile2Folder
        {
            get
            {
                return this.m_PathFlashDiskSystemFile2Folder;
            }
            set
            {
                this.m_PathFlashDiskSystemFile2Folder = value;
            }
        }

        /// <summary>
        /// Source folder that DefaultSetting1 empties into SystemFile1 and SystemFile2, deleting it
        /// once no files remain.
        /// </summary>
        private string m_PathSDCardSystemFileFolder;
        public string PathSDCardSystemFileFolder
        {
            get
            {
                return this.m_PathSDCardSystemFileFolder;
            }
            set
            {
                this.m_PathSDCardSystemFileFolder = value;
            }
        }
        private string m_PathSDCardSystemFile1Folder;
        public string PathSDCardSystemFile1Folder
        {
            get
            {
                return this.m_PathSDCardSystemFile1Folder;
            }
            set
            {
                this.m_PathSDCardSystemFile1Folder = value;
            }
        }
        private string m_PathSDCardSystemFile2Folder;
        public string PathSDCardSystemFile2Folder
        {
            get
            {
                return this.m_PathSDCardSystemFile2Folder;
            }
            set
            {
                this.m_PathSDCardSystemFile2Folder = value;
            }
        }
        private string m_PathSDCardSystemFileBackupFolder;
        public string PathSDCardSystemFileBackupFolder
        {
            get
            {
                return this.m_PathSDCardSystemFileBackupFolder;
            }
            set
            {
                this.m_PathSDCardSystemFileBackupFolder = value;
            }
        }
        private string m_PathSDCardRemoveFileFolder;
        public string PathSDCardRemoveFileFolder
        {
            get
            {
                return this.m_PathSDCardRemoveFileFolder;
            }
            set
            {
                this.m_PathSDCardRemoveFileFolder = value;
            }
        }

        /// <summary>
        /// The setter is private, so only FormMain can replace the status object; DefaultSetting1
        /// assigns a fresh one.
        /// </summary>
        private SystemStatus m_CurrentSystemStatus;
        public SystemStatus CurrentSystemStatus
        {
            get
            {
                return this.m_CurrentSystemStatus;
            }
            private set
            {
                this.m_CurrentSystemStatus = value;
            }
        }

        /// <summary>
        /// Both log flags start false in DefaultSetting1.
        /// </summary>
        public bool IsCommunicationLogOpen;
        public bool IsErrorLogOpen;
        /// <summary>
        /// Reset to zero in DefaultSetting1.
        /// </summary>
        private int CommunicationCheckCount;
        public bool IsBootingComplete;
        /// <summary>
        /// Set to 1000000 in DefaultSetting1.
        /// </summary>
        public int BufferSmartUart;

        /// <summary>
        /// Starts at zero in DefaultSetting1.
        /// </summary>
        public int ContinuousNGCount;

        /// <summary>
        /// Number of entries in each per-product collection (1000 after DefaultSetting1); valid
        /// product numbers are therefore 1 to ProductCount.
        /// </summary>
        public int ProductCount;

        public SystemConfigurationItem1 SystemConfig1;
        public SystemConfigurationItem2 SystemConfig2;

        public CalibrationItem CurrentCalibrationItem;
        public FeedbackItem CurrentFeedbackItem;

        /// <summary>
        /// Set from the flagValue argument of OnExternalInputBuzzerSignal and
        /// OnExternalInputLampSignal, independently of the command that was sent.
        /// </summary>
        public bool IsBuzzerOnDataSend;
        public bool IsLampOnDataSend;

        /// <summary>
        /// One SerialOPT2 per channel, each created empty in DefaultSetting1, so one channel's
        /// state never mixes with another's.
        /// </summary>
        private SerialOPT2 CurrentOPT2COM1;
        private SerialOPT2 CurrentOPT2COM3;
        private SerialOPT2 CurrentOPT2COM4;
        private SerialOPT2 CurrentOPT2Ethernet;

        private byte[] CurrentMACSACOM1;
        private byte[] CurrentMACSACOM3;
        private byte[] CurrentMACSACOM4;
        private byte[] CurrentMACSAEthernet;
        
        /// <summary>
        /// Retransmission flags per channel, all false after DefaultSetting1.
        /// </summary>
        private bool IsMACSARetransmissionCOM1;
        private bool IsMACSARetransmissionCOM3;
        private bool IsMACSARetransmissionCOM4;
        private bool IsMACSARetransmissionEthernet;

        /// <summary>
        /// Per-channel step counters, all reset to 0 in DefaultSetting1.
        /// </summary>
        private int HMCOM1_Step;
        private int HMCOM3_Step;
        private int HMCOM4_Step;
        private int HMEthernet_Step;

        /// <summary>
        /// One queue per channel, created empty in DefaultSetting1.
        /// </summary>
        public Queue<Object> QueueCOM1;
        public Queue<Object> QueueCOM3;
        public Queue<Object> QueueCOM4;
        public Queue<Object> QueueEthernet;

        /// <summary>
        /// State for the outgoing Ethernet connection, used when EthernetOperationMode is 2.
        /// </summary>
        private bool IsEthernetThreadStop;
        private bool IsEthernetTransferData;
        public object EthernetTransferData;

        private TcpClient EthernetTcpClient;
        private NetworkStream EthernetNetStream;
        private StreamReader EthernetStmReader;
        private StreamWriter EthernetStmWriter; 

        // 카운팅 출력을 위해 ..
        public int CountingOutput1Count;
        /// <summary>
        /// Both output counters start at zero in DefaultSetting1.
        /// </summary>
        public int CountingOutput2Count;

        // 쓰레드 구동 제어를 위해 ..
        public bool FlagThreadMessage1;

        // Display ENTER Key Type
        public bool IsCurrentKeyKorean;

        /// <summary>
        /// Not set in DefaultSetting1, so it stays at the int default of 0 until assigned.
        /// OverloadWeight starts at 700.
        /// </summary>
        public int SensorDetectingTime;
        public double OverloadWeight;

        /// <summary>
        /// Indicator colours: red for off, lime for on.
        /// </summary>
        public Color ColorLogOff;
        public Color ColorLogOn;

        public SystemParameter1 CurrentSystemParameter1;
        public SystemParameter2 CurrentSystemParameter2;
        public SystemParameter3 CurrentSystemParameter3;
        public SystemParameter4 CurrentSystemParameter4;

        public SystemInformation2 SystemInfo2;
        public SystemInformation3 SystemInfo3;

        /// <summary>
        /// Both child forms are created in CreateForm and are null before it runs.
        /// </summary>
        public FormMainDisplay ChildFormMainDisplay;
        public FormMenu ChildFormMenu;

        /// <summary>
        /// Pre-filled in DefaultSetting1 with fixed lengths of zero values: 8 inputs, 500 graph
        /// strings and 300 graph integers.
        /// </summary>
        private Collection<string> CollectionIOTest_InputData;
        private Collection<string> CollectionIOTestGraphData;
        private Collection<int> CollectionGraphData;

        public UpdateForMainBoard UpdateForMain;

        // SmartX Component..
        public SmartForm smartForm;
        /// <summary>
        /// All SmartX components are created and configured in InitializeComponent.
        /// </summary>
        private SmartFile smartFileDataBackup      ;
        public SmartFile smartFileIO               ;
        public SmartFile smartFileCommunicationLog ;

        public SmartConfigs smartConfigs         ;
        private SmartSerialPort smartSerialPort2 ;
        private SmartSerialPort smartSerialPort1 ;
        private SmartSerialPort smartSerialPort4 ;
        private SmartSerialPort smartSerialPort3 ;
        public SmartThread smartThread          ;

        public SmartTCPMultiServer smartTCPMultiServer ;
        private SmartModbusSlave smartModbusSlave1     ;
        private SmartModbusSlave smartModbusSlave3;
        private SmartModbusSlave smartModbusSlave4;
 
        public SmartFile smartFileCheckLog             ;
        /// <summary>
        /// No interval is set on this timer in InitializeComponent, only its Tick handler.
        /// </summary>
        private System.Windows.Forms.Timer timeOut;
        private SmartTimer smartTimerUpdate            ;
        private SmartSplash SmartSplashProgramLoad;

        private System.ComponentModel.IContainer components = null;

        public User CurrentUser;
        public UserGroup CurrentUserGroup;

        public Barcode CurrentBarcode;

        // Measurement 
        public Collection<ProductItem> CollectionProductItem;
        private Collection<JudgmentSetItem> CollectionJudgmentItem;
        public Collection<WeightData> CollectionWeightData;
        private Collection<DataBackupOPT1> CollectionBufferWeightData;

        /// <summary>
        /// Maps the 1-based SystemConfig1.ProductNumber to a 0-based index; product 1 reads element
        /// 0, and product 1000 reads element 999. A ProductNumber of 0 or above ProductCount makes
        /// the Collection indexer throw ArgumentOutOfRangeException. The setter replaces the stored
        /// element in place.
        /// </summary>
        public ProductItem CurrentProductItem
        {
            get
            {
                return this.CollectionProductItem[SystemConfig1.ProductNumber-1];
            }
            set
            {
                this.CollectionProductItem[SystemConfig1.ProductNumber - 1] = value;
            }
        }
        /// <summary>
        /// Indexed by product number in the same way as CurrentProductItem, so both follow the same
        /// selected product.
        /// </summary>
        public JudgmentSetItem CurrentJudgmentSetItem
        {
            get
            {
                return this.CollectionJudgmentItem[SystemConfig1.ProductNumber - 1];
            }
            set
            {
                this.CollectionJudgmentItem[SystemConfig1.ProductNumber - 1] = value;
            }
        }
        /// <summary>
        /// Also keyed to SystemConfig1.ProductNumber - 1, so the weight data changes whenever the
        /// selected product changes.
        /// </summary>
        public WeightData CurrentWeightData
        {
            get
            {
                return this.CollectionWeightData[SystemConfig1.ProductNumber - 1];
            }
            set
            {
                this.CollectionWeightData[SystemConfig1.ProductNumber - 1] = value;
            }
        }
        private JudgmentResult CurrentJudgmentResult;

        /// <summary>
        /// Builds the components, then starts the loading splash animation at a 100 ms interval. No
        /// default settings are applied here.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            SmartSplashProgramLoad = new SmartSplash();
            SmartSplashProgramLoad.CenterPosition = true;
            SmartSplashProgramLoad.AnimationInterval = 100;
            SmartSplashProgramLoad.LoadingImagePathname = "SmartLoading3";
            SmartSplashProgramLoad.Start();
        }

        /// <summary>
        /// Disposes the component container, which smartThread and smartTimerUpdate were given when
        /// constructed, before the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup. COM2 runs at 115200 baud with no frame separation and no read
        /// timeout (-1). COM1, COM3 and COM4 run at 9600 baud and frame data by STX (2) and ETX (3)
        /// with a 300 ms timeout, and COM3 has a 1024-byte buffer instead of 2048. The three Modbus
        /// RTU slaves use slave address 1 and the same COM numbers as smartSerialPort1, 3 and 4.
        /// The TCP server listens on port 502 for one client, and smartTimerUpdate ticks every 5000
        /// ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smartForm = new SmartForm();
            this.smartFileIO = new SmartFile();
            this.smartFileCommunicationLog = new SmartFile();
            this.smartFileDataBackup = new SmartFile();
            this.smartConfigs = new SmartConfigs();
            this.smartSerialPort2 = new SmartSerialPort();
            this.smartSerialPort1 = new SmartSerialPort();
            this.smartSerialPort4 = new SmartSerialPort();
            this.smartSerialPort3 = new SmartSerialPort();
            this.smartThread = new SmartThread(this.components);
            this.smartTCPMultiServer = new SmartTCPMultiServer();
            this.smartModbusSlave1 = new SmartModbusSlave();
            this.smartModbusSlave3 = new SmartModbusSlave();
            this.smartModbusSlave4 = new SmartModbusSlave();
            this.smartFileCheckLog = new SmartFile();
            this.timeOut = new System.Windows.Forms.Timer();
            this.smartTimerUpdate = new SmartTimer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.smartForm)).BeginInit();
            this.SuspendLayout();
            // 
            // smartForm
            // 
            this.smartForm.CenterLocation = false;
            this.smartForm.LCDDirection = SmartForm.LCDDIRECTIONS.Normal;
            this.smartForm.LCDSize = SmartForm.LCDRESOLUTION._800X600;
            this.smartForm.Location = new Point(0, 0);
            this.smartForm.MainForm = null;
            this.smartForm.Mode = SmartForm.RUNMODE.Release;
            this.smartForm.MouseCursor = SmartForm.OnOff.OFF;
            this.smartForm.Name = "smartForm";
            this.smartForm.Size = new Size(800, 600);
            this.smartForm.SpecialFunctionClickPointSize = 100;
            this.smartForm.SuspendLayoutInterval = 0;
            // 
            // smartFileIO
            // 
            this.smartFileIO.FilePathName = null;
            // 
            // smartFileCommunicationLog
            // 
            this.smartFileCommunicationLog.FilePathName = null;
            // 
            // smartFileDataBackup
            // 
            this.smartFileDataBackup.FilePathName = null;
            // 
            // smartSerialPort2
            // 
            this.smartSerialPort2.Baud_Rate = SmartSerialPort.BAUDRATE.BR115200;
            this.smartSerialPort2.ErrorCheckCodeType = SmartSerialPort.ERRORCHECKCODETYPES.CRC16;
            this.smartSerialPort2.ErrorCheckMode = SmartSerialPort.ERRORCHECK.NONE;
            this.smartSerialPort2.ErrorCode_Location = SmartSerialPort.ERRORCODELOCATION.HEAD;
            this.smartSerialPort2.ETXCode = ((byte)(3));
            this.smartSerialPort2.ETXCodes = null;
            this.smartSerialPort2.FrameBufferSize = 2048u;
            this.smartSerialPort2.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONE;
            this.smartSerialPort2.HeadErrorCodeOffset = 0;
            this.smartSerialPort2.PortNo = SmartSerialPort.COMPORTNO.COM2;
            this.smartSerialPort2.ReadTimeout = -1;
            this.smartSerialPort2.ReceiveDetect = SmartSerialPort.RECEIVEDETECTTYPE.QUEUE;
            this.smartSerialPort2.ReceiveFrameDebugMode = false;
            this.smartSerialPort2.RS485SoftwareDetection = false;
            this.smartSerialPort2.STXCode = ((byte)(2));
            this.smartSerialPort2.TailErrorCodeOffset = 0;
            this.smartSerialPort2.OnReadQueueEvent += new SmartSerialPort.ReceiveDataHandler(this.smartSerialPort2_OnReadQueueEvent);
            // 
            // smartSerialPort1
            // 
            this.smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.BR9600;
            this.smartSerialPort1.ErrorCheckCodeType = SmartSerialPort.ERRORCHECKCODETYPES.CRC16;
            this.smartSerialPort1.ErrorCheckMode = SmartSerialPort.ERRORCHECK.NONE;
            this.smartSerialPort1.ErrorCode_Location = SmartSerialPort.ERRORCODELOCATION.HEAD;
            this.smartSerialPort1.ETXCode = ((byte)(3));
            this.smartSerialPort1.ETXCodes = null;
            this.smartSerialPort1.FrameBufferSize = 2048u;
            this.smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STXANDETX;
            this.smartSerialPort1.HeadErrorCodeOffset = 0;
            this.smartSerialPort1.PortNo = SmartSerialPort.COMPORTNO.COM1;
            this.smartSerialPort1.ReadTimeout = 300;
            this.smartSerialPort1.ReceiveDetect = SmartSerialPort.RECEIVEDETECTTYPE.QUEUE;
            this.smartSerialPort1.ReceiveFrameDebugMode = false;
            this.smartSerialPort1.RS485SoftwareDetection = false;
            this.smartSerialPort1.STXCode = ((byte)(2));
            this.smartSerialPort1.TailErrorCodeOffset = 0;
            this.smartSerialPort1.OnReadQueueEvent += new SmartSerialPort.ReceiveDataHandler(this.smartSerialPort1_OnReadQueueEvent);
            // 
            // smartSerialPort4
            // 
            this.smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.BR9600;
            this.smartSerialPort4.ErrorCheckCodeType = SmartSerialPort.ERRORCHECKCODETYPES.CRC16;
            this.smartSerialPort4.ErrorCheckMode = SmartSerialPort.ERRORCHECK.NONE;
            this.smartSerialPort4.ErrorCode_Location = SmartSerialPort.ERRORCODELOCATION.HEAD;
            this.smartSerialPort4.ETXCode = ((byte)(3));
            this.smartSerialPort4.ETXCodes = null;
            this.smartSerialPort4.FrameBufferSize = 2048u;
            this.smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STXANDETX;
            this.smartSerialPort4.HeadErrorCodeOffset = 0;
            this.smartSerialPort4.PortNo = SmartSerialPort.COMPORTNO.COM4;
            this.smartSerialPort4.ReadTimeout = 300;
            this.smartSerialPort4.ReceiveDetect = SmartSerialPort.RECEIVEDETECTTYPE.QUEUE;
            this.smartSerialPort4.ReceiveFrameDebugMode = false;
            this.smartSerialPort4.RS485SoftwareDetection = false;
            this.smartSerialPort4.STXCode = ((byte)(2));
            this.smartSerialPort4.TailErrorCodeOffset = 0;
            this.smartSerialPort4.OnReadQueueEvent += new SmartSerialPort.ReceiveDataHandler(this.smartSerialPort4_OnReadQueueEvent);
            // 
            // smartSerialPort3
            // 
            this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.BR9600;
            this.smartSerialPort3.ErrorCheckCodeType = SmartSerialPort.ERRORCHECKCODETYPES.CRC16;
            this.smartSerialPort3.ErrorCheckMode = SmartSerialPort.ERRORCHECK.NONE;
            this.smartSerialPort3.ErrorCode_Location = SmartSerialPort.ERRORCODELOCATION.HEAD;
            this.smartSerialPort3.ETXCode = ((byte)(3));
            this.smartSerialPort3.ETXCodes = null;
            this.smartSerialPort3.FrameBufferSize = 1024u;
            this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STXANDETX;
            this.smartSerialPort3.HeadErrorCodeOffset = 0;
            this.smartSerialPort3.PortNo = SmartSerialPort.COMPORTNO.COM3;
            this.smartSerialPort3.ReadTimeout = 300;
            this.smartSerialPort3.ReceiveDetect = SmartSerialPort.RECEIVEDETECTTYPE.QUEUE;
            this.smartSerialPort3.ReceiveFrameDebugMode = false;
            this.smartSerialPort3.RS485SoftwareDetection = false;
            this.smartSerialPort3.STXCode = ((byte)(2));
            this.smartSerialPort3.TailErrorCodeOffset = 0;
            this.smartSerialPort3.OnReadQueueEvent += new SmartSerialPort.ReceiveDataHandler(this.smartSerialPort3_OnReadQueueEvent);
            // 
            // smartThread
            // 
            this.smartThread.Priority = ThreadPriority.Normal;
            this.smartThread.UIThreadFunction += new SmartThread.UIThreadHandler(this.smartThread_UIThreadFunction);
            // 
            // smartTCPMultiServer
            // 
            this.smartTCPMultiServer.MaxClient = 1;
            this.smartTCPMultiServer.MaxReceiveBufferSize = 1000;
            this.smartTCPMultiServer.Port = 502;
            this.smartTCPMultiServer.ReceiveTimeout = 3000;
            this.smartTCPMultiServer.OnClientAdd += new SmartTCPMultiServer.ClientAddHandler(this.smartTCPMultiServer_OnClientAdd);
            this.smartTCPMultiServer.OnReceiveHandler += new SmartTCPMultiServer.ReceiveHandler(this.smartTCPMultiServer_OnReceiveHandler);
            // 
            // smartModbusSlave1
            // 
            this.smartModbusSlave1.Buad_Rate = SmartModbusSlave.BUADRATE.BR9600;
            this.smartModbusSlave1.Parity = Parity.None;
            this.smartModbusSlave1.PortNo = SmartModbusSlave.COMPORTNO.COM1;
            this.smartModbusSlave1.ProtocolType = SmartModbusSlave.PROTOCOL.RTU;
            this.smartModbusSlave1.SlaveAddress = 1;
            this.smartModbusSlave1.StopBits = StopBits.One;
            this.smartModbusSlave1.OnReadHoldingRegisters += new SmartModbusSlave.ReadHoldingRegisterHandler(this.smartModbusSlave1_OnReadHoldingRegisters);
            // 
            // smartModbusSlave3
            // 
            this.smartModbusSlave3.Buad_Rate = SmartModbusSlave.BUADRATE.BR9600;
            this.smartModbusSlave3.Parity = Parity.None;
            this.smartModbusSlave3.PortNo = SmartModbusSlave.COMPORTNO.COM3;
            this.smartModbusSlave3.ProtocolType = SmartModbusSlave.PROTOCOL.RTU;
            this.smartModbusSlave3.SlaveAddress = 1;
            this.smartModbusSlave3.StopBits = StopBits.One;
            this.smartModbusSlave3.OnReadHoldingRegisters += new SmartModbusSlave.ReadHoldingRegisterHandler(this.smartModbusSlave3_OnReadHoldingRegisters);
            // 
            // smartModbusSlave4
            // 
            this.smartModbusSlave4.Buad_Rate = SmartModbusSlave.BUADRATE.BR9600;
            this.smartModbusSlave4.Parity = Parity.None;
            this.smartModbusSlave4.PortNo = SmartModbusSlave.COMPORTNO.COM4;
            this.smartModbusSlave4.ProtocolType = SmartModbusSlave.PROTOCOL.RTU;
            this.smartModbusSlave4.SlaveAddress = 1;
            this.smartModbusSlave4.StopBits = StopBits.One;
            this.smartModbusSlave4.OnReadHoldingRegisters += new SmartModbusSlave.ReadHoldingRegisterHandler(this.smartModbusSlave4_OnReadHoldingRegisters);
            // 
            // smartFileCheckLog
            // 
            this.smartFileCheckLog.FilePathName = null;
            // 
            // timeOut
            // 
            this.timeOut.Tick += new EventHandler(this.timeOut_Tick);
            // 
            // smartTimerUpdate
            // 
            this.smartTimerUpdate.EndTime = 100000000000L;
            this.smartTimerUpdate.Interval = 5000;
            this.smartTimerUpdate.IntervalSeries = null;
            this.smartTimerUpdate.NowMillisecond = 0L;
            this.smartTimerUpdate.StartTime = 0L;
            this.smartTimerUpdate.Tick += new EventHandler(this.smartTimerUpdate_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.smartForm);
            this.Name = "FormMain";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.smartForm)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets every runtime field to its starting value and builds the fixed-size collections. It
        /// also creates and migrates the SD card folders, so it touches the file system on every
        /// call.
        /// </summary>
        private void DefaultSetting1()
        {
            this.IsCommunicationLogOpen = false;
            this.IsErrorLogOpen = false;
            this.CommunicationCheckCount = 0;
            this.IsBootingComplete = false;
            this.BufferSmartUart = 1000000;
            this.ContinuousNGCount = 0;
            this.ProductCount = 1000;
            this.IsBuzzerOnDataSend = false;
            this.IsLampOnDataSend = false;
            this.HMCOM1_Step = 0;
            this.HMCOM3_Step = 0;
            this.HMCOM4_Step = 0;
            this.HMEthernet_Step = 0;
            
            this.CountingOutput1Count = 0;
            this.CountingOutput2Count = 0;

            this.FlagThreadMessage1 = false;
            this.IsCurrentKeyKorean = false;
            this.OverloadWeight = 700;
            this.CurrentOPT2COM1 = new SerialOPT2();
            this.CurrentOPT2COM3 = new SerialOPT2();
            this.CurrentOPT2COM4 = new SerialOPT2();
            this.CurrentOPT2Ethernet = new SerialOPT2();

            this.IsMACSARetransmissionCOM1 = false;
            this.IsMACSARetransmissionCOM3 = false;
            this.IsMACSARetransmissionCOM4 = false;
            this.IsMACSARetransmissionEthernet = false;

            this.QueueCOM1 = new Queue<object>();
            this.QueueCOM3 = new Queue<object>();
            this.QueueCOM4 = new Queue<object>();
            this.QueueEthernet = new Queue<object>();

            this.ColorLogOff = Color.Red;
            this.ColorLogOn = Color.Lime;

            // Relative roots; for example, "SD Card\\" + "DataBackup\\" gives "SD
            // Card\\DataBackup\\".
            this.PathFlashDiskFolder = "Flash Disk\\";
            this.PathLaunchFolder = "SD Card\\";
            this.PathFlashDiskSystemFile1Folder = this.PathFlashDiskFolder + "SystemFile1\\";
            this.PathFlashDiskSystemFile2Folder = this.PathFlashDiskFolder + "SystemFile2\\";
            this.PathSDCardSystemFileFolder = this.PathLaunchFolder + "SystemFile\\";
            this.PathSDCardSystemFile1Folder = this.PathLaunchFolder + "SystemFile1\\";
            this.PathSDCardSystemFile2Folder = this.PathLaunchFolder + "SystemFile2\\";
            this.PathDataBackupFolder = this.PathLaunchFolder + "DataBackup\\";
            this.PathSDCardSystemFileBackupFolder = this.PathLaunchFolder + "SystemFileBackup\\";
            this.PathSDCardRemoveFileFolder = this.PathLaunchFolder + "RemoveFile\\";

            this.CollectionIOTest_InputData = new Collection<string>();
            this.CollectionIOTest_InputData.Clear();
            for (int i = 0; i < 8; i++)
                this.CollectionIOTest_InputData.Add("0");

            this.CollectionIOTestGraphData = new Collection<string>();
            this.CollectionIOTestGraphData.Clear();
            for (int i = 0; i < 500; i++)
                this.CollectionIOTestGraphData.Add("0");

            this.CollectionGraphData = new Collection<int>();
            this.CollectionGraphData.Clear();
            for (int i = 0; i < 300; i++)
                this.CollectionGraphData.Add(0);
 
            this.SystemConfig1 = new SystemConfigurationItem1();
            this.SystemConfig2 = new SystemConfigurationItem2();
            this.CurrentCalibrationItem = new CalibrationItem();
            this.CurrentFeedbackItem = new FeedbackItem();

            this.CurrentSystemStatus = new SystemStatus();
            this.CurrentSystemParameter1 = new SystemParameter1();
            this.CurrentSystemParameter2 = new SystemParameter2();
            this.CurrentSystemParameter3 = new SystemParameter3();
            this.CurrentSystemParameter4 = new SystemParameter4();
            this.SystemInfo2 = new SystemInformation2();
            this.SystemInfo3 = new SystemInformation3();
            this.CurrentUser = new User();
            this.CurrentUserGroup = new UserGroup();

            this.CollectionBufferWeightData = new Collection<DataBackupOPT1>();

            this.UpdateForMain = new UpdateForMainBoard();

            this.CollectionProductItem = new Collection<ProductItem>();
            this.CollectionJudgmentItem = new Collection<JudgmentSetItem>();
            this.CollectionWeightData = new Collection<WeightData>();
            this.CurrentJudgmentResult = new JudgmentResult();
            // Fills all three per-product collections to ProductCount entries, so the Current*
            // properties can index any product number from 1 to 1000.
            for (int i = 0; i < this.ProductCount; i++)
            {
                this.CollectionProductItem.Add(new ProductItem());
                this.CollectionJudgmentItem.Add(new JudgmentSetItem());
                this.CollectionWeightData.Add(new WeightData());
            }

            DirectoryInfo DirectoryInfoSDCarSystemFile = new DirectoryInfo(this.PathSDCardSystemFileFolder);
            DirectoryInfo DirectoryInfoSDCarSystemFile1 = new DirectoryInfo(this.PathSDCardSystemFile1Folder);
            DirectoryInfo DirectoryInfoSDCarSystemFile2 = new DirectoryInfo(this.PathSDCardSystemFile2Folder);

            // One-time split: when SystemFile1 does not exist yet, every file in SystemFile except
            // the three named .int files moves into it. Because the folder has just been created,
            // no move can collide with an existing name.
            if (!DirectoryInfoSDCarSystemFile1.Exists)
            {
                DirectoryInfoSDCarSystemFile1.Create();

                if (DirectoryInfoSDCarSystemFile.Exists)
                {
                    FileInfo[] fiSystemFile = DirectoryInfoSDCarSystemFile.GetFiles();
                    foreach (FileInfo Fileitem in fiSystemFile)
                    {
                        if ((Fileitem.Name != "ProductItem.int") && (Fileitem.Name != "JudgmentSetItem.int") && (Fileitem.Name != "counterItem.int"))
                        {
                            Fileitem.MoveTo(this.PathSDCardSystemFile1Folder + Fileitem.Name);
                        }
                    }
                }
            }
            // The complementary move: the three named .int files go to SystemFile2. Once both
            // folders exist, later runs skip both blocks.
            if (!DirectoryInfoSDCarSystemFile2.Exists)
            {
                DirectoryInfoSDCarSystemFile2.Create();

                if (DirectoryInfoSDCarSystemFile.Exists)
                {
                    FileInfo[] fiSystemFile = DirectoryInfoSDCarSystemFile.GetFiles();
                    foreach (FileInfo Fileitem in fiSystemFile)
                    {
                        if ((Fileitem.Name == "ProductItem.int") || (Fileitem.Name == "JudgmentSetItem.int") || (Fileitem.Name == "counterItem.int"))
                        {
                            Fileitem.MoveTo(this.PathSDCardSystemFile2Folder + Fileitem.Name);
                        }
                    }
                }
            }

            // Removes the source folder only when it holds no files, so a partial migration leaves
            // it in place.
            if (DirectoryInfoSDCarSystemFile.Exists)
            {
                FileInfo[] fiSystemFile = DirectoryInfoSDCarSystemFile.GetFiles();
                if (fiSystemFile.Length == 0) DirectoryInfoSDCarSystemFile.Delete();
            }

            // Ensures the backup folder exists for later writes.
            if (!System.IO.Directory.Exists(this.PathDataBackupFolder)) System.IO.Directory.CreateDirectory(this.PathDataBackupFolder);
        }
        /// <summary>
        /// Applies settings that depend on the loaded SystemConfig1 and SystemConfig2, so it has to
        /// run after those hold real values.
        /// </summary>
        private void DefaultSetting2()
        {
            if (this.SystemConfig1.IsBarcodeEnable)
            {
                this.CurrentBarcode = new Barcode(this.CollectionProductItem, this.ProductCount);

                // Products 1 and 2 (indices 0 and 1) are reserved for the NoRead and NoMatch
                // barcode results. Each is rewritten and saved only when its name or lot number
                // differs, so a normal boot writes nothing.
                if ((this.CollectionProductItem[0].Name != BarcodeStatus.NoRead.ToString()) || (this.CollectionProductItem[0].LotNo != BarcodeStatus.NoRead.ToString()))
                {
                    this.CollectionProductItem[0].Name = BarcodeStatus.NoRead.ToString();
                    this.CollectionProductItem[0].LotNo = BarcodeStatus.NoRead.ToString();
                    this.SaveProductFile(this.CollectionProductItem[0], 0);
                }
                if ((this.CollectionProductItem[1].Name != BarcodeStatus.NoMatch.ToString()) || (this.CollectionProductItem[1].LotNo != BarcodeStatus.NoMatch.ToString()))
                {
                    this.CollectionProductItem[1].Name = BarcodeStatus.NoMatch.ToString();
                    this.CollectionProductItem[1].LotNo = BarcodeStatus.NoMatch.ToString();
                    this.SaveProductFile(this.CollectionProductItem[1], 1);
                }

                // COM3 is closed before its framing and baud rate change, then reopened with
                // STX/ETX framing at 9600 for the barcode reader.
                if (this.smartSerialPort3.IsOpen) this.smartSerialPort3.Close();
                this.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.STXANDETX);
                this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.BR9600;
                this.smartSerialPort3.Open();
            }

            // Mode 1 runs as a server, mode 2 as a client; any other value leaves the Ethernet
            // side untouched.
            if (this.SystemConfig2.EthernetOperationMode == 1)
            {
                try
                {
                    if (String.Compare(smartConfigs.IPSettings.DeviceIP, "0.0.0.0") != 0)
                        this.EthernetServerStart();
                }
                catch
                {
                }
            }
            else if (this.SystemConfig2.EthernetOperationMode == 2)
            {
                // In client mode, any existing connection is dropped here.
                EthernetClientDisconnect();
            }
        }
        /// <summary>
        /// Both child forms receive this form as their owner, and smartForm.MainForm is set before
        /// they are added to smartForm.
        /// </summary>
        private void CreateForm()
        {
            // 자식 폼 설정..
            this.ChildFormMainDisplay = new FormMainDisplay(this);
            this.ChildFormMenu = new FormMenu(this);

            smartForm.MainForm = this;
            smartForm.AddChildForm(this.ChildFormMainDisplay);
            smartForm.AddChildForm(this.ChildFormMenu);
        }

        /// <summary>
        /// bValue chooses whether the continuous-buzzer enable or disable command goes to the main
        /// board. IsBuzzerOnDataSend simply mirrors flagValue.
        /// </summary>
        public void OnExternalInputBuzzerSignal(bool bValue, bool flagValue)
        {
            if (bValue) this.TransferData(CommunicationCommand.BuzzerOnContinuousEnable, CommunicationID.MainBoard);
            else this.TransferData(CommunicationCommand.BuzzerOnContinuousDisable, CommunicationID.MainBoard);
            if (flagValue) this.IsBuzzerOnDataSend = true; else this.IsBuzzerOnDataSend = false;
        }
        /// <summary>
        /// Same pattern for the lamp: bValue picks the enable or disable command, and flagValue is
        /// stored in IsLampOnDataSend.
        /// </summary>
        public void OnExternalInputLampSignal(bool bValue, bool flagValue)
        {
            if (bValue) this.TransferData(CommunicationCommand.LampOnContinuousEnable, CommunicationID.MainBoard);
            else this.TransferData(CommunicationCommand.LampOnContinuousDisable, CommunicationID.MainBoard);
            if (flagValue) this.IsLampOnDataSend = true; else this.IsLampOnDataSend = false;
        }
    }
}
