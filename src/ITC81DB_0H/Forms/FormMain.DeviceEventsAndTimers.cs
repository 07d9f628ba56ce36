// System interfaces
using System;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// User interfaces
using ITC81DB_0H.DialogForms;

// SmartX Module interface
using SmartX;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        #region Fields

        private static int TotalBytes = 48;
        #endregion

        #region Event defined methods
        /// <summary>
        /// Takes one frame from the COM4 read queue, writes it to the communication log as text,
        /// and then acts on it according to SystemConfig1.SerialCOM4Mode: Highmetic handshake
        /// steps, ESTA retransmission requests, or OPT2 product selection. In any other mode the
        /// frame is only logged.
        /// </summary>
        private void smartSerialPort4_OnReadQueueEvent()
        {
            //Init Value
            int intCRCOK = 0;
            byte[] chValue = null;
            // Stays "" in Malsa8520 and Highmetic modes, which handle raw bytes. An empty string
            // also keeps those frames out of the log.
            string strReceivedData = "";

            SmartSerialPort.FRAMEDATAREADSTATUS bRet = SmartSerialPort.FRAMEDATAREADSTATUS.UNDEFINED;//ready for event react
            //Do ComLog tasks
            try
            {
                // ReadQueue fills chValue. An exception here, while decoding, or while writing the
                // log ends the handler with no reply sent.
                bRet = smartSerialPort4.ReadQueue(out chValue);

                //Get Report String
                if ((SystemConfig1.SerialCOM4Mode != (int)ExternalSerial.ExternalSerialMalsa8520)
                    && (SystemConfig1.SerialCOM4Mode != (int)ExternalSerial.ExternalSerialShinkoHighmetic))
                    strReceivedData = Encoding.Default.GetString(chValue, 0, chValue.Length);

                //Record Report String
                if (IsCommunicationLogOpen && strReceivedData != "")
                {
                    // Written only while the communication log is open and the decoded text is not
                    // empty.
                    this.smartFileCommunicationLog.WriteString(
                        String.Format("Receive COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strReceivedData));
                }
            }
            catch
            {
                return;
            }
            // Frames that ReadQueue reports as UNDEFINED or ERROR_FRAME are dropped after logging,
            // so no protocol step or flag changes for them.
            if (bRet == SmartSerialPort.FRAMEDATAREADSTATUS.UNDEFINED || bRet == SmartSerialPort.FRAMEDATAREADSTATUS.ERROR_FRAME)
            {
                return;
            }

            // Only the three modes below act on the frame; all other modes fall through with
            // nothing sent.
            switch (SystemConfig1.SerialCOM4Mode)
            {
                case (int)ExternalSerial.ExternalSerialShinkoHighmetic:
                    // A null or empty frame, or one whose first byte is not 0x06, counts as "not
                    // accepted". The message for the current HMCOM4_Step is resent unchanged and
                    // the step does not advance.
                    if (chValue == null || chValue.Length == 0 || chValue[0] != 0x06)
                    {
                        // Step to message: 1 sends ENQ, 2 sends RoomChange9028(2), 3 sends
                        // RoomChange9028(1), 4 sends WeightData9028 for the current weight.
                        switch (HMCOM4_Step)
                        {
                            case 1:
                                TransferSerialCOM4(SendChar(DataStore.CharValue.ENQ));
                                break;
                            case 2:
                                TransferSerialCOM4(RoomChange9028(2));
                                break;
                            case 3:
                                TransferSerialCOM4(RoomChange9028(1));
                                break;
                            case 4:
                                TransferSerialCOM4(WeightData9028(CurrentWeightData));
                                break;
                        }
                    }
                    else
                    {
                        // A frame starting with 0x06 accepts the current step. For a Pass item the
                        // steps run 1 → 2 → 4: ENQ, then room 2, then weight data. Any other
                        // judgment runs 1 → 3: ENQ, then room 1, and no weight data is sent.
                        switch (HMCOM4_Step)
                        {
                            case 1:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    HMCOM4_Step = 2;
                                    TransferSerialCOM4(RoomChange9028(2));
                                }
                                else
                                {
                                    HMCOM4_Step = 3;
                                    TransferSerialCOM4(RoomChange9028(1));
                                }
                                break;
                            case 2:
                                HMCOM4_Step = 4;
                                TransferSerialCOM4(WeightData9028(CurrentWeightData));
                                break;
                            // Steps 3 and 4 are end states. An acceptance here sends nothing and
                            // leaves the step as it is.
                            case 3:
                                break;
                            case 4:
                                break;
                        }
                    }
                    break;
                // Acts only on a frame longer than 6 characters that starts with 0x02, has
                // character code 21 at index 3 and 'T' at index 6.
                case (int)ExternalSerial.ESTA://Platform
                    if (strReceivedData.Length > 6 && strReceivedData[0] == 0x02)
                    {
                        if (strReceivedData[3] == 21)
                        {
                            if (strReceivedData[6] == 'T')
                            {
                                // The flag alternates between frames. The first matching frame
                                // resends CurrentMACSACOM4 and sets the flag. The next one shows
                                // message 24 instead and clears it, so a third would resend again.
                                if (IsMACSARetransmissionCOM4)
                                {
                                    DialogFormMessage df = new DialogFormMessage(24, SystemConfig1.Language);
                                    // ShowDialog is modal, so this handler does not continue until
                                    // the message box is closed.
                                    df.ShowDialog();
                                    IsMACSARetransmissionCOM4 = false;
                                }
                                else
                                {
                                    TransferSerialCOM4(CurrentMACSACOM4);
                                    IsMACSARetransmissionCOM4 = true;
                                }
                            }
                        }
                    }
                    break;
                case (int)ExternalSerial.OPT2://OPT2
                    int id = 0;
                    // Frames that do not start with 0x02 are ignored and get no reply.
                    if (strReceivedData.Length > 0 && strReceivedData[0] == 0x02)
                    {
                        // Set for every frame starting with 0x02, valid or not. timerOPT2COM4_Tick
                        // clears it later.
                        CurrentOPT2COM4.IsReceivedData = true;
                        // Only a frame of exactly 7 characters with 0x03 at index 6 is accepted.
                        // Any other length or ending gets an error reply built by
                        // ResponseFrameOPT2.
                        if (!(strReceivedData.Length == 7 && strReceivedData.Length >= 7 && strReceivedData[6] == 0x03))
                        {
                            CurrentOPT2COM4.IsErrorReceivedData = true;
                            TransferSerialCOM4(ResponseFrameOPT2());
                            break;
                        }
                        try
                        {
                            // The product id is the two characters at index 4 and 5, read as a
                            // decimal number. For example, "07" gives 7. int.Parse throws on
                            // non-digits, and that counts as a receive error.
                            id = int.Parse(strReceivedData.Substring(4, 2));
                        }
                        catch
                        {
                            CurrentOPT2COM4.IsErrorReceivedData = true;
                            TransferSerialCOM4(ResponseFrameOPT2());
                            break;
                        }

                        // Valid ids run from 0 to 50 inclusive. An id outside that range sets the
                        // setting-error flag, not the receive-error flag, and the reply reports
                        // it.
                        if (id < 0 || id > 50)
                        {
                            CurrentOPT2COM4.IsErrorSettingStatus = true;
                            TransferSerialCOM4(ResponseFrameOPT2());
                            break;
                        }

                        // Both error flags are cleared only once a frame has passed all checks.
                        // Then the parameters for product id are transferred.
                        CurrentOPT2COM4.IsErrorReceivedData = false;
                        CurrentOPT2COM4.IsErrorSettingStatus = false;
                        TransferProductParameter(id);
                        // Control.Invoke runs SerialOPT2COM4Delegate on the form's UI thread and
                        // waits for it to finish before this handler returns.
                        this.Invoke(new SerialOPT2COM4_Delegate(SerialOPT2COM4Delegate));
                    }
                    break;
            }
        }

        /// <summary>
        /// event : Respond to a holding register read with the M22 data (48 bytes)
        /// </summary>
        /// <param name="datas"></param>
        private void smartModbusSlave1_OnReadHoldingRegisters(SmartModbusSlave.READHOLDINGREGISTERS datas)
        {
            // Answers only when the request's slave address equals this slave's address. Otherwise
            // the response fields are left as they were. The byte count is set to TotalBytes (48)
            // whatever register count was requested.
            byte[] bufData;
            byte[] chData = new byte[TotalBytes];

            //Determine the remote station and local station
            if (datas.RequestDatas.iSlave == smartModbusSlave1.SlaveAddress)
            {
                bufData = Transfer_22_Modbus(); // transfer M22 data
                datas.ResponDatas.chDatas = bufData;
                datas.ResponDatas.iNumberOfByte = TotalBytes;
            }

            return;
        }

        /// <summary>
        /// Gives the same reply as smartModbusSlave1_OnReadHoldingRegisters, for the address of
        /// smartModbusSlave3.
        /// </summary>
        private void smartModbusSlave3_OnReadHoldingRegisters(SmartModbusSlave.READHOLDINGREGISTERS datas)
        {
            byte[] bufData;
            byte[] chData = new byte[TotalBytes];

            //Determine the remote station and local station
            if (datas.RequestDatas.iSlave == smartModbusSlave3.SlaveAddress)
            {
                bufData = Transfer_22_Modbus(); // transfer M22 data
                datas.ResponDatas.chDatas = bufData;
                datas.ResponDatas.iNumberOfByte = TotalBytes;
            }

            return;
        }

        /// <summary>
        /// Gives the same reply as smartModbusSlave1_OnReadHoldingRegisters, for the address of
        /// smartModbusSlave4.
        /// </summary>
        private void smartModbusSlave4_OnReadHoldingRegisters(SmartModbusSlave.READHOLDINGREGISTERS datas)
        {
            byte[] bufData;
            byte[] chData = new byte[TotalBytes];

            //Determine the remote station and local station
            if (datas.RequestDatas.iSlave == smartModbusSlave4.SlaveAddress)
            {
                bufData = Transfer_22_Modbus(); // transfer M22 data
                datas.ResponDatas.chDatas = bufData;
                datas.ResponDatas.iNumberOfByte = TotalBytes;
            }

            return;
        }
        /// <summary>
        /// Handles data from any TCP client. It works by SystemConfig2.EthernetCommMode rather than
        /// the COM4 setting, and sends replies through EthernetWeightData. It keeps its own step,
        /// flag and OPT2 state (HMEthernet_Step, IsMACSARetransmissionEthernet,
        /// CurrentOPT2Ethernet), so the Ethernet and COM4 exchanges move on separately. It adds a
        /// Modbus TCP mode that COM4 does not have.
        /// </summary>
        private void smartTCPMultiServer_OnReceiveHandler(SmartTCPMultiServer.CHandleClinet.READINFO datas)
        {
            int intCRCOK = 0;
            byte[] arrbyRead;
            string strReceivedData = "";
            // 57 bytes: a 9-byte Modbus TCP header plus the 48 M22 data bytes.
            byte[] arrbyValue = new byte[23 + 34]; // M22 package  
            byte[] chData = new byte[TotalBytes];

            // Get Report String
            try
            {
                arrbyRead = datas.receiveDatas;
                // The raw bytes are kept for the Highmetic, ESTA and Modbus checks. The string is
                // used only to parse the OPT2 product id.
                strReceivedData = SmartTCPMultiServer.ConvertAsciiByteToString(arrbyRead);
            }
            catch
            {
                return;
            }

            switch (SystemConfig2.EthernetCommMode)
            {
                case (int)ExternalSerial.ExternalSerialShinkoHighmetic:
                    // Same handshake as the COM4 Highmetic case: anything not starting with 0x06
                    // resends the current step's message without advancing.
                    if (arrbyRead.Length == 0 || arrbyRead[0] != 0x06)
                    {
                        switch (HMEthernet_Step)
                        {
                            case 1:
                                EthernetWeightData(SendChar(DataStore.CharValue.ENQ));
                                break;
                            case 2:
                                EthernetWeightData(RoomChange9028(2));
                                break;
                            case 3:
                                EthernetWeightData(RoomChange9028(1));
                                break;
                            case 4:
                                EthernetWeightData(WeightData9028(CurrentWeightData));
                                break;
                        }
                    }
                    else
                    {
                        // Acceptance moves Pass items 1 → 2 → 4 and other judgments 1 → 3, as on
                        // COM4. Steps 3 and 4 send nothing more.
                        switch (HMEthernet_Step)
                        {
                            case 1:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    HMEthernet_Step = 2;
                                    EthernetWeightData(RoomChange9028(2));
                                }
                                else
                                {
                                    HMEthernet_Step = 3;
                                    EthernetWeightData(RoomChange9028(1));
                                }
                                break;
                            case 2:
                                HMEthernet_Step = 4;
                                EthernetWeightData(WeightData9028(CurrentWeightData));
                                break;
                            case 3:
                                break;
                            case 4:
                                break;
                        }
                    }
                    break;
                case (int)ExternalSerial.ESTA://Platform
                    // Same frame test as on COM4, applied to raw bytes. The 'T' comparison uses
                    // that character's code.
                    if (arrbyRead.Length > 6 && arrbyRead[0] == 0x02)
                    {
                        if (arrbyRead[3] == 21)
                        {
                            if (arrbyRead[6] == 'T')
                            {
                                // Alternates the same way as IsMACSARetransmissionCOM4: resend
                                // first, then show message 24 and reset.
                                if (IsMACSARetransmissionEthernet)
                                {
                                    DialogFormMessage df = new DialogFormMessage(24, SystemConfig1.Language);
                                    df.ShowDialog();
                                    IsMACSARetransmissionEthernet = false;
                                }
                                else
                                {
                                    EthernetWeightData(CurrentMACSAEthernet);
                                    IsMACSARetransmissionEthernet = true;
                                }
                            }
                        }
                    }
                    break;
                case (int)ExternalSerial.OPT2://OPT2
                    int id = 0;
                    if (arrbyRead.Length > 0 && arrbyRead[0] == 0x02)
                    {
                        CurrentOPT2Ethernet.IsReceivedData = true;
                        // Same rule as COM4: exactly 7 bytes ending with 0x03 at index 6, or an
                        // error reply is sent.
                        if (!(arrbyRead.Length == 7 && arrbyRead.Length >= 7 && arrbyRead[6] == 0x03))
                        {
                            CurrentOPT2Ethernet.IsErrorReceivedData = true;
                            EthernetWeightData(ResponseFrameOPT2());
                            break;
                        }
                        try
                        {
                            // Uses characters 4–5 of the converted string, so digits sent as ASCII
                            // bytes give the id. For example, bytes '1','2' give 12.
                            id = Int32.Parse(strReceivedData.Substring(4, 2));
                        }
                        catch
                        {
                            CurrentOPT2Ethernet.IsErrorReceivedData = true;
                            EthernetWeightData(ResponseFrameOPT2());
                            break;
                        }

                        if (id < 0 || id > 50)
                        {
                            CurrentOPT2Ethernet.IsErrorSettingStatus = true;
                            EthernetWeightData(ResponseFrameOPT2());
                            break;
                        }

                        CurrentOPT2Ethernet.IsErrorReceivedData = false;
                        CurrentOPT2Ethernet.IsErrorSettingStatus = false;
                        TransferProductParameter(id);
                        // Runs SerialOPT2EthernetDelegate on the UI thread and blocks until it
                        // returns.
                        this.Invoke(new SerialOPT2Ethernet_Delegate(SerialOPT2EthernetDelegate));
                    }
                    break;
                case (int)ExternalSerial.Modbus://M22 Ethernet
                    byte[] arrbyTempData;
                    // Needs a client list and at least two received bytes, because the reply
                    // copies the first two.
                    if (smartTCPMultiServer.ClientInfoList != null && arrbyRead.Length >= 2)
                    {
                        // Bytes 0–1 echo the request's transaction identifier so the client can
                        // match the reply to its request.
                        arrbyValue[0] = arrbyRead[0];
                        arrbyValue[1] = arrbyRead[1];

                        // Protocol identifier 0. The length field of 51 counts the bytes after it:
                        // unit id (1) + function code (1) + byte count (1) + data (48).
                        arrbyValue[2] = 0;
                        arrbyValue[3] = 0;
                        arrbyValue[4] = 0;
                        arrbyValue[5] = 51;
                        // Command
                        arrbyValue[6] = 1;
                        arrbyValue[7] = 3;
                        arrbyTempData = Transfer_22_Modbus(); // transfer M22 data
                        // Byte count 48 matches TotalBytes, which is copied from
                        // Transfer_22_Modbus into offsets 9 to 56.
                        arrbyValue[8] = 48;
                        for (int i = 0; i < TotalBytes; i++)
                        {
                            arrbyValue[9 + i] = arrbyTempData[i];
                        }

                        // The same reply goes to every client in ClientInfoList, not only to the
                        // one that sent the request.
                        foreach (SmartTCPMultiServer.CLIENTSINFOS item in smartTCPMultiServer.ClientInfoList)
                        {
                            smartTCPMultiServer.SendByteByClientID(item.strID, arrbyValue);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Shows message 23 only while FlagThreadMessage1 is false. The flag is set after the
        /// dialog closes, so later calls do nothing while it stays true.
        /// </summary>
        private void smartThread_UIThreadFunction(ThreadArgs args)
        {
            if (!FlagThreadMessage1)
            {
                DialogFormMessage df = new DialogFormMessage(23, SystemConfig1.Language, this);
                df.ShowDialog();
                FlagThreadMessage1 = true;
            }
        }
        #endregion

        #region UI event defined methods        
        /// <summary>
        /// Disabled first so each enabling leads to one timeout pass. Every buffered weight entry
        /// is marked Timeout and saved through DataBackup1, then the buffer is emptied.
        /// </summary>
        private void timeOut_Tick(object sender, EventArgs e)
        {
            timeOut.Enabled = false;
            if (CollectionBufferWeightData.Count > 0)
            {
                for (int i = 0; i < CollectionBufferWeightData.Count; i++)
                {
                    CollectionBufferWeightData[i].Status = DataStore.JudgmentResult.Timeout.ToString();
                    DataBackup1(CollectionBufferWeightData[i]);
                }
                CollectionBufferWeightData.Clear();
            }
        }
        /// <summary>
        /// Parameterless delegates that the receive handlers pass to Control.Invoke to run OPT2
        /// follow-up work on the UI thread.
        /// </summary>
        private delegate void SerialOPT2COM1_Delegate();
        private delegate void SerialOPT2COM3_Delegate();
        private delegate void SerialOPT2COM4_Delegate();
        private delegate void SerialOPT2Ethernet_Delegate();
        /// <summary>
        /// The timer that raised the tick disables and disposes itself, so each timer sends at most
        /// one queued COM1 item. The runtime type of the head item, string or byte[], picks the
        /// TransferDirectSerialCOM1 overload.
        /// </summary>
        private void timerCOM1_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Enabled = false;
            if (QueueCOM1.Count > 0)
            {
                Type t = QueueCOM1.Peek().GetType();
                if (t == typeof(string))
                    TransferDirectSerialCOM1((string)QueueCOM1.Dequeue());
                else if (t == typeof(byte[]))
                    TransferDirectSerialCOM1((byte[])QueueCOM1.Dequeue());
            }
            timer.Dispose();
            timer = null;
        }        
        /// <summary>
        /// Sends at most one queued COM3 item per timer. A port with FrameSeparationType NONE takes
        /// the raw-data send methods; any other separation type takes the framed ones.
        /// </summary>
        private void timerCOM3_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Enabled = false;
            if (QueueCOM3.Count > 0)
            {
                Type t = QueueCOM3.Peek().GetType();

                if (smartSerialPort3.FrameSeparationType == SmartSerialPort.FRAMESEPARATIONTYPES.NONE)//Raw data
                {
                    if (t == typeof(string))
                        TransferDirectSerialCOM3RawData((string)QueueCOM3.Dequeue());
                    else if (t == typeof(byte[]))
                        TransferDirectSerialCOM3RawData((byte[])QueueCOM3.Dequeue());
                }
                else
                {
                    if (t == typeof(string))
                        TransferDirectSerialCOM3((string)QueueCOM3.Dequeue());
                    else if (t == typeof(byte[]))
                        TransferDirectSerialCOM3((byte[])QueueCOM3.Dequeue());
                }
            }
            timer.Dispose();
            timer = null;
        }
        /// <summary>
        /// Same one-shot pattern as timerCOM1_Tick, for QueueCOM4.
        /// </summary>
        private void timerCOM4_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Enabled = false;
            if (QueueCOM4.Count > 0)
            {
                Type t = QueueCOM4.Peek().GetType();
                if (t == typeof(string))
                    TransferDirectSerialCOM4((string)QueueCOM4.Dequeue());
                else if (t == typeof(byte[]))
                    TransferDirectSerialCOM4((byte[])QueueCOM4.Dequeue());
            }
            timer.Dispose();
            timer = null;
        }
        /// <summary>
        /// One-shot timer that clears the IsReceivedData mark set when an OPT2 frame arrives on
        /// COM1, then disposes itself.
        /// </summary>
        private void timerOPT2COM1_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Enabled = false;
            CurrentOPT2COM1.IsReceivedData = false;
            timer.Dispose();
            timer = null;
        }
        private void timerOPT2COM3_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Enabled = false;
            CurrentOPT2COM3.IsReceivedData = false;
            timer.Dispose();
            timer = null;
        }
        /// <summary>
        /// Clears the mark set in the COM4 OPT2 case of smartSerialPort4_OnReadQueueEvent.
        /// </summary>
        private void timerOPT2COM4_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Enabled = false;
            CurrentOPT2COM4.IsReceivedData = false;
            timer.Dispose();
            timer = null;
        }
        /// <summary>
        /// Clears the mark set in the OPT2 case of smartTCPMultiServer_OnReceiveHandler.
        /// </summary>
        private void timerOPT2Ethernet_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Enabled = false;
            CurrentOPT2Ethernet.IsReceivedData = false;
            timer.Dispose();
            timer = null;
        }
        /// <summary>
        /// Stopped first so only one retry runs per tick.
        /// </summary>
        private void smartTimerUpdate_Tick(object sender, EventArgs e)
        {
            this.smartTimerUpdate.Stop();
            this.UpdateForMain.RetryCount = this.UpdateForMain.RetryCount + 1;
            // The count is raised before the test. Starting from 0, ticks 1 to 4 retry, and tick 5
            // reports the main board update as failed with no further retry.
            if (this.UpdateForMain.RetryCount < 5)
            {
                this.RetryUpdateForMain(this.UpdateForMain);
            }
            else
            {
                this.ChildFormMenu.CenterEquipUpdate.UpdateMainBoardFail(SystemConfig1.Language);
            }
        }
        #endregion

        #region UI Delegate defined methods

        delegate void TextStatusCallback(string strtext);

        private delegate void TransferDataCollbaack(string strtext);

        delegate void UIControlCallback(bool bEnable);

        delegate void UIServerStatusCallback(bool bEnable);

        #endregion

        /// <summary>
        /// Nothing happens when a client connects. It receives Modbus replies once it appears in
        /// ClientInfoList.
        /// </summary>
        private void smartTCPMultiServer_OnClientAdd(SmartTCPMultiServer.CLIENTSINFOS addClientInfo)
        {
            
        }
    }
}
