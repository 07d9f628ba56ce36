/*
 * Connects this form to a remote TCP server as a client, sends weighing data to it, runs a local
 * multi-client TCP server, resets the two counting-output counters, appends weighing records to
 * dated backup files, and creates, saves and loads binary system configuration records through
 * smartFileIO. The receive thread and the EthernetWeightData overloads share IsEthernetThreadStop,
 * IsEthernetTransferData and EthernetTransferData. A payload sent while there is no connection is
 * parked in those fields, and the receive thread sends it after it connects. Status and send calls
 * made on the worker thread are passed to the form's thread with Control.Invoke. The configuration
 * methods first set smartFileIO.FilePathName and call Open, then create, write or read record 0,
 * then Close.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using SmartX;
using TALDARIA.CenterMenus;
using TALDARIA.DialogForms;
using ITC81DB_ImageDll;

namespace TALDARIA.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Runs as a blocking loop on a worker thread. It connects, reports the status, sends any
        /// parked payload, then shows each line the server sends until the server closes the
        /// connection or an exception occurs. IsEthernetThreadStop is false only between a
        /// successful connect and the finally block. EthernetWeightData reads that flag to choose
        /// between sending at once and asking for a connection.
        /// </summary>
        private void EthernetClientReceiveThread()
        {
            #region EthernetClient 폴링쓰레드
            // The port text is converted before the try block, so the catch and finally below
            // cover only what follows.
            int Port = Convert.ToInt32(SystemConfig2.EthernetPort);

            try
            {
                DelegateTextStatusOut(">Now Connecting..");
                // The TcpClient constructor resolves the host and connects synchronously. This
                // line blocks until the connection is made, or it throws and the catch reports
                // ">Connect Fail !".
                EthernetTcpClient = new TcpClient(SystemConfig2.EthernetAddress, Port);
                EthernetNetStream = EthernetTcpClient.GetStream();
                // Reader and writer wrap the same network stream. The writer is the one the
                // EthernetSendMessage overloads use, whichever thread calls them.
                EthernetStmReader = new StreamReader(EthernetNetStream);
                EthernetStmWriter = new StreamWriter(EthernetNetStream);

                DelegateUISeverStatus(true);
                DelegateTextStatusOut(">Connected Server");

                // The flag is cleared only after the connect succeeds. From here on,
                // EthernetWeightData sends directly instead of parking the payload.
                IsEthernetThreadStop = false;

                // EthernetWeightData sets this flag when a connection was missing. The flag is
                // cleared before dispatch, so a payload of any type other than the three tested
                // here is dropped without being sent. For example, a parked string "12.3" goes to
                // DelegateTransferData(string) and is written as one line on the form's thread.
                if (IsEthernetTransferData == true)
                {
                    IsEthernetTransferData = false;

                    Type t = EthernetTransferData.GetType();
                    if (t == typeof(System.String))
                        DelegateTransferData((string)EthernetTransferData);
                    else if (t == typeof(System.Byte[]))
                        DelegateTransferData((byte[])EthernetTransferData);
                    else if (t == typeof(System.Byte))
                        DelegateTransferData((byte)EthernetTransferData);
                }

                // ReadLine blocks, so if another thread sets IsEthernetThreadStop to true, the
                // loop only notices after the next line arrives or the socket closes.
                while (IsEthernetThreadStop == false)
                {
                    string str = EthernetStmReader.ReadLine();
                    // ReadLine returns null when the server closes its side of the connection.
                    // That is the normal way out of this loop.
                    if (str == null)
                    {
                        DelegateTextStatusOut(">Server Out");
                        IsEthernetThreadStop = true;
                        break;
                    }
                    DelegateTextStatusOut(str);
                }
            }
            catch
            {
                // Any exception lands here with the same message: a failed connect, a read error
                // after the socket drops, or a failure in the first send. The finally block still
                // runs.
                DelegateTextStatusOut(">Connect Fail !");
            }
            finally
            {
                // Runs on every path out of the method. Setting the flag back to true sends the
                // next EthernetWeightData call through the connect path again.
                IsEthernetThreadStop = true;
                DelegateUISeverStatus(false);
                DelegateTextStatusOut(">Disconnected Server");

                // Each object is checked for null because on a first attempt the constructor may
                // throw before the later fields are assigned.
                if (EthernetStmReader != null)
                    EthernetStmReader.Close();
                if ( EthernetStmWriter != null)
                    EthernetStmWriter.Close();
                if (EthernetNetStream != null)
                    EthernetNetStream.Close();
                if (EthernetTcpClient != null)
                    EthernetTcpClient.Close();
            }
            #endregion
        }

        private void UIServerStatus(bool status)
        {
            ChildFormMainDisplay.UpdateEthernetStatusDisplay(status);
        }
        /// <summary>
        /// Control.Invoke is synchronous, so the worker thread waits until the display update has
        /// run on the form's thread. When called from the form's thread itself, the delegate runs
        /// directly.
        /// </summary>
        private void DelegateUISeverStatus(bool status)
        {
            UIServerStatusCallback d = delegate(bool g)
            {
                UIServerStatus(g);
            };
            this.Invoke(d, status);
        }

        /// <summary>
        /// If the Ethernet configuration menu has not been created, the message is discarded.
        /// </summary>
        private void TextStatusOut(string value)
        {
            if (ChildFormMenu.CenterConfiEthernet != null)
                ChildFormMenu.CenterConfiEthernet.UpdateEthernetStatusDisplay(value);
        }
        private void DelegateTextStatusOut(string value)
        {
            TextStatusCallback d = delegate(string g)
            {
                TextStatusOut(g);
            };
            this.Invoke(d, value);
        }

        /// <summary>
        /// Lets the receive thread send the parked payload on the form's thread. Each overload
        /// matches the runtime type the receive thread tests for.
        /// </summary>
        private void DelegateTransferData(string data)
        {
            TransferDataCollbaack d = delegate(string g)
            {
                EthernetSendMessage(g);
            };
            this.Invoke(d, data);
        }

        /// <summary>
        /// The array is captured by the anonymous method rather than passed as an Invoke argument.
        /// The same array object is written, not a copy.
        /// </summary>
        private void DelegateTransferData(byte[] data)
        {
            MethodInvoker d = delegate { EthernetSendMessage(data); };
            this.Invoke(d);
        }

        private void DelegateTransferData(byte data)
        {
            MethodInvoker d = delegate { EthernetSendMessage(data); };
            this.Invoke(d);
        }

        /// <summary>
        /// WriteLine appends the writer's NewLine sequence, and Flush pushes the buffered text onto
        /// the network. On failure, only the status display changes. The stream objects are closed
        /// by the receive thread's finally block, not here.
        /// </summary>
        public void EthernetSendMessage(string msg)
        {
            try
            {
                EthernetStmWriter.WriteLine(msg);
                EthernetStmWriter.Flush();
            }
            catch
            {
                DelegateUISeverStatus(false);
                DelegateTextStatusOut("> Disconnect");
            }
        }

        public void EthernetSendMessage(byte[] msg)
        {
            try
            {
                // Any text already buffered in the writer is flushed first, so it reaches the
                // server before these raw bytes and the order is kept.
                EthernetStmWriter.Flush();
                // Writing to BaseStream bypasses the writer's encoding and adds no line ending, so
                // the bytes go out exactly as given. A null array throws inside the try and is
                // reported as a disconnect.
                EthernetStmWriter.BaseStream.Write(msg, 0, msg.Length);
                EthernetStmWriter.BaseStream.Flush();
            }
            catch
            {
                DelegateUISeverStatus(false);
                DelegateTextStatusOut("> Disconnect");
            }
        }

        public void EthernetSendMessage(byte msg)
        {
            try
            {
                // Overload resolution picks TextWriter.WriteLine(int) for a byte. The value goes
                // out as decimal text plus a newline, not as one raw byte; for example, 65 is sent
                // as the two characters "65".
                EthernetStmWriter.WriteLine(msg);
                EthernetStmWriter.Flush();
            }
            catch
            {
                DelegateUISeverStatus(false);
                DelegateTextStatusOut("> Disconnect");
            }
        }

        #region ETHERNET TRANSFER DATA
        public void EthernetWeightData(string strTemp)
        {
            // The payload is stored before the connection check so that the receive thread can
            // send it once a connection started here succeeds; sent at once, it is no longer pending.
            IsEthernetTransferData = true;
            EthernetTransferData = strTemp;

            // True means no live connection. The payload stays parked in EthernetTransferData
            // until the receive thread connects and sends it.
            if (IsEthernetThreadStop == true)
            {
                EthernetClientConnect();
            }
            else
            {
                IsEthernetTransferData = false;
                EthernetSendMessage((string)EthernetTransferData);
            }
        }

        /// <summary>
        /// Follows the same park-then-connect-or-send flow as the string overload. The array is
        /// kept by reference, so any change the caller makes to it before the receive thread sends
        /// it is what goes out.
        /// </summary>
        public void EthernetWeightData(byte[] bytes)
        {
            IsEthernetTransferData = true;
            EthernetTransferData = bytes;

            if (IsEthernetThreadStop == true)
            {
                EthernetClientConnect();
            }
            else
            {
                IsEthernetTransferData = false;
                EthernetSendMessage((byte[])EthernetTransferData);
            }
        }

        /// <summary>
        /// The byte is boxed into the shared object field. The receive thread's GetType test then
        /// sees System.Byte and picks the byte overload.
        /// </summary>
        public void EthernetWeightData(byte temp)
        {
            IsEthernetTransferData = true;
            EthernetTransferData = temp;

            if (IsEthernetThreadStop == true)
            {
                EthernetClientConnect();
            }
            else
            {
                IsEthernetTransferData = false;
                EthernetSendMessage((byte)EthernetTransferData);
            }
        }
        #endregion

        public void EthernetServerStart()
        {
            // The IsStart check makes a repeated call do nothing. The port is read from
            // SystemConfig2 only at start, so a new local port takes effect only after a stop and
            // a fresh start.
            if (smartTCPMultiServer.IsStart == false)
            {
                ChildFormMenu.CenterConfiEthernet.DisplayLabelLocalPort(false);
                smartTCPMultiServer.Port = SystemConfig2.EthernetLocalPort;
                smartTCPMultiServer.Start();
            }
        }

        public void EthernetServerStop()
        {
            // Does nothing when the server is not running. The label call mirrors the one in
            // EthernetServerStart with the opposite argument.
            if (smartTCPMultiServer.IsStart == true)
            {
                ChildFormMenu.CenterConfiEthernet.DisplayLabelLocalPort(true);
                smartTCPMultiServer.Stop();
            }
        }
        /// <summary>
        /// Both overloads address the client only by its strID, so a CLIENTSINFOS value with a
        /// matching ID is enough.
        /// </summary>
        public void EthernetServerSendMessage(SmartTCPMultiServer.CLIENTSINFOS client, string msg)
        {
            smartTCPMultiServer.SendStringASCIIID( client.strID, msg );
        }
        public void EthernetServerSendMessage(SmartTCPMultiServer.CLIENTSINFOS client, byte[] bytes)
        {
            smartTCPMultiServer.SendByteByClientID(client.strID, bytes);
        }

        #region CLEAR ALARM
        /// <summary>
        /// A value of 1 resets counter 1 and a value of 2 resets counter 2. Any other value, such
        /// as 0 or 3, resets both. Both screens are then refreshed with the current values of both
        /// counters, so a counter that was not reset keeps its count on display.
        /// </summary>
        public void ClearAlarm(int clearAlarm)
        {
            if (clearAlarm == 1) CountingOutput1Count = 0;
            else if (clearAlarm == 2) CountingOutput2Count = 0;
            else
            {
                CountingOutput1Count = 0;
                CountingOutput2Count = 0;
            }

            ChildFormMainDisplay.MainDisplayWeightBigScreen.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);
            ChildFormMainDisplay.MainDisplayWeightSmall.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);
        }
        #endregion

        /// <summary>
        /// Removes backup files more than 180 days old from the backup folder, and creates the
        /// folder if it is missing. Any exception is swallowed, so a failure here never stops the
        /// backup that calls it.
        /// </summary>
        private void RemoveUsbBackupFile()
        {
            bool isLibrary = false;
            try
            {
                // The cutoff is the date 180 days back in yyyyMMdd form plus ".csv". Backup names
                // start with the same eight-digit date, so a file from an earlier day differs
                // within those digits, compares lower and is deleted. Later days compare higher
                // and stay.
                var caldate = DateTime.Now.AddDays(-180).ToString("yyyyMMdd") + ".csv";

                DirectoryInfo di = new DirectoryInfo(PathDataBackupFolder);
                isLibrary = di.Exists;
                if (isLibrary == false)
                {
                    di.Create();
                }
                FileInfo[] filesInfo = di.GetFiles();
                foreach (FileInfo file in filesInfo)
                {
                    // Only names beginning with "20", a date in the years starting 20, are
                    // considered. Other files in the folder are never touched.
                    if (file.Name.StartsWith("20"))
                    {
                        if (file.Name.CompareTo(caldate) < 0)
                        {
                            file.Delete();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends one weighing record to a file named by today's date, the USB ID and the current
        /// product name. For example, UsbID "7", product "A1" and extension 0 give
        /// &lt;folder&gt;yyyyMMdd_7_A1.csv. Pruning runs first on every call. The header row is
        /// written only when the file did not exist.
        /// </summary>
        private void DataBackup0(WeightData item)
        {
            bool isLibrary = false;
            bool isFolder = false;
            string strFileToBackUp = "";
            string strFileExtn = "";
            StreamWriter backupStream;
            DateTime fileTime = DateTime.Now;

            RemoveUsbBackupFile();

            // A value of 0 selects ".csv" and any other value selects ".txt". The content is
            // comma-separated either way.
            if (SystemConfig2.FileNameExtension == 0)
            {
                strFileExtn = ".csv";
            }
            else
            {
                strFileExtn = ".txt";
            }

            strFileToBackUp = string.Format("{0}{1:yyyyMMdd}_{2}_{3}{4}", PathDataBackupFolder, System.DateTime.Now, SystemConfig1.UsbID, CurrentProductItem.Name, strFileExtn);
            
            DirectoryInfo di = new DirectoryInfo(PathDataBackupFolder);
            isFolder = di.Exists;
            if (isFolder == false)
            {
                di.Create();
            }
            FileInfo fi = new FileInfo(strFileToBackUp);
            
            #region GRID
            // Existence must be read before the StreamWriter below is created, because opening in
            // append mode creates the file. Checked afterwards, the header would never be written.
            isLibrary = fi.Exists;
            // Opens in append mode with UTF-8. StreamWriter writes the encoding preamble only when
            // the stream starts at position zero, so only a newly created file gets it.
            backupStream = new StreamWriter(strFileToBackUp, true, Encoding.UTF8);

            if (isLibrary == false)
            {
                backupStream.Write("Date"); backupStream.Write(",");
                backupStream.Write("Time"); backupStream.Write(",");
                backupStream.Write("P_No"); backupStream.Write(",");
                backupStream.Write("Name"); backupStream.Write(",");
                backupStream.Write("Lot"); backupStream.Write(",");
                backupStream.Write("UnderRange"); backupStream.Write(",");
                backupStream.Write("PassRange"); backupStream.Write(",");
                backupStream.Write("OverRange"); backupStream.Write(",");
                backupStream.Write("TareRange"); backupStream.Write(",");
                backupStream.Write("Weight"); backupStream.Write(",");
                backupStream.Write("Grade");
                backupStream.WriteLine();
            }

            backupStream.Write(String.Format("{0:yyyy-MM-dd}", fileTime)); backupStream.Write(",");
            backupStream.Write(String.Format("{0:HH:mm:ss}", fileTime)); backupStream.Write(",");
            backupStream.Write(CurrentProductItem.Number); backupStream.Write(",");
            backupStream.Write(CurrentProductItem.Name); backupStream.Write(",");
            backupStream.Write(CurrentProductItem.LotNo); backupStream.Write(",");
            backupStream.Write(Helper.StringToDecimalPlaces(CurrentProductItem.UnderRange, SystemConfig1.DecimalPlaces)); backupStream.Write(",");
            backupStream.Write(Helper.StringToDecimalPlaces(CurrentProductItem.PassRange, SystemConfig1.DecimalPlaces)); backupStream.Write(",");
            backupStream.Write(Helper.StringToDecimalPlaces(CurrentProductItem.OverRange, SystemConfig1.DecimalPlaces)); backupStream.Write(",");
            backupStream.Write(Helper.StringToDecimalPlaces(CurrentProductItem.TareRange, SystemConfig1.DecimalPlaces)); backupStream.Write(",");

            // An exact match with the OverloadWeight sentinel writes "O.L" in place of a number.
            // Any other weight is formatted with the configured decimal places.
            if (item.Weight == OverloadWeight)
                backupStream.Write("O.L");
            else
                backupStream.Write(Helper.DoubleToString(item.Weight, SystemConfig1.DecimalPlaces));

            backupStream.Write(",");
            backupStream.Write(item.JudgmentStatus);
            backupStream.WriteLine();
            backupStream.Close();
            #endregion
        }

        /// <summary>
        /// Uses the same pruning, extension choice and file naming as DataBackup0, so both write to
        /// the same daily file for a given product. Here the columns come from the strings already
        /// in DataBackupOPT1, in a different order, with their own header.
        /// </summary>
        private void DataBackup1(DataBackupOPT1 item)
        {
            bool isLibrary = false;
            bool isFolder = false;
            string strFileToBackUp = "";
            string strFileExtn = "";
            StreamWriter backupStream;
            DateTime fileTime = DateTime.Now;

            RemoveUsbBackupFile();

            if (SystemConfig2.FileNameExtension == 0)
            {
                strFileExtn = ".csv";
            }
            else
            {
                strFileExtn = ".txt";
            }

            strFileToBackUp = string.Format("{0}{1:yyyyMMdd}_{2}_{3}{4}", PathDataBackupFolder, System.DateTime.Now, SystemConfig1.UsbID, CurrentProductItem.Name, strFileExtn);
            
            DirectoryInfo di = new DirectoryInfo(PathDataBackupFolder);
            isFolder = di.Exists;
            if (isFolder == false)
            {
                di.Create();
            }
            FileInfo fi = new FileInfo(strFileToBackUp);
            
            #region GRID
            isLibrary = fi.Exists;
            backupStream = new StreamWriter(strFileToBackUp, true, Encoding.UTF8);

            if (isLibrary == false)
            {
                backupStream.Write("Name"); backupStream.Write(",");
                backupStream.Write("LOT"); backupStream.Write(",");
                backupStream.Write("OverRange"); backupStream.Write(",");
                backupStream.Write("UnderRange"); backupStream.Write(",");
                backupStream.Write("Weight"); backupStream.Write(",");
                backupStream.Write("Date"); backupStream.Write(",");
                backupStream.Write("Time"); backupStream.Write(",");
                backupStream.Write("Pass Count"); backupStream.Write(",");
                backupStream.Write("Grade"); backupStream.Write(",");
                backupStream.Write("Status");
                backupStream.WriteLine();
            }

            backupStream.Write(item.Name); backupStream.Write(",");
            backupStream.Write(item.Lot); backupStream.Write(",");
            backupStream.Write(item.OverRange); backupStream.Write(",");
            backupStream.Write(item.UnderRange); backupStream.Write(",");
            // Weight is held as text, so it is parsed only to compare with OverloadWeight. When it
            // does not match, the original text is written unchanged, keeping its formatting.
            if (double.Parse(item.Weight) == OverloadWeight)
                backupStream.Write("O.L");
            else
                backupStream.Write(item.Weight);
            backupStream.Write(",");
            backupStream.Write(item.Date); backupStream.Write(",");
            backupStream.Write(item.Time); backupStream.Write(",");
            backupStream.Write(item.PassCount); backupStream.Write(",");
            backupStream.Write(item.Grade); backupStream.Write(",");
            backupStream.Write(item.Status);
            backupStream.WriteLine();
            backupStream.Close();
            #endregion
        }

        /// <summary>
        /// Resets SystemConfig1 in memory to its defaults, then writes them as record 0 into the
        /// file smartFileIO has open. It neither opens nor closes the file; its callers in this
        /// file open system.cfg first.
        /// </summary>
        private void CreateSystemConfigurationFile1()
        {
            SystemConfig1.Initialization();

            StructSystemConfigurationItem1 outParam;

            outParam.IsDataBackup = SystemConfig1.IsDataBackup;
            outParam.IsLogin = SystemConfig1.IsLogin;
            outParam.EquipmentID = SystemConfig1.EquipmentID;
            outParam.DecimalPlaces = SystemConfig1.DecimalPlaces;
            outParam.ProductNumber = SystemConfig1.ProductNumber;
            outParam.UsbID = SystemConfig1.UsbID;
            // The struct's Serial1, Serial2 and Serial3 fields hold COM1, COM3 and COM4
            // respectively. Save and Load use the same mapping, and all three must stay in step.
            outParam.Serial1BaudRate = SystemConfig1.SerialCOM1BaudRate;
            outParam.Serial1Mode = SystemConfig1.SerialCOM1Mode;
            outParam.Serial2BaudRate = SystemConfig1.SerialCOM3BaudRate;
            outParam.Serial2Mode = SystemConfig1.SerialCOM3Mode;
            outParam.Serial3BaudRate = SystemConfig1.SerialCOM4BaudRate;
            outParam.Serial3Mode = SystemConfig1.SerialCOM4Mode;
            outParam.SerialNumber = SystemConfig1.SerialNumber;
            outParam.Language = SystemConfig1.Language;
            outParam.Unit = SystemConfig1.Unit;
            // The Dummy fields always get fixed values, not configuration data.
            outParam.DummyBool1 = false;
            outParam.IsExternalInputLamp = SystemConfig1.IsExternalInputLamp;
            outParam.IsExternalInputBuzzer = SystemConfig1.IsExternalInputBuzzer;
            outParam.IsPrintPerProductEnable = SystemConfig1.IsPrintPerProductEnable;
            outParam.IsBarcodeEnable = SystemConfig1.IsBarcodeEnable;
            outParam.TransmissionDelayTimeCOM1 = SystemConfig1.TransmissionDelayTimeCOM1;
            outParam.TransmissionDelayTimeCOM3 = SystemConfig1.TransmissionDelayTimeCOM3;
            outParam.TransmissionDelayTimeCOM4 = SystemConfig1.TransmissionDelayTimeCOM4;
            outParam.StatisticsPrintFormat = SystemConfig1.StatisticsPrintFormat;
            outParam.DatabackupFormat = SystemConfig1.DatabackupFormat;
            outParam.DummyString1 = "0";
            outParam.UserDefineCOM1 = SystemConfig1.UserDefineCOM1;
            outParam.UserDefineCOM3 = SystemConfig1.UserDefineCOM3;
            outParam.UserDefineCOM4 = SystemConfig1.UserDefineCOM4;
            outParam.DummyString5 = "0";

            smartFileIO.WriteStructure(outParam, 0);
        }

        /// <summary>
        /// Writes the given settings as record 0 of system.cfg. If the file is missing,
        /// CreateSystemConfigurationFile1 first writes defaults and also resets SystemConfig1 in
        /// memory to its defaults. Only the file is then overwritten from item.
        /// </summary>
        public void SaveSystemConfigurationFile1(SystemConfigurationItem1 item)
        {
            string strTempPath = "";
            bool isLibrary = false;

            strTempPath = PathSDCardSystemFile1Folder + @"system.cfg";

            smartFileIO.FilePathName = strTempPath;

            StructSystemConfigurationItem1 outParam;

            FileInfo fi = new FileInfo(strTempPath);
            // Existence is checked before Open, so the test reflects the file as it was before
            // this call.
            isLibrary = fi.Exists;

            // Both branches open the file the same way. The only difference is the extra defaults
            // record written when the file was missing.
            if (isLibrary == true)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemConfigurationFile1();
            }

            outParam.IsDataBackup = item.IsDataBackup;
            outParam.IsLogin = item.IsLogin;
            outParam.EquipmentID = item.EquipmentID;
            outParam.DecimalPlaces = item.DecimalPlaces;
            outParam.ProductNumber = item.ProductNumber;
            outParam.UsbID = item.UsbID;
            outParam.Serial1BaudRate = item.SerialCOM1BaudRate;
            outParam.Serial1Mode = item.SerialCOM1Mode;
            outParam.Serial2BaudRate = item.SerialCOM3BaudRate;
            outParam.Serial2Mode = item.SerialCOM3Mode;
            outParam.Serial3BaudRate = item.SerialCOM4BaudRate;
            outParam.Serial3Mode = item.SerialCOM4Mode;
            outParam.SerialNumber = item.SerialNumber;
            outParam.Language = item.Language;
            outParam.Unit = item.Unit;
            outParam.DummyBool1 = false;
            outParam.IsExternalInputLamp = item.IsExternalInputLamp;
            outParam.IsExternalInputBuzzer = item.IsExternalInputBuzzer;
            outParam.IsPrintPerProductEnable = item.IsPrintPerProductEnable;
            outParam.IsBarcodeEnable = item.IsBarcodeEnable;
            outParam.TransmissionDelayTimeCOM1 = item.TransmissionDelayTimeCOM1;
            outParam.TransmissionDelayTimeCOM3 = item.TransmissionDelayTimeCOM3;
            outParam.TransmissionDelayTimeCOM4 = item.TransmissionDelayTimeCOM4;
            outParam.StatisticsPrintFormat = item.StatisticsPrintFormat;
            outParam.DatabackupFormat = item.DatabackupFormat;
            outParam.DummyString1 = "0";
            outParam.UserDefineCOM1 = item.UserDefineCOM1;
            outParam.UserDefineCOM3 = item.UserDefineCOM3;
            outParam.UserDefineCOM4 = item.UserDefineCOM4;
            outParam.DummyString5 = "0";

            smartFileIO.WriteStructure(outParam, 0);

            smartFileIO.Close();
        }

        /// <summary>
        /// Reads record 0 of system.cfg into SystemConfig1. A missing file is first created with
        /// defaults, so a first run loads those defaults.
        /// </summary>
        public void LoadSystemConfigurationFile1()
        {
            string strTempPath = "";
            string strFileName = "";
            bool isLibrary = false;

            strTempPath = PathSDCardSystemFile1Folder + @"system.cfg";

            smartFileIO.FilePathName = strTempPath;

            StructSystemConfigurationItem1 inParam;

            FileInfo fi = new FileInfo(strTempPath);
            isLibrary = fi.Exists;

            if (isLibrary == true)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateSystemConfigurationFile1();
            }

            try
            {
                // The unboxing cast requires ReadStructure to return this exact struct type. Any
                // other result throws inside the try, and the catch handles it.
                inParam = (StructSystemConfigurationItem1)smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem1));

                // Every field copied back here must match the field written in
                // SaveSystemConfigurationFile1, including the Serial1/2/3 to COM1/3/4 mapping.
                SystemConfig1.IsDataBackup  = inParam.IsDataBackup;
                SystemConfig1.IsLogin = inParam.IsLogin;
                SystemConfig1.IsBarcodeEnable = inParam.IsBarcodeEnable;
                SystemConfig1.IsPrintPerProductEnable = inParam.IsPrintPerProductEnable;
                SystemConfig1.IsExternalInputBuzzer = inParam.IsExternalInputBuzzer;
                SystemConfig1.IsExternalInputLamp = inParam.IsExternalInputLamp;
                SystemConfig1.EquipmentID   = inParam.EquipmentID;
                SystemConfig1.DecimalPlaces = inParam.DecimalPlaces;
                SystemConfig1.ProductNumber = inParam.ProductNumber;
                SystemConfig1.UsbID = inParam.UsbID;
                SystemConfig1.SerialCOM1BaudRate = inParam.Serial1BaudRate;
                SystemConfig1.SerialCOM1Mode = inParam.Serial1Mode;
                SystemConfig1.SerialCOM3BaudRate = inParam.Serial2BaudRate;
                SystemConfig1.SerialCOM3Mode = inParam.Serial2Mode;
                SystemConfig1.SerialCOM4BaudRate = inParam.Serial3BaudRate;
                SystemConfig1.SerialCOM4Mode = inParam.Serial3Mode;
                SystemConfig1.DatabackupFormat = inParam.DatabackupFormat;
                SystemConfig1.TransmissionDelayTimeCOM1 = inParam.TransmissionDelayTimeCOM1;
                SystemConfig1.TransmissionDelayTimeCOM3 = inParam.TransmissionDelayTimeCOM3;
                SystemConfig1.TransmissionDelayTimeCOM4 = inParam.TransmissionDelayTimeCOM4;
                SystemConfig1.StatisticsPrintFormat = inParam.StatisticsPrintFormat;
                SystemConfig1.SerialNumber = inParam.SerialNumber;
                SystemConfig1.Language = inParam.Language;
                SystemConfig1.Unit = inParam.Unit;
                SystemConfig1.UserDefineCOM1 = inParam.UserDefineCOM1;
                SystemConfig1.UserDefineCOM3 = inParam.UserDefineCOM3;
                SystemConfig1.UserDefineCOM4 = inParam.UserDefineCOM4;                
            }
            catch
            {
                // If the read or the cast throws, no field of SystemConfig1 is assigned from the
                // file. The earlier values stay, and message dialog 17 is shown in the configured
                // language.
                DialogFormMessage dialog = new DialogFormMessage(17, SystemConfig1.Language);
                dialog.ShowDialog();

                smartFileIO.Close();
            }
            
            smartFileIO.Close();
        }


        /// <summary>
        /// Does for SystemConfig2 what CreateSystemConfigurationFile1 does for SystemConfig1. It
        /// resets SystemConfig2 to its defaults and writes them as record 0 into whichever file
        /// smartFileIO currently has open, without opening or closing it.
        /// </summary>
        private void CreateSystemConfigurationFile2()
        {
            SystemConfig2.Initialization();

            StructSystemConfigurationItem2 outParam;

            // The counting-output settings are stored under the struct's Alarm1 and Alarm2 field
            // names. Any code that reads this record back has to map them in reverse.
            outParam.Alarm1Mode = SystemConfig2.CountingOutput1Mode;
            outParam.Alarm1Number = SystemConfig2.CountingOutput1Number;
            outParam.IsAlarm1Continuous = SystemConfig2.IsCountingOutput1Continuous;
            outParam.IsAlarm1ConveyorStop = SystemConfig2.IsCountingOutput1ConveyorStop;
            outParam.IsAlarm1BuzzerOn = SystemConfig2.IsCountingOutput1BuzzerOn;
            outParam.IsAlarm1ExternalOutput = SystemConfig2.IsCountingOutput1ExternalOutput;
            outParam.Alarm2Mode = SystemConfig2.CountingOutput2Mode;
            outParam.Alarm2Number = SystemConfig2.CountingOutput2Number;
            outParam.IsAlarm2Continuous = SystemConfig2.IsCountingOutput2Continuous;
            outParam.IsAlarm2ConveyorStop = SystemConfig2.IsCountingOutput2ConveyorStop;
            outParam.IsAlarm2BuzzerOn = SystemConfig2.IsCountingOutput2BuzzerOn;
            outParam.IsAlarm2ExternalOutput = SystemConfig2.IsCountingOutput2ExternalOutput;
            outParam.DummyBool1 = false;
            outParam.IsCommunicationOption = SystemConfig2.IsCommunicationOption;
            outParam.IsBypassOnce = SystemConfig2.IsBypassOnce;
            outParam.IsBypassDirectionPass = SystemConfig2.IsBypassDirectionPass;
            outParam.IsDraviriaBlankToNoneCOM4 = SystemConfig2.IsDraviriaBlankToNoneCOM4;
            outParam.IsDraviriaBlankToNoneCOM3 = SystemConfig2.IsDraviriaBlankToNoneCOM3;
            outParam.IsDraviriaBlankToNoneCOM1 = SystemConfig2.IsDraviriaBlankToNoneCOM1;
            outParam.IsMarkoprintTodaytDatePrintEthernet = SystemConfig2.IsMarkoprintTodaytDatePrintEthernet;
            outParam.IsMarkoprintDatePrintEthernet = SystemConfig2.IsMarkoprintDatePrintEthernet;
            outParam.IsGroup1UsingRandomMode = SystemConfig2.IsGroup1UsingRandomMode;
            outParam.IsGroup2UsingRandomMode = SystemConfig2.IsGroup2UsingRandomMode;
            outParam.IsGroup3UsingRandomMode = SystemConfig2.IsGroup3UsingRandomMode;
            outParam.IsGroup4UsingRandomMode = SystemConfig2.IsGroup4UsingRandomMode;
            outParam.IsGroup5UsingRandomMode = SystemConfig2.IsGroup5UsingRandomMode;
            outParam.IsMarkoprintTodaytDatePrintCOM4 = SystemConfig2.IsMarkoprintTodaytDatePrintCOM4;
            outParam.IsMarkoprintDatePrintCOM4 = SystemConfig2.IsMarkoprintDatePrintCOM4;
            outParam.IsMarkoprintTodaytDatePrintCOM3 = SystemConfig2.IsMarkoprintTodaytDatePrintCOM3;
            outParam.IsMarkoprintDatePrintCOM3 = SystemConfig2.IsMarkoprintDatePrintCOM3;
            outParam.IsMarkoprintTodaytDatePrintCOM1 = SystemConfig2.IsMarkoprintTodaytDatePrintCOM1;
            outParam.IsMarkoprintDatePrintCOM1 = SystemConfig2.IsMarkoprintDatePrintCOM1;
            // The DummyInt and, further down, the DummyString fields always get the fixed values 0
            // and "0", not configuration data.
            outParam.DummyInt1 = (int)0;
            outParam.DummyInt2 = (int)0;
            outParam.DummyInt3 = (int)0;
            outParam.DummyInt4 = (int)0;
            outParam.DummyInt5 = (int)0;
            outParam.DummyInt6 = (int)0;
            outParam.DummyInt7 = (int)0;
            outParam.DummyInt8 = (int)0;
            outParam.DummyInt9 = (int)0;
            outParam.DummyInt10 = (int)0;
            outParam.ModbusRTUSelectFunction = SystemConfig2.ModbusRTUSelectFunction;
            outParam.ModbusRTUSlaveIDCOM1 = SystemConfig2.ModbusRTUSlaveIDCOM1;
            outParam.ModbusRTUSlaveIDCOM3 = SystemConfig2.ModbusRTUSlaveIDCOM3;
            outParam.ModbusRTUSlaveIDCOM4 = SystemConfig2.ModbusRTUSlaveIDCOM4;
            outParam.Barcode = SystemConfig2.Barcode;
            // Stores the local server port, along with EthernetPort and EthernetAddress below.
            // EthernetServerStart and the receive thread read these from SystemConfig2.
            outParam.EthernetLocalPort = SystemConfig2.EthernetLocalPort;
            outParam.SortingPointLength = SystemConfig2.SortingPointLength;
            outParam.ConveyorLength = SystemConfig2.ConveyorLength;
            outParam.MarkoprintLineNumberEthernet = SystemConfig2.MarkoprintLineNumberEthernet;
            outParam.DraviriaRoomNumberEthernet = SystemConfig2.DraviriaRoomNumberEthernet;
            outParam.EthernetPort = SystemConfig2.EthernetPort;
            outParam.EthernetCommMode = SystemConfig2.EthernetCommMode;
            outParam.EthernetOperationMode = SystemConfig2.EthernetOperationMode;
            outParam.FileNameExtension = SystemConfig2.FileNameExtension;
            outParam.MarkoprintLineNumberCOM4 = SystemConfig2.MarkoprintLineNumberCOM4;
            outParam.DraviriaRoomNumberCOM4 = SystemConfig2.DraviriaRoomNumberCOM4;
            outParam.MarkoprintLineNumberCOM3 = SystemConfig2.MarkoprintLineNumberCOM3;
            outParam.DraviriaRoomNumberCOM3 = SystemConfig2.DraviriaRoomNumberCOM3;
            outParam.MarkoprintLineNumberCOM1 = SystemConfig2.MarkoprintLineNumberCOM1;
            outParam.DraviriaRoomNumberCOM1 = SystemConfig2.DraviriaRoomNumberCOM1;
            outParam.DummyString1 = "0";
            outParam.DummyString2 = "0";
            outParam.DummyString3 = "0";
            outParam.DummyString4 = "0";
            outParam.DummyString5 = "0";
            outParam.DummyString6 = "0";
            outParam.DummyString7 = "0";
            outParam.DummyString8 = "0";
            outParam.DummyString9 = "0";
            outParam.DummyString10 = "0";
            outParam.MarkoprintDateSettingEthernet = SystemConfig2.MarkoprintDateSettingEthernet;
            outParam.EthernetAddress = SystemConfig2.EthernetAddress;
            outParam.MarkoprintDateSettingCOM4 = SystemConfig2.MarkoprintDateSettingCOM4;
            outParam.MarkoprintDateSettingCOM3 = SystemConfig2.MarkoprintDateSettingCOM3;
            outParam.MarkoprintDateSettingCOM1 = SystemConfig2.MarkoprintDateSettingCOM1;

            smartFileIO.WriteStructure(outParam, 0);
        }
    }
}
