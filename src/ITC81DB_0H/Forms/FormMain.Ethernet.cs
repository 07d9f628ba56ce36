/*
 * Configures the barcode serial port's framing, packs the current weighing state into a
 * fixed-offset byte packet, and runs a TCP client link plus wrappers around a multi-client TCP
 * server. The client link keeps one pending item (a string, byte array or single byte) in
 * EthernetTransferData. If the link is up, that item is sent at once. Otherwise the receive thread
 * sends it after it connects, and then echoes each received line to the status display until the
 * server closes. UI updates and sends from that thread go through Invoke so they run on the form's
 * thread. Counter-alarm resetting and pruning of old CSV backups are also kept here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using SmartX;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {




































        public void ChangeBarcodeFrameSeparateType(DataStore.SeparateType type)
        {
            // Close the port first so the framing, timeout and baud settings below are changed
            // while it is closed; it is reopened at the end for every type, even if it was closed
            // before the call.
            if (this.smartSerialPort3.IsOpen)
                this.smartSerialPort3.Close();

            // ETXONLY has no start code, and each frame ends with the two-byte CR LF sequence.
            if (type == DataStore.SeparateType.ETXONLY)
            {
                this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONESTX_ONLYETX;
                this.smartSerialPort3.ETXCodes = new byte[] { (byte)0x0D, (byte)0x0A }; // <CR><LF>
            }
            else if (type == DataStore.SeparateType.STXANDETX)
            {
                // Frames are bracketed by 0x02 at the start and 0x03 at the end.
                this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STXETX;
                this.smartSerialPort3.STXCode = (byte)0x02;
                this.smartSerialPort3.ETXCode = (byte)0x03;
            }
            else if (type == DataStore.SeparateType.NONEFRAME_READTIMEOUT)
            {
                // No start or end code here; the NONESTX_TIMEOUT mode is paired with a ReadTimeout
                // of 300.
                this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONESTX_TIMEOUT;
                this.smartSerialPort3.ReadTimeout = 300;
            }
            else
            {
                // Any type not matched above falls through to STX plus length framing with 0x02 as
                // the start code.
                this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STXLENGTH;
                this.smartSerialPort3.STXCode = (byte)0x02;
            }

            // The baud rate is 9600 for every framing type.
            this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE._9600;
            this.smartSerialPort3.Open();
        }













        public byte[] MakeData()
        {
            // Fields below occupy offsets 0 through 47, so TotalBytes must be at least 48 or the
            // later writes throw IndexOutOfRangeException.
            byte[] buffer = new byte[TotalBytes];
            byte[] SWordArray = new byte[2];
            byte[] SingleArray = new byte[4];
            // The three range strings are parsed with the configured number of decimal places and
            // later sent as 4-byte floats.
            double percentUnder = Helper.StringToWeight(CurrentProductItem.UnderRange, SystemConfig1.DecimalPlaces);
            double percentPass = Helper.StringToWeight(CurrentProductItem.PassRange, SystemConfig1.DecimalPlaces);
            double percentOver = Helper.StringToWeight(CurrentProductItem.OverRange, SystemConfig1.DecimalPlaces);
            int valueAlarm;
            int valueResult; // 0 : 초과, 1 : 정상, 2 : 미달, 3 : 금속검출, 4 : 이중투입, 5 : 부적합
            
            // Only the Start equipment state gives 1; every other state gives 0, which goes out at
            // offsets 46–47.
            if (this.CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
                valueAlarm = 1;
            else
                valueAlarm = 0;

            // Statuses not listed here, including any added later to the enum, are sent as 5.
            switch (this.CurrentWeightData.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Over:
                    valueResult = 0;
                    break;
                case DataStore.JudgmentStatus.Pass:
                    valueResult = 1;
                    break;
                case DataStore.JudgmentStatus.Under:
                    valueResult = 2;
                    break;
                case DataStore.JudgmentStatus.Metal:
                    valueResult = 3;
                    break;
                case DataStore.JudgmentStatus.Double:
                    valueResult = 4;
                    break;
                default:
                    valueResult = 5;
                    break;
            }

            // No : 0 ~ 1 Byte
            SWordArray = FormMain.GetBytes(this.SystemConfig1.EquipmentID);
            // Every field is copied with its element order reversed. For a 2-byte field, buffer[i]
            // = SWordArray[1 - i], so element 1 lands at offset 0 and element 0 at offset 1. Only
            // the first two elements of the array returned by GetBytes are used.
            for (int i = 0; i < 2; i++)
                buffer[i] = SWordArray[1 - i];

            // Product Number : 2 ~ 3 Byte
            SWordArray = FormMain.GetBytes(this.SystemConfig1.ProductNumber);
            for (int i = 0; i < 2; i++)
                buffer[2 + i] = SWordArray[1 - i];

            // Percnet(Under) : 4 ~ 7 Byte
            SingleArray = FormMain.GetBytes((float)percentUnder);
            for (int i = 0; i < 4; i++)
                buffer[4 + i] = SingleArray[3 - i];

            // Percnet(Pass) : 8 ~ 11 Byte
            SingleArray = FormMain.GetBytes((float)percentPass);
            for (int i = 0; i < 4; i++)
                buffer[8 + i] = SingleArray[3 - i];

            // Percnet(Over) : 12 ~ 15 Byte
            SingleArray = FormMain.GetBytes((float)percentOver);
            for (int i = 0; i < 4; i++)
                buffer[12 + i] = SingleArray[3 - i];

            // Under Count : 16 ~ 19 Byte
            SingleArray = FormMain.GetBytes(this.CurrentWeightData.UnderCount);
            for (int i = 0; i < 4; i++)
                buffer[16 + i] = SingleArray[3 - i];

            // Pass Count : 20 ~ 23 Byte
            SingleArray = FormMain.GetBytes(this.CurrentWeightData.PassCount);
            for (int i = 0; i < 4; i++)
                buffer[20 + i] = SingleArray[3 - i];

            // Over Count : 24 ~ 27 Byte
            SingleArray = FormMain.GetBytes(this.CurrentWeightData.OverCount);
            for (int i = 0; i < 4; i++)
                buffer[24 + i] = SingleArray[3 - i];

            // NG Count : 28 ~ 31 Byte
            SingleArray = FormMain.GetBytes(this.CurrentWeightData.OverCount + this.CurrentWeightData.UnderCount);
            // NG is computed here as OverCount + UnderCount. For example, 3 over and 2 under give
            // 5. ExNGCount is not included; it goes separately to offsets 32–35.
            for (int i = 0; i < 4; i++)
                buffer[28 + i] = SingleArray[3 - i];

            // Ex Count : 32 ~ 35 Byte
            SingleArray = FormMain.GetBytes(this.CurrentWeightData.ExNGCount);
            for (int i = 0; i < 4; i++)
                buffer[32 + i] = SingleArray[3 - i];

            // Total Count : 36 ~ 39 Byte
            SingleArray = FormMain.GetBytes(this.CurrentWeightData.TotalCount);
            for (int i = 0; i < 4; i++)
                buffer[36 + i] = SingleArray[3 - i];

            // 결과값 : 40 ~ 41 Byte
            SWordArray = FormMain.GetBytes(valueResult);
            for (int i = 0; i < 2; i++)
                buffer[40 + i] = SWordArray[1 - i];

            // Weight : 42 ~ 45 Byte
            SingleArray = FormMain.GetBytes((float)this.CurrentWeightData.Weight);
            // The weight is narrowed to float, so its precision is limited to single precision on
            // the wire.
            for (int i = 0; i < 4; i++)
                buffer[42 + i] = SingleArray[3 - i];

            // 진행 : 0 : 정지, 1 : 검사
            // 46 ~ 47 Byte
            SWordArray = FormMain.GetBytes(valueAlarm);
            for (int i = 0; i < 2; i++)
                buffer[46 + i] = SWordArray[1 - i];

            // A new array is built on each call, so callers may keep or modify it without
            // affecting later packets.
            return buffer;
        }

        #region Modbus

        #endregion

        #region Modbus

        #endregion

        #region Modbus

        #endregion

        #region Ethernet CLient
        /// <summary>
        /// Tested by EthernetWeightData to choose between connecting and sending directly; the
        /// receive thread clears it after a successful connect and sets it again when it ends.
        /// </summary>
        private bool IsEthernetThreadStop;

        /// <summary>
        /// True while EthernetTransferData still has to be sent by the receive thread after it
        /// connects.
        /// </summary>
        private bool IsEthernetTransferData;

        /// <summary>
        /// Holds a String, byte[] or byte; the receive thread dispatches on its exact runtime type,
        /// so any other type is ignored.
        /// </summary>
        public object EthernetTransferData;

        /// <summary>
        /// The client, stream, reader and writer are created by the receive thread and closed in
        /// its finally block.
        /// </summary>
        private TcpClient EthernetTcpClient;

        private NetworkStream EthernetNetStream;

        private StreamReader EthernetStmReader;

        private StreamWriter EthernetStmWriter;



        private void EthernetClientReceiveThread()
        {
            // This conversion runs before the try, so a non-numeric port setting throws out of the
            // method without the status messages or the cleanup below.
            int port = Convert.ToInt32(this.SystemConfig2.EthernetPort);

            try
            {
                // 1. 서버 주소에 연결.
                DelegateTextStatusOut(">Now Connecting..");
                // This TcpClient constructor connects synchronously; an unreachable server throws
                // straight into the catch.
                EthernetTcpClient = new TcpClient(this.SystemConfig2.EthernetAddress, port);

                // 2. 네트워크 연결 스트림을 얻는다.
                EthernetNetStream = EthernetTcpClient.GetStream();

                // Reader and writer share one network stream, so text sends and raw byte sends go
                // over the same connection.
                EthernetStmReader = new StreamReader(EthernetNetStream);
                EthernetStmWriter = new StreamWriter(EthernetNetStream);

                // Invoke blocks this thread until the form's thread has updated the display.
                DelegateUISeverStatus(true);
                DelegateTextStatusOut(">Connected Server");

                IsEthernetThreadStop = false;

                // The pending item is sent once, right after connecting, and its flag is cleared
                // first so it is not sent again on a later connect.
                if (this.IsEthernetTransferData == true)
                {
                    this.IsEthernetTransferData = false;

                    Type type = this.EthernetTransferData.GetType();

                    if (type == typeof(String))
                        DelegateTransferData((String)this.EthernetTransferData);
                    else if (type == typeof(byte[]))
                        DelegateTransferData((byte[])this.EthernetTransferData);
                    else if (type == typeof(byte))
                        DelegateTransferData((byte)this.EthernetTransferData);
                }

                // ReadLine blocks until a full line arrives, so the loop only ends when the server
                // closes the connection or a read fails.
                while (IsEthernetThreadStop == false)
                {
                    // 수신되는 문자열에 따른 이벤트 리턴
                    String ResponseString = EthernetStmReader.ReadLine();

                    // ReadLine returns null at end of stream, meaning the server closed the
                    // connection; continue re-tests the loop condition, which now exits.
                    if (ResponseString == null)
                    {
                        DelegateTextStatusOut(">Server Out");
                        IsEthernetThreadStop = true;
                        continue;
                    }

                    DelegateTextStatusOut(ResponseString + "");
                }
            }
            catch // 서버에 연결할 수 없거나, 연결이 끊어진 경우..
            {
                // Also reached when a read fails after a successful connect, so "Connect Fail !"
                // is shown for a dropped link as well.
                DelegateTextStatusOut(">Connect Fail !");
            }
            finally
            {
                // Runs on every exit path, so the next EthernetWeightData call sees the stopped
                // flag and starts a new connection; readers and writers are closed before the
                // stream and client.
                IsEthernetThreadStop = true;
                DelegateUISeverStatus(false);
                DelegateTextStatusOut(">Disconnected Server");

                if (EthernetStmReader != null) EthernetStmReader.Close();
                if (EthernetStmWriter != null) EthernetStmWriter.Close();
                if (EthernetNetStream != null) EthernetNetStream.Close();
                if (EthernetTcpClient != null) EthernetTcpClient.Close();
            }
        }

        private void UIServerStatus(Boolean status)
        {
            this.ChildFormMainDisplay.UpdateEthernetStatusDisplay(status);
        }


        private void DelegateUISeverStatus(Boolean status)
        {
            // Invoke is synchronous and needs the form's handle to exist, because it marshals to
            // the thread that owns the form.
            UIServerStatusCallback UIH = new UIServerStatusCallback(UIServerStatus);
            Invoke(UIH, new object[1] { status });
        }

        private void TextStatusOut(String value)
        {
            // Status text is dropped when the Ethernet configuration page has not been created.
            if (this.ChildFormMenu.CenterConfiEthernet != null)
                this.ChildFormMenu.CenterConfiEthernet.UpdateEthernetStatusDisplay(value);
        }


        private void DelegateTextStatusOut(String value)
        {
            TextStatusCallback CH = new TextStatusCallback(this.TextStatusOut);
            Invoke(CH, new object[1] { value });
        }


        /// <summary>
        /// These delegate types match the byte[] and byte overloads of EthernetSendMessage so
        /// Invoke can select the right overload.
        /// </summary>
        private delegate void TransferDataCollbaack2(byte[] data);

        private delegate void TransferDataCollbaack3(byte data);

        private void DelegateTransferData(String data)
        {
            TransferDataCollbaack CH = new TransferDataCollbaack(this.EthernetSendMessage);
            Invoke(CH, new object[1] { data });
        }

        private void DelegateTransferData(byte[] data)
        {
            TransferDataCollbaack2 CH = new TransferDataCollbaack2(this.EthernetSendMessage);
            Invoke(CH, new object[1] { data });
        }

        private void DelegateTransferData(byte data)
        {
            TransferDataCollbaack3 CH = new TransferDataCollbaack3(this.EthernetSendMessage);
            Invoke(CH, new object[1] { data });
        }

        public void EthernetSendMessage(String msg)
        {
            try
            {
                // The line terminator comes from the StreamWriter's NewLine; without Flush the
                // text could stay buffered in the writer.
                this.EthernetStmWriter.WriteLine(msg);
                this.EthernetStmWriter.Flush();
            }
            catch
            {
                // Failures are reported on screen only; IsEthernetThreadStop is not changed here,
                // so reconnecting depends on the receive thread ending.
                DelegateUISeverStatus(false);
                DelegateTextStatusOut("> Disconnect");
            }
        }

        public void EthernetSendMessage(byte[] msg)
        {
            try
            {
                // Flushing first pushes any buffered text ahead of the raw bytes, which are
                // written to the stream directly and bypass the writer.
                this.EthernetStmWriter.Flush();
                this.EthernetNetStream.Write(msg, 0, msg.Length);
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
                // The byte is written as decimal text followed by a newline, so a value of 65 is
                // sent as the characters "65".
                this.EthernetStmWriter.WriteLine(msg);
                this.EthernetStmWriter.Flush();
            }
            catch
            {
                DelegateUISeverStatus(false);
                DelegateTextStatusOut("> Disconnect");
            }
        }

        /// <summary>
        /// The data is stored as pending before connecting. If the link is down, the receive thread
        /// sends it after connecting; otherwise it is sent at once and is no longer pending. Only
        /// the latest pending item is kept.
        /// </summary>
        public void EthernetWeightData(String strTemp)
        {
            this.IsEthernetTransferData = true;
            this.EthernetTransferData = strTemp;

            if (IsEthernetThreadStop == true)
                EthernetClientConnect();
            else
            {
                // The flag is cleared before sending, so a send that fails is not retried on the
                // next connect.
                this.IsEthernetTransferData = false;
                EthernetSendMessage((String)this.EthernetTransferData);
            }
        }

        public void EthernetWeightData(byte[] bytes)
        {
            this.IsEthernetTransferData = true;
            // Same handling as the string overload. The array reference is stored, so a caller's
            // changes before a deferred send change what gets sent.
            this.EthernetTransferData = bytes;

            if (IsEthernetThreadStop == true)
                EthernetClientConnect();
            else
            {
                this.IsEthernetTransferData = false;
                EthernetSendMessage((byte[])this.EthernetTransferData);
            }
        }

        public void EthernetWeightData(byte temp)
        {
            this.IsEthernetTransferData = true;
            // Same handling as the string overload; the byte is boxed into the shared object
            // field.
            this.EthernetTransferData = temp;

            if (IsEthernetThreadStop == true)
                EthernetClientConnect();
            else
            {
                this.IsEthernetTransferData = false;
                EthernetSendMessage((byte)this.EthernetTransferData);
            }
        }
        #endregion

        #region Ethernet Server
        public void EthernetServerStart()
        {
            // Checking IsStart makes repeated start calls harmless; EthernetServerStop applies the
            // same guard in reverse.
            if (!this.smartTCPMultiServer.IsStart)
                this.smartTCPMultiServer.Start();
        }

        public void EthernetServerStop()
        {
            if (this.smartTCPMultiServer.IsStart)
                this.smartTCPMultiServer.Stop();
        }

        public void EthernetServerSendMessage(SmartTCPMultiServer.CLIENTSINFOS client, String msg)
        {
            // Clients are addressed by their strID; the string overload sends ASCII text and the
            // byte[] overload sends raw bytes.
            this.smartTCPMultiServer.SendStringASCIIID(client.strID, msg);
        }

        public void EthernetServerSendMessage(SmartTCPMultiServer.CLIENTSINFOS client, byte[] bytes)
        {
            this.smartTCPMultiServer.SendByteByClientID(client.strID, bytes);
        }
        #endregion

        #region
        public void ClearAlarm(int clearAlarm)
        {
            // 1 clears only counter 1, 2 clears only counter 2, and any other value, such as 0 or
            // 3, clears both.
            if(clearAlarm == 1)
                this.CountingOutput1Count = 0;
            else if (clearAlarm == 2)
                this.CountingOutput2Count = 0;
            else
            {
                this.CountingOutput1Count = 0;
                this.CountingOutput2Count = 0;
            }

            // Both the big and the small weight screens are refreshed so they show the same
            // counter values.
            this.ChildFormMainDisplay.MainDisplayWeightBigScreen.UpdateAlarmLabelDisplay(this.CountingOutput1Count, this.CountingOutput2Count);
            this.ChildFormMainDisplay.MainDisplayWeightSmall.UpdateAlarmLabelDisplay(this.CountingOutput1Count, this.CountingOutput2Count);
        }
        #endregion



        private void RemoveUsbBackupFile()
        {
            bool isUSBExist = false;

            try
            {
                // The cutoff is the date 180 days before now, formatted as yyyyMMdd with ".csv"
                // appended; file names that sort before it are deleted.
                string prevBackup = string.Format("{0:yyyyMMdd}", DateTime.Now.AddDays(-180)) + ".csv";

                DirectoryInfo dir = new DirectoryInfo(this.PathDataBackupFolder);

                isUSBExist = dir.Exists;
                // A missing backup folder is created, and then there are no files to prune.
                if (!isUSBExist) dir.Create();

                FileInfo[] allFiles = dir.GetFiles();

                foreach (FileInfo file in allFiles)
                {
                    // Only names starting with "20" are considered, so other files in the folder
                    // are never deleted.
                    if (file.Name.StartsWith("20"))
                    {
                        // Names are compared as strings, which orders yyyyMMdd names by date; any
                        // exception ends pruning silently in the empty catch, leaving the
                        // remaining files in place.
                        if (String.Compare(file.Name, prevBackup) < 0)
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
    }
}
