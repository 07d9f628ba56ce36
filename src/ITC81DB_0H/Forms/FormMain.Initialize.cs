/*
 * Builds and prepares the main form. InitializeComponent creates the SmartX serial ports, Modbus
 * slaves, TCP server, thread and timers, sets them up and wires their events; the constructor runs
 * it and then starts a loading splash. DefaultSetting1 resets runtime state and folder paths,
 * allocates the configuration objects and the per-product collections, and splits the SD card's
 * SystemFile folder into SystemFile1 and SystemFile2. DefaultSetting2 reads SystemConfig1,
 * SystemConfig2 and product slots 0 and 1, so it needs DefaultSetting1 to have run first.
 * CreateForm builds the two child forms and registers them with smartForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain
    {
        /// <summary>
        /// Each port's number matches the COM port it is set to in InitializeComponent, and each
        /// one's OnReadQueueEvent goes to its own handler.
        /// </summary>
        private SmartX.SmartSerialPort smartSerialPort2;
        private SmartX.SmartSerialPort smartSerialPort1;
        private SmartX.SmartSerialPort smartSerialPort4;
        private SmartX.SmartSerialPort smartSerialPort3;

        /// <summary>
        /// COM2 runs at 115200 baud with STX/ETX framing and ReadTimeout -1. COM1, COM3 and COM4
        /// run at 9600 baud, split frames by time and use ReadTimeout 300. COM3 has a 1024-byte
        /// frame buffer, while the others have 2048. Nothing here opens a port. The smartForm setup
        /// is wrapped in BeginInit/EndInit, and the form layout in SuspendLayout/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smartForm = new SmartX.SmartForm();
            this.smartFileIO = new SmartX.SmartFile();
            this.smartFileCommunicationLog = new SmartX.SmartFile();
            this.smartFileDataBackup = new SmartX.SmartFile();
            this.smartConfigs = new SmartX.SmartConfigs();
            this.smartSerialPort2 = new SmartX.SmartSerialPort();
            this.smartSerialPort1 = new SmartX.SmartSerialPort();
            this.smartSerialPort4 = new SmartX.SmartSerialPort();
            this.smartSerialPort3 = new SmartX.SmartSerialPort();
            this.smartThread = new SmartX.SmartThread(this.components);
            this.smartTCPMultiServer = new SmartX.SmartTCPMultiServer();
            this.smartModbusSlave1 = new SmartX.SmartModbusSlave();
            this.smartModbusSlave3 = new SmartX.SmartModbusSlave();
            this.smartModbusSlave4 = new SmartX.SmartModbusSlave();
            this.smartFileCheckLog = new SmartX.SmartFile();
            this.timeOut = new System.Windows.Forms.Timer();
            this.smartTimerUpdate = new SmartX.SmartTimer(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.smartForm)).BeginInit();
            this.SuspendLayout();
            // 
            // smartForm
            // 
            this.smartForm.CenterLocation = false;
            this.smartForm.LCDDirection = SmartX.SmartForm.LCDDIRECTIONS.PORTRAIT;
            this.smartForm.LCDSize = SmartX.SmartForm.LCDRESOLUTION.W800xH600;
            this.smartForm.Location = new System.Drawing.Point(0, 0);
            this.smartForm.MainForm = null;
            this.smartForm.Mode = SmartX.SmartForm.RUNMODE.ACTIVE;
            this.smartForm.MouseCursor = SmartX.SmartForm.OnOff.ON;
            this.smartForm.Name = "smartForm";
            this.smartForm.Size = new System.Drawing.Size(800, 600);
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
            this.smartSerialPort2.Baud_Rate = SmartX.SmartSerialPort.BAUDRATE.BAUDRATES_115200;
            this.smartSerialPort2.ErrorCheckCodeType = SmartX.SmartSerialPort.ERRORCHECKCODETYPES.WORD;
            this.smartSerialPort2.ErrorCheckMode = SmartX.SmartSerialPort.ERRORCHECK.NoCheck;
            this.smartSerialPort2.ErrorCode_Location = SmartX.SmartSerialPort.ERRORCODELOCATION.HEAD;
            this.smartSerialPort2.ETXCode = ((byte)(3));
            this.smartSerialPort2.ETXCodes = null;
            this.smartSerialPort2.FrameBufferSize = ((uint)(2048));
            this.smartSerialPort2.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.STXandETX;
            this.smartSerialPort2.HeadErrorCodeOffset = 0;
            this.smartSerialPort2.PortNo = SmartX.SmartSerialPort.COMPORTNO.COM2;
            this.smartSerialPort2.ReadTimeout = -1;
            this.smartSerialPort2.ReceiveDetect = SmartX.SmartSerialPort.RECEIVEDETECTTYPE.BYTE;
            this.smartSerialPort2.ReceiveFrameDebugMode = false;
            this.smartSerialPort2.RS485SoftwareDetection = false;
            this.smartSerialPort2.STXCode = ((byte)(2));
            this.smartSerialPort2.STXCodes = null;
            this.smartSerialPort2.TailErrorCodeOffset = 0;
            this.smartSerialPort2.OnReadQueueEvent += new SmartX.SmartSerialPort.ReceiveDataHandler(this.smartSerialPort2_OnReadQueueEvent);
            // 
            // smartSerialPort1
            // 
            this.smartSerialPort1.Baud_Rate = SmartX.SmartSerialPort.BAUDRATE.BAUDRATES_9600;
            this.smartSerialPort1.ErrorCheckCodeType = SmartX.SmartSerialPort.ERRORCHECKCODETYPES.WORD;
            this.smartSerialPort1.ErrorCheckMode = SmartX.SmartSerialPort.ERRORCHECK.NoCheck;
            this.smartSerialPort1.ErrorCode_Location = SmartX.SmartSerialPort.ERRORCODELOCATION.HEAD;
            this.smartSerialPort1.ETXCode = ((byte)(3));
            this.smartSerialPort1.ETXCodes = null;
            this.smartSerialPort1.FrameBufferSize = ((uint)(2048));
            this.smartSerialPort1.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.Time;
            this.smartSerialPort1.HeadErrorCodeOffset = 0;
            this.smartSerialPort1.PortNo = SmartX.SmartSerialPort.COMPORTNO.COM1;
            this.smartSerialPort1.ReadTimeout = 300;
            this.smartSerialPort1.ReceiveDetect = SmartX.SmartSerialPort.RECEIVEDETECTTYPE.BYTE;
            this.smartSerialPort1.ReceiveFrameDebugMode = false;
            this.smartSerialPort1.RS485SoftwareDetection = false;
            this.smartSerialPort1.STXCode = ((byte)(2));
            this.smartSerialPort1.STXCodes = null;
            this.smartSerialPort1.TailErrorCodeOffset = 0;
            this.smartSerialPort1.OnReadQueueEvent += new SmartX.SmartSerialPort.ReceiveDataHandler(this.smartSerialPort1_OnReadQueueEvent);
            // 
            // smartSerialPort4
            // 
            this.smartSerialPort4.Baud_Rate = SmartX.SmartSerialPort.BAUDRATE.BAUDRATES_9600;
            this.smartSerialPort4.ErrorCheckCodeType = SmartX.SmartSerialPort.ERRORCHECKCODETYPES.WORD;
            this.smartSerialPort4.ErrorCheckMode = SmartX.SmartSerialPort.ERRORCHECK.NoCheck;
            this.smartSerialPort4.ErrorCode_Location = SmartX.SmartSerialPort.ERRORCODELOCATION.HEAD;
            this.smartSerialPort4.ETXCode = ((byte)(3));
            this.smartSerialPort4.ETXCodes = null;
            this.smartSerialPort4.FrameBufferSize = ((uint)(2048));
            this.smartSerialPort4.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.Time;
            this.smartSerialPort4.HeadErrorCodeOffset = 0;
            this.smartSerialPort4.PortNo = SmartX.SmartSerialPort.COMPORTNO.COM4;
            this.smartSerialPort4.ReadTimeout = 300;
            this.smartSerialPort4.ReceiveDetect = SmartX.SmartSerialPort.RECEIVEDETECTTYPE.BYTE;
            this.smartSerialPort4.ReceiveFrameDebugMode = false;
            this.smartSerialPort4.RS485SoftwareDetection = false;
            this.smartSerialPort4.STXCode = ((byte)(2));
            this.smartSerialPort4.STXCodes = null;
            this.smartSerialPort4.TailErrorCodeOffset = 0;
            this.smartSerialPort4.OnReadQueueEvent += new SmartX.SmartSerialPort.ReceiveDataHandler(this.smartSerialPort4_OnReadQueueEvent);
            // 
            // smartSerialPort3
            // 
            this.smartSerialPort3.Baud_Rate = SmartX.SmartSerialPort.BAUDRATE.BAUDRATES_9600;
            this.smartSerialPort3.ErrorCheckCodeType = SmartX.SmartSerialPort.ERRORCHECKCODETYPES.WORD;
            this.smartSerialPort3.ErrorCheckMode = SmartX.SmartSerialPort.ERRORCHECK.NoCheck;
            this.smartSerialPort3.ErrorCode_Location = SmartX.SmartSerialPort.ERRORCODELOCATION.HEAD;
            this.smartSerialPort3.ETXCode = ((byte)(3));
            this.smartSerialPort3.ETXCodes = null;
            this.smartSerialPort3.FrameBufferSize = ((uint)(1024));
            this.smartSerialPort3.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.Time;
            this.smartSerialPort3.HeadErrorCodeOffset = 0;
            this.smartSerialPort3.PortNo = SmartX.SmartSerialPort.COMPORTNO.COM3;
            this.smartSerialPort3.ReadTimeout = 300;
            this.smartSerialPort3.ReceiveDetect = SmartX.SmartSerialPort.RECEIVEDETECTTYPE.BYTE;
            this.smartSerialPort3.ReceiveFrameDebugMode = false;
            this.smartSerialPort3.RS485SoftwareDetection = false;
            this.smartSerialPort3.STXCode = ((byte)(2));
            this.smartSerialPort3.STXCodes = null;
            this.smartSerialPort3.TailErrorCodeOffset = 0;
            this.smartSerialPort3.OnReadQueueEvent += new SmartX.SmartSerialPort.ReceiveDataHandler(this.smartSerialPort3_OnReadQueueEvent);

            // 
            // smartThread
            // 
            this.smartThread.Priority = System.Threading.ThreadPriority.Normal;
            this.smartThread.UIThreadFunction += new SmartX.SmartThread.UIThreadHandler(this.smartThread_UIThreadFunction);
            // 
            // smartTCPMultiServer
            // 
            this.smartTCPMultiServer.MaxClient = 1;
            this.smartTCPMultiServer.MaxReceiveBufferSize = 1000;
            this.smartTCPMultiServer.Port = 502;
            this.smartTCPMultiServer.ReceiveTimeout = 3000;
            this.smartTCPMultiServer.OnClientAdd += new SmartX.SmartTCPMultiServer.ClientAddHandler(this.smartTCPMultiServer_OnClientAdd);
            this.smartTCPMultiServer.OnReceiveHandler += new SmartX.SmartTCPMultiServer.ReceiveHandler(this.smartTCPMultiServer_OnReceiveHandler);

            // 
            // smartModbusSlave1
            // 
            this.smartModbusSlave1.Buad_Rate = SmartX.SmartModbusSlave.BUADRATE.BUADRATE_9600;
            this.smartModbusSlave1.Parity = System.IO.Ports.Parity.None;
            this.smartModbusSlave1.PortNo = SmartX.SmartModbusSlave.COMPORTNO.COM1;
            this.smartModbusSlave1.ProtocolType = SmartX.SmartModbusSlave.PROTOCOL.Modbus_RTU;
            this.smartModbusSlave1.SlaveAddress = 1;
            this.smartModbusSlave1.StopBits = System.IO.Ports.StopBits.One;
            this.smartModbusSlave1.OnReadHoldingRegisters += new SmartX.SmartModbusSlave.ReadHoldingRegisterHandler(this.smartModbusSlave1_OnReadHoldingRegisters);
            // 
            // smartModbusSlave3
            // 
            this.smartModbusSlave3.Buad_Rate = SmartX.SmartModbusSlave.BUADRATE.BUADRATE_9600;
            this.smartModbusSlave3.Parity = System.IO.Ports.Parity.None;
            this.smartModbusSlave3.PortNo = SmartX.SmartModbusSlave.COMPORTNO.COM3;
            this.smartModbusSlave3.ProtocolType = SmartX.SmartModbusSlave.PROTOCOL.Modbus_RTU;
            this.smartModbusSlave3.SlaveAddress = 1;
            this.smartModbusSlave3.StopBits = System.IO.Ports.StopBits.One;
            this.smartModbusSlave3.OnReadHoldingRegisters += new SmartX.SmartModbusSlave.ReadHoldingRegisterHandler(this.smartModbusSlave3_OnReadHoldingRegisters);
            // 
            // smartModbusSlave4
            // 
            this.smartModbusSlave4.Buad_Rate = SmartX.SmartModbusSlave.BUADRATE.BUADRATE_9600;
            this.smartModbusSlave4.Parity = System.IO.Ports.Parity.None;
            this.smartModbusSlave4.PortNo = SmartX.SmartModbusSlave.COMPORTNO.COM4;
            this.smartModbusSlave4.ProtocolType = SmartX.SmartModbusSlave.PROTOCOL.Modbus_RTU;
            this.smartModbusSlave4.SlaveAddress = 1;
            this.smartModbusSlave4.StopBits = System.IO.Ports.StopBits.One;
            this.smartModbusSlave4.OnReadHoldingRegisters += new SmartX.SmartModbusSlave.ReadHoldingRegisterHandler(this.smartModbusSlave4_OnReadHoldingRegisters);

            // 
            // smartFileCheckLog
            // 
            this.smartFileCheckLog.FilePathName = null;
            // 
            // timeOut
            // 
            this.timeOut.Tick += new System.EventHandler(this.timeOut_Tick);
            // 
            // smartTimerUpdate
            // 
            this.smartTimerUpdate.EndTime = 100000000000L;
            this.smartTimerUpdate.Interval = 5000;
            this.smartTimerUpdate.IntervalSeries = null;
            this.smartTimerUpdate.NowMillisecond = 0L;
            this.smartTimerUpdate.StartTime = 0L;
            this.smartTimerUpdate.Tick += new System.EventHandler(this.smartTimerUpdate_Tick);

            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.smartForm);
            this.Name = "FormMain";
            this.Text = "Form1";

            ((System.ComponentModel.ISupportInitialize)(this.smartForm)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent has to run first so that every component field exists. The splash is
        /// still running when the constructor returns.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            SmartSplashProgramLoad = new SmartX.SmartSplash();
            SmartSplashProgramLoad.CenterPosition = true;
            SmartSplashProgramLoad.AnimationInterval = 100;//FixedValue1
            SmartSplashProgramLoad.LoadingImagePathname = "SmartLoading3";
            SmartSplashProgramLoad.Start();
        }

        #region CoordinatedVariable(SystemRuntime)

        /// <summary>
        /// Until this method runs, SystemConfig1 and the product collections are null, so the
        /// Current* properties and DefaultSetting2 cannot be used before it. Running it again
        /// replaces the queues, the collections and all runtime state.
        /// </summary>
        private void DefaultSetting1()
        {
            //var
            IsCommunicationLogOpen = false;
            IsErrorLogOpen = false;
            CommunicationCheckCount = 0;
            IsBootingComplete = false;
            BufferSmartUart = 1000000;
            ContinuousNGCount = 0;
            // This value must be set before the loop further down that sizes the product
            // collections.
            ProductCount = 1000;
            IsBuzzerOnDataSend = false;
            IsLampOnDataSend = false;


            #region 핸들링매니저(구현부)
            // Each per-channel step counter starts at 0.
            HMCOM1_Step = 0; //CheckPoint_1
            HMCOM3_Step = 0; //CheckPoint_1
            HMCOM4_Step = 0; //CheckPoint_1
            HMEthernet_Step = 0; //CheckPoint_1
            #endregion

            CountingOutput1Count = 0;
            CountingOutput2Count = 0;
            FlagThreadMessage1 = false;
            IsCurrentKeyKorean = false;
            OverloadWeight = 700;


            #region 통신정의(CommunicationArea1)
            // New objects, so anything a channel held from an earlier run is discarded.
            CurrentOPT2COM1 = new SerialOPT2();
            CurrentOPT2COM3 = new SerialOPT2();
            CurrentOPT2COM4 = new SerialOPT2();
            CurrentOPT2Ethernet = new SerialOPT2();
            IsMACSARetransmissionCOM1 = false;
            IsMACSARetransmissionCOM3 = false;
            IsMACSARetransmissionCOM4 = false;
            IsMACSARetransmissionEthernet = false;

            // Fresh empty queues. Any items still queued on a channel are lost at this point.
            QueueCOM1 = new Queue<object>();
            QueueCOM3 = new Queue<object>();
            QueueCOM4 = new Queue<object>();
            QueueEthernet = new Queue<object>();
            #endregion

            #region 로그관련(CommunicationArea2)
            ColorLogOff = Color.Red;
            ColorLogOn = Color.Lime;
            #endregion

            // The folders are separated with '/', which Windows takes as well: under Mono a '\' is
            // part of a file name, so the files did not land in the folders the screens list.
            //FlashDisk
            PathFlashDiskFolder = @"Flash Disk/";
            //SDCard
            PathLaunchFolder = @"SD Card/";
            //FlashDisk
            PathFlashDiskSystemFile1Folder = PathFlashDiskFolder + @"SystemFile1/"; //RemoteMonitoring
            // Paths are relative and built by concatenation. For example, "Flash Disk/" +
            // "SystemFile2/" gives "Flash Disk/SystemFile2/", which resolves against the process's
            // current directory.
            PathFlashDiskSystemFile2Folder = PathFlashDiskFolder + @"SystemFile2/"; //RemoteData
            //SDCard
            PathSDCardSystemFileFolder = PathLaunchFolder + @"SystemFile/"; //RemoteMonitoring / RemoteData
            //SDCard
            PathSDCardSystemFile1Folder = PathLaunchFolder + @"SystemFile1/"; //RemoteMonitoring
            // "SD Card/" + "SystemFile2/" gives "SD Card/SystemFile2/".
            PathSDCardSystemFile2Folder = PathLaunchFolder + @"SystemFile2/"; //RemoteData
            //SDCard
            PathDataBackupFolder = PathLaunchFolder + @"DataBackup/"; //Common DataBackup
            PathSDCardSystemFileBackupFolder = PathLaunchFolder + @"SystemFileBackup/"; //Common Backup
            // All three common folders sit under PathLaunchFolder.
            PathSDCardRemoveFileFolder = PathLaunchFolder + @"RemoveFile/"; //Common RemoveFile

            //Collection
            CollectionIOTest_InputData = new System.Collections.ObjectModel.Collection<string>();
            CollectionIOTest_InputData.Clear();
            // Pre-filled with eight "0" entries, so indices 0 to 7 can be read straight away.
            for (int i = 0; i < 8; i++)
            {
                CollectionIOTest_InputData.Add("0");
            }
            CollectionIOTestGraphData = new System.Collections.ObjectModel.Collection<string>();
            CollectionIOTestGraphData.Clear();
            // Holds 500 "0" entries from the start.
            for (int i = 0; i < 500; i++)
            {
                CollectionIOTestGraphData.Add("0");
            }
            CollectionGraphData = new System.Collections.ObjectModel.Collection<int>();
            CollectionGraphData.Clear();
            // Holds 300 integer zeros from the start.
            for (int i = 0; i < 300; i++)
            {
                CollectionGraphData.Add(0);
            }

            #region Instance
            // Fresh default instances. Their contents stay at the defaults until other code loads
            // or sets them.
            SystemConfig1 = new SystemConfigurationItem1();
            SystemConfig2 = new SystemConfigurationItem2();
            CurrentCalibrationItem = new CalibrationItem();
            CurrentFeedbackItem = new FeedbackItem();
            CurrentSystemStatus = new SystemStatus();
            CurrentSystemParameter1 = new SystemParameter1();
            CurrentSystemParameter2 = new SystemParameter2();
            CurrentSystemParameter3 = new SystemParameter3();
            CurrentSystemParameter4 = new SystemParameter4();
            SystemInfo2 = new SystemInformation2();
            SystemInfo3 = new SystemInformation3();
            CurrentUser = new User();
            CurrentUserGroup = new UserGroupRights();
            CollectionBufferWeightData = new System.Collections.ObjectModel.Collection<DataBackupOPT1>();
            UpdateForMain = new UpdateForMainBoard();
            CollectionProductItem = new System.Collections.ObjectModel.Collection<ProductItem>();
            CollectionJudgmentItem = new System.Collections.ObjectModel.Collection<JudgmentSetItem>();
            CollectionWeightData = new System.Collections.ObjectModel.Collection<WeightData>();
            CurrentJudgmentResult = new JudgmentResult();

            // Adds one entry to each collection per pass, so after 1000 passes the collections run
            // in step. For example, product number 3 is index 2 in all three.
            for (int i = 0; i < ProductCount; i++)
            {
                CollectionProductItem.Add(new ProductItem());
                CollectionJudgmentItem.Add(new JudgmentSetItem());
                CollectionWeightData.Add(new WeightData());
            }
            #region Item Rename
            // Splits the SystemFile folder's contents. ProductItem.int, JudgmentSetItem.int and
            // counterItem.int go to SystemFile2, and every other file goes to SystemFile1. Each
            // move happens only when its target folder is missing at this point. For example, if
            // SystemFile1 already exists, the files meant for it stay where they are.
            DirectoryInfo FolderInfoSystemFile = new DirectoryInfo(PathSDCardSystemFileFolder);
            DirectoryInfo FolderInfoSystemFile1 = new DirectoryInfo(PathSDCardSystemFile1Folder);
            DirectoryInfo FolderInfoSystemFile2 = new DirectoryInfo(PathSDCardSystemFile2Folder);
            if (!FolderInfoSystemFile1.Exists)
            {
                FolderInfoSystemFile1.Create();
                if (FolderInfoSystemFile.Exists)
                {
                    FileInfo[] FileInfos = FolderInfoSystemFile.GetFiles();
                    foreach (FileInfo item in FileInfos)
                    {
                        if (item.Name != "ProductItem.int" && item.Name != "JudgmentSetItem.int" && item.Name != "counterItem.int")
                        {
                            // The new folder was just created and is empty, so MoveTo meets no
                            // existing file with the same name.
                            item.MoveTo(PathSDCardSystemFile1Folder + item.Name);
                        }
                    }
                }
            }
            if (!FolderInfoSystemFile2.Exists)
            {
                FolderInfoSystemFile2.Create();
                if (FolderInfoSystemFile.Exists)
                {
                    FileInfo[] FileInfos = FolderInfoSystemFile.GetFiles();
                    foreach (FileInfo item in FileInfos)
                    {
                        if (item.Name == "ProductItem.int" || item.Name == "JudgmentSetItem.int" || item.Name == "counterItem.int")
                        {
                            item.MoveTo(PathSDCardSystemFile2Folder + item.Name);
                        }
                    }
                }
            }
            // The SystemFile folder is deleted only when GetFiles finds no files left in it, which
            // is the case once both moves have emptied it.
            if (FolderInfoSystemFile.Exists)
            {
                FileInfo[] FileInfos = FolderInfoSystemFile.GetFiles();
                if (FileInfos.Length == 0)
                {
                    FolderInfoSystemFile.Delete();
                }
            }
            #endregion

            #region Folder Create
            // Directory.CreateDirectory also creates "SD Card/" if it does not exist yet.
            if (!Directory.Exists(PathDataBackupFolder))
            {
                Directory.CreateDirectory(PathDataBackupFolder);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// When barcode mode is on, product slots 0 and 1 (product numbers 1 and 2) are given fixed
        /// NoRead and NoMatch names. Each slot is saved only if its name or lot number differs.
        /// COM3 is then switched from the time-based framing set in InitializeComponent to STX/ETX
        /// at 9600 baud.
        /// </summary>
        private void DefaultSetting2()
        {
            if (SystemConfig1.IsBarcodeEnable)
            {
                CurrentBarcode = new Barcode(CollectionProductItem, ProductCount);
                // Uses ||, so a mismatch in either field rewrites and saves both fields.
                if (CollectionProductItem[0].Name != BarcodeStatus.NoRead.ToString() || CollectionProductItem[0].LotNo != BarcodeStatus.NoRead.ToString())
                {
                    CollectionProductItem[0].Name = BarcodeStatus.NoRead.ToString();
                    CollectionProductItem[0].LotNo = BarcodeStatus.NoRead.ToString();
                    SaveProductFile(CollectionProductItem[0], 0);
                }
                if (CollectionProductItem[1].Name != BarcodeStatus.NoMatch.ToString() || CollectionProductItem[1].LotNo != BarcodeStatus.NoMatch.ToString())
                {
                    CollectionProductItem[1].Name = BarcodeStatus.NoMatch.ToString();
                    CollectionProductItem[1].LotNo = BarcodeStatus.NoMatch.ToString();
                    SaveProductFile(CollectionProductItem[1], 1);
                }
                // The port is closed if it is open, then reconfigured and opened again.
                if (smartSerialPort3.IsOpen)
                {
                    smartSerialPort3.Close();
                }
                ChangeBarcodeFrameSeparateType(DataStore.SeparateType.STXANDETX);
                smartSerialPort3.Baud_Rate = SmartX.SmartSerialPort.BAUDRATE.BAUDRATES_9600;//FixedValue1
                smartSerialPort3.Open();
            }

            if (SystemConfig2.EthernetOperationMode == 1)
            {
                try
                {
                    if (string.Compare(smartConfigs.IPSettings.DeviceIP, "0.0.0.0") != 0)
                    {
                        EthernetServerStart();
                    }
                }
                catch
                {
                }
            }
            else if (SystemConfig2.EthernetOperationMode == 2)
            {
                EthernetClientDisconnect();
            }
        }
        #endregion

        /// <summary>
        /// smartForm.MainForm is set to this form before the child forms are added. Each child form
        /// receives this form in its constructor.
        /// </summary>
        private void CreateForm()
        {
            this.ChildFormMainDisplay = new FormMainDisplay(this);
            this.ChildFormMenu = new FormMenu(this);

            this.smartForm.MainForm = this;
            this.smartForm.AddChildForm(this.ChildFormMainDisplay);
            this.smartForm.AddChildForm(this.ChildFormMenu);
        }
    }
}
