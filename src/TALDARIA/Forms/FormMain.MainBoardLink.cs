/*
 * Exchanges frames with the main board over smartSerialPort2. TransferData and TransferDataStream
 * build outgoing frames, append a checksum from Checksumcalculator, and log what they send.
 * ReceiveData pulls one queued frame and passes it, by its first letter, to the C, P, S or T
 * handler. Each handler validates the frame with ChksumCheck (the P, S and T handlers also use
 * SizeCheck), logs it, slices fixed-position fields and dispatches again on the three-character
 * command code. The C handler drives start/stop state, the shared counters, serial port notices
 * and displays, while ChecklogPrint logs weights whose judgment disagrees with the current
 * product's range.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TALDARIA.DataStore;
using SmartX;

namespace TALDARIA.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 檢量確認log
        /// </summary>
        /// <param name="receiveData"></param>
        /// <param name="weight"></param>
        private void ChecklogPrint(string receiveData, WeightData weight)
        {
            // Only Pass, Over and Under results are cross-checked, and any other judgment status
            // skips the method. The weight string is turned into a signed integer and compared
            // with the current product's integer limits to find results whose reported judgment
            // disagrees with the range.
            if (weight.JudgmentStatus == JudgmentStatus.Pass || weight.JudgmentStatus == JudgmentStatus.Over || weight.JudgmentStatus == JudgmentStatus.Under)
            {
                int weightInt = 0;
                bool weightMinus = false;
                string weightIntStr = "";

                if (weight.WeightString.StartsWith("-"))
                {
                    // Replace removes every minus sign, not just the leading one, and the sign is
                    // restored after parsing. For example, "-012" becomes "012", parses to 12 and
                    // ends as -12. int.Parse throws on a decimal point or any other non-digit, and
                    // that exception leaves this method.
                    weightIntStr = weight.WeightString.Replace("-", "");
                    weightMinus = true;
                    weightInt = int.Parse(weightIntStr);
                }
                else
                {
                    weightInt = int.Parse(weight.WeightString);
                }

                if (weightMinus)
                {
                    weightInt *= -1;
                }

                // The three checks are independent, so more than one can match, but a single line
                // is written either way.
                bool Log = false;

                // Both limits are inclusive for Pass. Example with UnderRangeInt 100 and
                // OverRangeInt 200: a weight of 150 judged Over logs here, 250 judged Pass logs at
                // the next check, and 90 judged Over logs at the check after that.
                if (CurrentProductItem.OverRangeInt >= weightInt && CurrentProductItem.UnderRangeInt <= weightInt && weight.JudgmentStatus != JudgmentStatus.Pass)
                {
                    Log = true;
                }

                if (CurrentProductItem.OverRangeInt < weightInt && weight.JudgmentStatus != JudgmentStatus.Over)
                {
                    Log = true;
                }

                if (CurrentProductItem.UnderRangeInt > weightInt && weight.JudgmentStatus != JudgmentStatus.Under)
                {
                    Log = true;
                }

                if (Log)
                {
                    // The entry holds the raw received text and the product's range strings, not
                    // the parsed integer.
                    smartFileCheckLog.WriteString(string.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): {1},{2},{3}", DateTime.Now, receiveData, CurrentProductItem.UnderRange, CurrentProductItem.OverRange));
                }
            }
        }

        /// <summary>
        /// Builds a short frame of command, id and the checksum of those two, and writes it as
        /// ASCII on the main-board port. The return value is always 0. A closed port skips the
        /// write without notice while the frame is still logged, so a log entry does not prove the
        /// frame was sent.
        /// </summary>
        public int TransferData(string command, string id)
        {
            int iRet = 0;
            string strCkhsum = "cc";
            StringBuilder strbTransferDataStream = new StringBuilder();
            strbTransferDataStream.Append(command);
            strbTransferDataStream.Append(id);
            // The checksum covers everything appended so far, so it must come after command and id
            // and be appended last. The "cc" starting value is always overwritten.
            strCkhsum = Checksumcalculator(strbTransferDataStream.ToString());
            strbTransferDataStream.Append(strCkhsum);

            if (smartSerialPort2.IsOpen)
            {
                smartSerialPort2.WriteFrame(strbTransferDataStream.ToString(), SmartSerialPort.CODETYPES.ASCII);
            }
            if (IsCommunicationLogOpen)
            {
                smartFileCommunicationLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strbTransferDataStream.ToString()));
            }
            // The communication log receives every frame when it is open. Frames beginning with
            // "Sr" are kept out of the check log.
            if (IsErrorLogOpen && !strbTransferDataStream.ToString().StartsWith("Sr"))
            {                
                smartFileCheckLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strbTransferDataStream.ToString()));
            }

            return iRet;
        }

        /// <summary>
        /// Builds a data frame laid out as command, id, length field, address, data and checksum,
        /// and sends and logs it under the same rules as TransferData. The return value is always
        /// 0.
        /// </summary>
        public int TransferDataStream(string command, string id, string address, string data)
        {
            int iRet = 0;
            string strCkhsum = "cc";
            StringBuilder strbTransferDataStream = new StringBuilder();
            strbTransferDataStream.Append(command);
            strbTransferDataStream.Append(id);
            // The length field is built from the number of characters in data alone; the address
            // and other fields are not counted. For data "12" the text "2" is passed to
            // Helper.StringZeroFillDigits4.
            strbTransferDataStream.Append(Helper.StringZeroFillDigits4(data.Length.ToString()));
            strbTransferDataStream.Append(address);
            strbTransferDataStream.Append(data);
            strCkhsum = Checksumcalculator(strbTransferDataStream.ToString());
            strbTransferDataStream.Append(strCkhsum);

            if (smartSerialPort2.IsOpen)
            {
                smartSerialPort2.WriteFrame(strbTransferDataStream.ToString(), SmartSerialPort.CODETYPES.ASCII);
            }
            if (IsCommunicationLogOpen)
            {
                smartFileCommunicationLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strbTransferDataStream.ToString()));
            }
            // Here it is frames beginning with "Pr" that are left out of the check log.
            if (IsErrorLogOpen && !strbTransferDataStream.ToString().StartsWith("Pr"))
            {                
                smartFileCheckLog.WriteString(string.Format("Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strbTransferDataStream.ToString()));
            }

            return iRet;
        }

        /// <summary>
        /// Takes one frame from the main-board port's receive queue, decodes it with
        /// Encoding.Default and hands it to a handler chosen by its first character. The handlers'
        /// return codes are discarded.
        /// </summary>
        private void ReceiveData()
        {
            string strTemp = "";
            byte[] data;
            SmartSerialPort.FRAMEDATAREADSTATUS result = new SmartSerialPort.FRAMEDATAREADSTATUS();

            try
            {
                // Any exception from ReadQueue or from decoding, including a null data array, ends
                // the call without logging.
                result = smartSerialPort2.ReadQueue(out data);
                // Decoding happens before the status is checked, so the text is built even for
                // reads that are dropped next.
                strTemp = Encoding.Default.GetString(data, 0, data.Length);
            }
            catch
            {
                return;
            }
            // NODATA and NOTSTART both end the call without handling anything.
            if (result == SmartSerialPort.FRAMEDATAREADSTATUS.NODATA || result == SmartSerialPort.FRAMEDATAREADSTATUS.NOTSTART)
                return;
            try
            {
                // An empty string makes strTemp[0] throw, and the handlers may throw as well. The
                // empty catch swallows all of these, so a bad frame is dropped without a trace.
                // Frames starting with any other letter are ignored.
                switch (strTemp[0])
                {
                    case 'C':
                        ReceiveCommandC(strTemp);
                        break;
                    case 'P':
                        ReceiveCommandP(strTemp);
                        break;
                    case 'S':
                        ReceiveCommandS(strTemp);
                        break;
                    case 'T':
                        ReceiveCommandT(strTemp);
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles control frames from the main board. Unlike the P, S and T handlers it checks
        /// only the checksum, not the size. It returns -1 on a checksum error and 0 otherwise,
        /// whatever the command code.
        /// </summary>
        private int ReceiveCommandC(string strTemp)
        {
            int iRet = 0;
            string strCommandString = "";

            if (!ChksumCheck(strTemp))
            {
                if (IsCommunicationLogOpen)
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1} : Receive Command Data CHKSUM Error", DateTime.Now, strTemp));
                }

                return iRet = -1;
            }

            if (IsCommunicationLogOpen)
            {
                smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
            }

            // A valid frame is written to the communication log and also, independently, to the
            // check log.
            if (IsErrorLogOpen)
            {
                smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
            }

            // The command code is the first three characters. A shorter frame throws here, and
            // ReceiveData swallows the exception.
            strCommandString = strTemp.Substring(0, 3);

            switch (strCommandString)
            {
                // CI0 ends a run if one is in progress, and it always resends parameters through
                // TransferParameter1, even when the equipment is already stopped.
                case "CI0":
                    {
                        if(CurrentSystemStatus.Equipment == EquipmentStatus.Start)
                        {
                            CurrentSystemStatus.Equipment = EquipmentStatus.Stop;

                            if (this.SystemConfig1.IsBarcodeEnable)
                            {
                                // Barcode mode keeps counters for 1000 slots and saves all of them
                                // at once. CollectionWeightData needs at least 1000 entries, or
                                // the loop throws.
                                for (int i = 0; i < 1000; i++)
                                {
                                    this.CollectionWeightData[i].ProductionSpeed = 0;
                                    this.CollectionWeightData[i].StopTime = DateTime.Now;
                                    this.CollectionWeightData[i].IsStart = false;
                                }
                                this.SaveCounterFile(this.CollectionWeightData);
                            }
                            else
                            {
                                this.CurrentWeightData.ProductionSpeed = 0;
                                this.CurrentWeightData.IsStart = false;
                                this.CurrentWeightData.StopTime = DateTime.Now;
                                // Without barcode, only the current product's counters are
                                // updated. ProductNumber - 1 is passed as the index, so product 1
                                // is saved at index 0.
                                this.SaveCounterFile(this.CurrentWeightData, SystemConfig1.ProductNumber - 1);
                            }              

                            if(this.ChildFormMainDisplay != null)
                            ChildFormMainDisplay.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
                        }
                        
                        TransferParameter1();
                    }
                    break;

                case "CBI":
                    {
                        if (this.ChildFormMenu != null)
                        {
                            this.ChildFormMenu.CenterEquipInitialize.UpdateDisplayMainBoardInitialization();
                        }
                    }
                    break;

                // CBS marks the equipment as started. Each serial port in OPT1 mode receives
                // Transfer_14_OPT1("12") (CBT sends "13"), and then counters, the Ethernet client
                // and the displays are updated.
                case "CBS":
                    {
                        CurrentSystemStatus.Equipment = EquipmentStatus.Start;

                        if (this.SystemConfig1.SerialCOM1Mode == SerialCOMModeMenuItem.OPT1)
                        {
                            this.TransferSerialCOM1(Transfer_14_OPT1("12")); ;
                        }

                        if (this.SystemConfig1.SerialCOM3Mode == SerialCOMModeMenuItem.OPT1)
                        {
                            this.TransferSerialCOM3(Transfer_14_OPT1("12")); ;
                        }

                        if (this.SystemConfig1.SerialCOM4Mode == SerialCOMModeMenuItem.OPT1)
                        {
                            this.TransferSerialCOM4(Transfer_14_OPT1("12")); ;
                        }
                        
                        if (this.SystemConfig1.IsBarcodeEnable)
                        {
                            // In barcode mode the frame separator is switched to STX/ETX when a
                            // run starts.
                            this.ChangeBarcodeFrameSeparateType(SeparateType.STXANDETX);
                            for (int i = 0; i < 1000; i++)
                            {
                                this.CollectionWeightData[i].Weight = 0;
                                // Each slot's start time is reset only when that slot has no
                                // count. Weight is cleared on every start.
                                if (CollectionWeightData[i].TotalCount == 0)
                                {
                                    this.CollectionWeightData[i].StartTime = DateTime.Now;
                                }                                
                            }
                            this.SaveCounterFile(this.CollectionWeightData);
                        }
                        else
                        {
                            // The weight is always cleared in memory, but the counters are saved
                            // only when TotalCount is 0, together with a new start time. With a
                            // nonzero count, the cleared weight is not written by this handler.
                            this.CurrentWeightData.Weight = 0;

                            if (CurrentWeightData.TotalCount == 0)
                            {
                                this.CurrentWeightData.StartTime = DateTime.Now;
                                this.SaveCounterFile(this.CurrentWeightData, SystemConfig1.ProductNumber - 1);
                            }                            
                        }

                        // Ethernet mode 2 opens the client connection on start; CBT closes it on
                        // stop.
                        if (SystemConfig2.EthernetOperationMode == 2)
                        {
                            EthernetClientConnect();
                        }

                        // Only the display in use is refreshed: either the main display, or the
                        // menu plus the I/O test screen when that screen is current.
                        if (CurrentSystemStatus.CurrentDisplay == DisplayStore.MainDisplay)
                        {
                            if (this.ChildFormMainDisplay != null)
                                this.ChildFormMainDisplay.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
                        }
                        else
                        {
                            if (CurrentSystemStatus.CurrentDisplay == DisplayStore.SystemIOTest && this.ChildFormMenu.CenterSystemIOTest != null)
                            {
                                this.ChildFormMenu.CenterSystemIOTest.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
                            }

                            if (this.ChildFormMenu != null)
                                this.ChildFormMenu.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
                        }

                        IsLampOnDataSend = false;
                        IsBuzzerOnDataSend = false;

                        // Item change on the feedback panel is locked for the duration of a run
                        // and unlocked again by CBT.
                        if (ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback())
                        {
                            ChildFormMainDisplay.MainDisplayFeedback.ItemChangeEnable(false);
                        }
                    }
                    break;

                // CBT marks the equipment as stopped and mirrors CBS. OPT1 ports receive "13",
                // production speed goes to 0 with a stop time, and the counters are saved.
                case "CBT":
                    {
                        CurrentSystemStatus.Equipment = EquipmentStatus.Stop;

                        if (this.SystemConfig1.SerialCOM1Mode == SerialCOMModeMenuItem.OPT1)
                        {
                            this.TransferSerialCOM1(Transfer_14_OPT1("13")); ;
                        }

                        if (this.SystemConfig1.SerialCOM3Mode == SerialCOMModeMenuItem.OPT1)
                        {
                            this.TransferSerialCOM3(Transfer_14_OPT1("13")); ;
                        }

                        if (this.SystemConfig1.SerialCOM4Mode == SerialCOMModeMenuItem.OPT1)
                        {
                            this.TransferSerialCOM4(Transfer_14_OPT1("13")); ;
                        }
                        
                        // In barcode mode the system configuration is saved after the counters.
                        // IsStart is not touched here, unlike in CI0.
                        if (this.SystemConfig1.IsBarcodeEnable)
                        {
                            for (int i = 0; i < 1000; i++)
                            {
                                this.CollectionWeightData[i].ProductionSpeed = 0;
                                this.CollectionWeightData[i].StopTime = DateTime.Now;
                            }
                            this.SaveCounterFile(this.CollectionWeightData);
                            //Write情報XML
                            this.SaveSystemConfigurationFile1(this.SystemConfig1);
                        }
                        else
                        {
                            this.CurrentWeightData.ProductionSpeed = 0;
                            this.CurrentWeightData.StopTime = DateTime.Now;
                            // Unlike CBS, the non-barcode path saves the counters on every stop,
                            // whatever TotalCount is.
                            this.SaveCounterFile(this.CurrentWeightData, SystemConfig1.ProductNumber - 1);
                        }
                        
                        ClearQueue();

                        if (SystemConfig2.EthernetOperationMode == 2)
                        {
                            EthernetClientDisconnect();
                        }

                        if (CurrentSystemStatus.CurrentDisplay == DisplayStore.MainDisplay)
                        {
                            if (this.ChildFormMainDisplay != null)
                                this.ChildFormMainDisplay.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
                        }
                        else
                        {
                            if (CurrentSystemStatus.CurrentDisplay == DisplayStore.SystemIOTest && this.ChildFormMenu.CenterSystemIOTest != null)
                            {
                                this.ChildFormMenu.CenterSystemIOTest.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
                            }

                            if (this.ChildFormMenu != null)
                                this.ChildFormMenu.UpdateEquipmentStatusDisplay(CurrentSystemStatus.Equipment);
                        }

                        // With backup format 1, weight records buffered during the run are each
                        // stamped STOP and passed to DataBackup1 in list order. The buffer is then
                        // emptied, so those records are not written again.
                        if (this.SystemConfig1.IsDataBackup && this.SystemConfig1.DatabackupFormat == 1)
                        {
                            for (int i = 0; i < CollectionBufferWeightData.Count; i++)
                            {
                                CollectionBufferWeightData[i].Status = JudgmentResult.STOP.ToString();
                                this.DataBackup1(CollectionBufferWeightData[i]);
                            }

                            CollectionBufferWeightData.Clear();
                        }                       

                        if (ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback())
                        {
                            ChildFormMainDisplay.MainDisplayFeedback.ItemChangeEnable(true);
                        }
                    }
                    break;

                // Csm and Csc behave the same way. While running, a Stop command is sent to the
                // main board, but the equipment state is not changed here. While stopped, the
                // frame is only logged.
                case "Csm":
                    {
                        if (CurrentSystemStatus.Equipment == EquipmentStatus.Start)
                        {
                            this.TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                        }
                    }
                    break;

                case "Csc":
                    {
                        if(CurrentSystemStatus.Equipment == EquipmentStatus.Start)
                        {
                            this.TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                        }
                    }
                    break;

                default:
                    break;
            }


            return iRet;
        }

        /// <summary>
        /// Handles parameter frames: size check, then checksum, then field slicing and dispatch on
        /// PR0, PW0 or PB0. Any nonzero result from a sub-handler is reported as -1, and unknown
        /// codes return 0.
        /// </summary>
        private int ReceiveCommandP(string strTemp)
        {
            int iRet = 0;
            string strCommandString = "";
            string strAddressString = "";
            string strSubIDString = "";
            string strData = "";

            if (!SizeCheck("P", strTemp))
            {
                if (IsCommunicationLogOpen)
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1} : Receive Stream Data SIZE Error", DateTime.Now, strTemp));
                }

                return iRet = -1;
            }

            if (!ChksumCheck(strTemp))
            {
                if (IsCommunicationLogOpen)
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1} : Receive Stream Data CHKSUM Error", DateTime.Now, strTemp));
                }

                return iRet = -1;
            }

            if (IsCommunicationLogOpen)
            {
                smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
            }

            // Fields sit at fixed positions: command at 0–2, sub id at 5, address at 10–13, and
            // data from 14 up to the last two characters. For a 20-character frame, data is
            // Substring(14, 4), characters 14 to 17. Characters 3, 4 and 6 to 9 are not read here.
            strCommandString = strTemp.Substring(0, 3);
            strSubIDString = strTemp.Substring(5, 1);
            strAddressString = strTemp.Substring(10, 4);
            strData = strTemp.Substring(14, strTemp.Length - 16);

            // The check log entry is written only after the fields are sliced, whereas the C
            // handler logs before parsing.
            if (IsErrorLogOpen)
            {
                smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
            }

            switch (strCommandString)
            {
                case "PR0":
                    {
                        if (this.ReceiveCommandPR0(strSubIDString, strAddressString, strData) != 0)
                        {
                            return iRet = -1;                        
                        }
                    }
                    break;

                case "PW0":
                    {
                        if (this.ReceiveCommandPW0(strSubIDString, strAddressString, strData) != 0)
                        {
                            return iRet = -1;
                        }
                    }
                    break;

                case "PB0":
                    {
                        if (this.ReceiveCommandPB0(strSubIDString, strAddressString, strData) != 0)
                        {
                            return iRet = -1;
                        }
                    }
                    break;

                default:
                    break;
            }

            return iRet;
        }

        /// <summary>
        /// Handles status frames with the same size and checksum gates as the P handler. It passes
        /// a sub-handler's nonzero code through unchanged instead of turning it into -1, and
        /// unknown codes return 0.
        /// </summary>
        private int ReceiveCommandS(string strTemp)
        {
            int iRet = 0;
            string strCommandString = "";
            string strDataString = "";
            string strSubIDString = "";
            string strPacketString = "";
            string strPacketNoString = "";

            if (!SizeCheck("S", strTemp))
            {
                if (IsCommunicationLogOpen)
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1} : Receive Stream Data SIZE Error", DateTime.Now, strTemp));
                }

                return iRet = -1;
            }

            if (!ChksumCheck(strTemp))
            {
                if (IsCommunicationLogOpen)
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1} : Receive Stream Data CHKSUM Error", DateTime.Now, strTemp));
                }

                return iRet = -1;
            }

            if (IsCommunicationLogOpen)
            {
                smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
            }

            // Fields sit at fixed positions: command at 0–2, packet at 3, packet number at 4, sub
            // id at 5, and data from 10 up to the last two characters. Characters 6 to 9 are
            // skipped. For a 16-character frame, data is Substring(10, 4).
            strCommandString = strTemp.Substring(0, 3);
            strPacketString = strTemp.Substring(3, 1);
            strPacketNoString = strTemp.Substring(4, 1);
            strSubIDString = strTemp.Substring(5, 1);
            strDataString = strTemp.Substring(10, strTemp.Length - 12);

            switch (strCommandString)
            {
                case "SN0":
                    if ((iRet = this.ReceiveCommandSN0(strSubIDString, strDataString)) != 0)
                    {
                        return iRet;
                    }
                    break;

                // SR0, SD0, SM0 and SB0 also receive the packet and packet number characters; the
                // other codes receive only the sub id and data.
                case "SR0":
                    if ((iRet = this.ReceiveCommandSR0(strSubIDString, strPacketString, strPacketNoString, strDataString)) != 0)
                    {
                        return iRet;
                    }
                    break;

                case "SC0":
                    {
                        // Only SC0, SF0 and SD0 frames are copied to the check log; the rest go to
                        // the communication log alone.
                        if (IsErrorLogOpen)
                        {
                            smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
                        }

                        if ((iRet = this.ReceiveCommandSC0(strSubIDString, strDataString)) != 0)
                        {
                            return iRet;
                        }
                    }
                    break;

                case "ST0":
                    {
                        if ((iRet = this.ReceiveCommandST0(strSubIDString, strDataString)) != 0)
                        {
                            return iRet;
                        }
                    }
                    break;

                case "SF0":
                    {
                        if (IsErrorLogOpen)
                        {
                            smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
                        }

                        if ((iRet = this.ReceiveCommandSF0(strSubIDString, strDataString)) != 0)
                        {
                            return iRet;
                        }
                    }
                    break;

                case "SG0":
                    {
                        if ((iRet = this.ReceiveCommandSG0(strSubIDString, strDataString)) != 0)
                        {
                            return iRet;
                        }
                    }
                    break;

                case "SD0":
                    {
                        if (IsErrorLogOpen)
                        {
                            smartFileCheckLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
                        }

                        if ((iRet = this.ReceiveCommandSD0(strSubIDString, strPacketString, strPacketNoString, strDataString)) != 0)
                        {
                            return iRet;
                        }
                    }
                    break;

                case "SM0":
                    {
                        if ((iRet = this.ReceiveCommandSM0(strSubIDString, strPacketString, strPacketNoString, strDataString)) != 0)
                        {
                            return iRet;
                        }
                    }
                    break;

                case "SB0":
                    {
                        if ((iRet = this.ReceiveCommandSB0(strSubIDString, strPacketString, strPacketNoString, strDataString)) != 0)
                        {
                            return iRet;
                        }
                    }
                    break;

                default:
                    break;

            }

            return iRet;
        }

        /// <summary>
        /// Handles T frames with the size and checksum gates and the communication log. TG0 and
        /// every other code take no further action, so a valid frame returns 0 after logging.
        /// </summary>
        private int ReceiveCommandT(string strTemp)
        {
            int iRet = 0;
            string strCommandString = "";
            string strDataString = "";

            if (!SizeCheck("T", strTemp))
            {
                if (IsCommunicationLogOpen)
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1} : Receive Stream Data SIZE Error", DateTime.Now, strTemp));
                }

                return iRet = -1;
            }

            if (!ChksumCheck(strTemp))
            {
                if (IsCommunicationLogOpen)
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1} : Receive Stream Data CHKSUM Error", DateTime.Now, strTemp));
                }

                return iRet = -1;
            }

            if (IsCommunicationLogOpen)
            {
                smartFileCommunicationLog.WriteString(string.Format("Receive ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, strTemp));
            }

            strCommandString = strTemp.Substring(0, 3);
            strDataString = strTemp.Substring(10, strTemp.Length - 12);

            switch (strCommandString)
            {
                case "TG0":
                    break;

                default:
                    break;
            }

            return iRet;
        }
    }
}
