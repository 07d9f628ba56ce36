/*
 * Parses replies from the main board and acts on them by address. The reply handlers cut
 * fixed-width text into fields and store them in shared state objects such as SystemConfig1,
 * SystemInfo2, SystemInfo3 and CurrentWeightData. They then refresh whichever child display is
 * open and often send the next read or write. Through these follow-up requests the handlers form
 * chains, where one reply or acknowledgement starts the next transfer. Each handler catches every
 * exception and reports it as a return value of -1, so fields parsed before the failure stay
 * assigned while later steps are skipped.
 */
using SmartX;

namespace ITC81DB_0H.Forms
{
    partial class FormMain
    {
        /// <summary>
        /// Dispatches a read reply by its address and returns 0 on success. It returns -1 when the
        /// product number is out of range or when any step throws. A reply too short for a
        /// Substring call or text that int.Parse cannot read are examples of steps that throw.
        /// Addresses not listed fall through to the default case and are ignored with a result of
        /// 0.
        /// </summary>
        private int ReceiveCommandPR0(string lane, string address, string receiveData)
        {
            int result = 0;
            int preparedNumber = 0;

            try
            {
                switch (address)
                {
                    case "1501":    //Main board version
                        {
                            // Needs at least four characters. A shorter reply throws here, leaving
                            // the stored version unchanged and the info screen not refreshed.
                            SystemConfig1.MainBoardVersion = receiveData.Substring(0, 4);

                            if (ChildFormMenu.CenterInforSystem != null)
                            {
                                ChildFormMenu.CenterInforSystem.UpdateMainBoardVersionDisplay(SystemConfig1.MainBoardVersion);
                            }
                            break;
                        }
                    case "2001":    //Product No.
                        {
                            // The whole reply is parsed, not a slice of it. Non-numeric text
                            // throws here, before SystemConfig1 is touched.
                            preparedNumber = int.Parse(receiveData);

                            // Only 1 to 1000 is accepted. For example, 0 or 1001 returns -1 with
                            // the stored product number unchanged and no further request sent.
                            if (preparedNumber <= 0 || preparedNumber > 1000)
                            {
                                return result = -1;
                            }

                            SystemConfig1.ProductNumber = preparedNumber;

                            // The first product number seen marks booting complete and starts the
                            // parameter-count read. Every later one first saves the counters of
                            // CollectionWeightData to file and then sends the counts for the new
                            // product.
                            if (IsBootingComplete == false)
                            {
                                IsBootingComplete = true;

                                TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterCount, "");
                            }
                            else
                            {
                                SaveCounterFile(CollectionWeightData);

                                TransferCountData(SystemConfig1.ProductNumber);
                            }

                            // While barcode mode is on and the equipment is running, the handler
                            // stops here with 0. In that case the configuration file is not saved,
                            // the production speed is not reset, no display is refreshed and no
                            // 3901 parameter read is requested.
                            if ((SystemConfig1.IsBarcodeEnable == true) && (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start))
                            {
                                return result;
                            }

                            // Persists the configuration so the accepted product number is kept in
                            // the saved file.
                            SaveSystemConfigurationFile1(SystemConfig1);

                            // The production speed is cleared because it belonged to the previous
                            // product.
                            CurrentWeightData.ProductionSpeed = 0;

                            // Only the display that is currently shown is refreshed. Any display
                            // other than the main display or the sorter setting falls to the
                            // manual judgment branch, which does nothing when that form does not
                            // exist.
                            if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
                            {
                                if (ChildFormMainDisplay != null)
                                {
                                    ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                }
                            }
                            else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemSorterSetting)
                            {
                                if (ChildFormMenu.CenterSystemSorterSetting != null)
                                {
                                    ChildFormMenu.CenterSystemSorterSetting.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem);
                                }
                            }
                            else
                            {
                                if (ChildFormMenu.CenterSystemJudgmentManual != null)
                                {
                                    ChildFormMenu.CenterSystemJudgmentManual.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem);
                                }
                            }

                            //TCP Server Start
                            if ((SystemConfig2.EthernetOperationMode == 1) && (smartTCPMultiServer.IsStart == true))
                            {
                                ChildFormMainDisplay.TimerServer(true);
                            }

                            // Feedback data and deviation are recomputed for the new product only
                            // when the main display reports that feedback is in use.
                            if (ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback() == true)
                            {
                                UpdateFeedbackData(CurrentProductItem, CurrentSystemParameter2);
                                UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
                            }

                            // Continues the chain by asking the main board for the 3901 parameter
                            // block.
                            TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead3901, "");
                            break;
                        }
                    case "2002":
                        {
                            // The content of a 2002 reply is not read; its arrival alone triggers
                            // the over-range read.
                            TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.OverRange, "");
                            break;
                        }
                    case "5057":
                        {
                            // Only the first four characters are used, trimmed before parsing. The
                            // manual judgment form recalculates its judgment data from this time
                            // when that form exists.
                            SensorDetectingTime = int.Parse(receiveData.Substring(0, 4).Trim());

                            if (ChildFormMenu.CenterSystemJudgmentManual != null)
                            {
                                ChildFormMenu.CenterSystemJudgmentManual.CaculateJudgmentData(SensorDetectingTime);
                            }
                            break;
                        }
                    case "5302":
                        {
                            // The layout is a 4-character product number followed by four
                            // 7-character counts: ExNG at offset 4, Over at 11, Pass at 18 and
                            // Under at 25, so the reply needs at least 32 characters. A failure on
                            // a later field leaves the earlier ones assigned and skips
                            // UpdateCountData.
                            CurrentWeightData.BoardProductNumber = int.Parse(receiveData.Substring(0, 4).Trim());
                            CurrentWeightData.BoardExNGCount = int.Parse(receiveData.Substring(4, 7).Trim());
                            CurrentWeightData.BoardOverCount = int.Parse(receiveData.Substring(11, 7).Trim());
                            CurrentWeightData.BoardPassCount = int.Parse(receiveData.Substring(18, 7).Trim());
                            CurrentWeightData.BoardUnderCount = int.Parse(receiveData.Substring(25, 7).Trim());

                            UpdateCountData(CurrentWeightData);
                            break;
                        }
                    case "6901":
                        {
                            // Fields are stored as trimmed strings without numeric checks. Widths
                            // are 7 or 4 characters, and the last field starts at 144, so the
                            // reply needs at least 151 characters. A shorter reply throws partway
                            // through with some fields set, no display refresh and no
                            // SystemInformationRead2 request.
                            SystemInfo2.MaxWeight = receiveData.Substring(0, 7).Trim();
                            SystemInfo2.BalanceWeight = receiveData.Substring(7, 7).Trim();
                            SystemInfo2.Digit = receiveData.Substring(14, 7).Trim();
                            SystemInfo2.Calc = receiveData.Substring(21, 7).Trim();
                            SystemInfo2.Filter = receiveData.Substring(28, 4).Trim();
                            SystemInfo2.JudgmentDelay = receiveData.Substring(32, 4).Trim();
                            SystemInfo2.DoubleDelay = receiveData.Substring(36, 4).Trim();
                            SystemInfo2.JudgmentNumber = receiveData.Substring(40, 4).Trim();
                            SystemInfo2.Speed = receiveData.Substring(44, 4).Trim();
                            SystemInfo2.Dynamic = receiveData.Substring(48, 7).Trim();
                            SystemInfo2.SorterAMode = receiveData.Substring(55, 4).Trim();
                            SystemInfo2.SorterADelay = receiveData.Substring(59, 4).Trim();
                            SystemInfo2.SorterAOperation = receiveData.Substring(63, 4).Trim();
                            SystemInfo2.SorterBMode = receiveData.Substring(67, 4).Trim();
                            SystemInfo2.SorterBDelay = receiveData.Substring(71, 4).Trim();
                            SystemInfo2.SorterBOperation = receiveData.Substring(75, 4).Trim();
                            SystemInfo2.DoubleEntry = receiveData.Substring(79, 4).Trim();
                            SystemInfo2.ExternalInput = receiveData.Substring(83, 4).Trim();
                            SystemInfo2.ETCNG = receiveData.Substring(87, 4).Trim();
                            SystemInfo2.AutoZero1Time = receiveData.Substring(91, 4).Trim();
                            SystemInfo2.AutoZero1Range = receiveData.Substring(95, 4).Trim();
                            SystemInfo2.AutoZero1Variate = receiveData.Substring(99, 4).Trim();
                            SystemInfo2.AutoZero1Mode = receiveData.Substring(103, 4).Trim();
                            SystemInfo2.AutoZero2Mode = receiveData.Substring(107, 4).Trim();
                            SystemInfo2.AutoZero2Time = receiveData.Substring(111, 4).Trim();
                            SystemInfo2.AutoZero2Range = receiveData.Substring(115, 4).Trim();
                            SystemInfo2.AutoZero2Variate = receiveData.Substring(119, 4).Trim();
                            SystemInfo2.UnderRange = receiveData.Substring(123, 7).Trim();
                            SystemInfo2.PassRange = receiveData.Substring(130, 7).Trim();
                            SystemInfo2.OverRange = receiveData.Substring(137, 7).Trim();
                            SystemInfo2.TareRange = receiveData.Substring(144, 7).Trim();

                            if (ChildFormMenu.CenterInforSystem2 != null)
                            {
                                ChildFormMenu.CenterInforSystem2.UpdateParameter1Display(SystemInfo2);
                            }

                            // Continues the chain with the second system information read, whose
                            // reply arrives under another address.
                            TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.SystemInformationRead2, "");
                            break;
                        }
                    case "9031":
                        {
                            // Holds 28 four-character fields at offsets 0 through 108, so at least
                            // 112 characters are needed. Unlike 6901 and 9512, no follow-up read
                            // is sent after this block.
                            SystemInfo2.ExternalOutput1Mode = receiveData.Substring(0, 4).Trim();
                            SystemInfo2.ExternalOutput1Delay = receiveData.Substring(4, 4).Trim();
                            SystemInfo2.ExternalOutput1Operation = receiveData.Substring(8, 4).Trim();
                            SystemInfo2.ExternalOutput2Mode = receiveData.Substring(12, 4).Trim();
                            SystemInfo2.ExternalOutput2Delay = receiveData.Substring(16, 4).Trim();
                            SystemInfo2.ExternalOutput2Operation = receiveData.Substring(20, 4).Trim();
                            SystemInfo2.ExternalOutput3Mode = receiveData.Substring(24, 4).Trim();
                            SystemInfo2.ExternalOutput3Delay = receiveData.Substring(28, 4).Trim();
                            SystemInfo2.ExternalOutput3Operation = receiveData.Substring(32, 4).Trim();
                            SystemInfo2.ExternalOutput4Mode = receiveData.Substring(36, 4).Trim();
                            SystemInfo2.ExternalOutput4Delay = receiveData.Substring(40, 4).Trim();
                            SystemInfo2.ExternalOutput4Operation = receiveData.Substring(44, 4).Trim();
                            SystemInfo2.ExternalOutput9Mode = receiveData.Substring(48, 4).Trim();
                            SystemInfo2.ExternalOutput9Delay = receiveData.Substring(52, 4).Trim();
                            SystemInfo2.ExternalOutput9Operation = receiveData.Substring(56, 4).Trim();
                            SystemInfo2.ExternalOutput10Mode = receiveData.Substring(60, 4).Trim();
                            SystemInfo2.ExternalOutput10Delay = receiveData.Substring(64, 4).Trim();
                            SystemInfo2.ExternalOutput10Operation = receiveData.Substring(68, 4).Trim();
                            SystemInfo2.AscendDelay = receiveData.Substring(72, 4).Trim();
                            SystemInfo2.DescendDelay = receiveData.Substring(76, 4).Trim();
                            SystemInfo2.dummy1 = receiveData.Substring(80, 4).Trim();
                            SystemInfo2.dummy2 = receiveData.Substring(84, 4).Trim();
                            SystemInfo2.dummy3 = receiveData.Substring(88, 4).Trim();
                            SystemInfo2.dummy4 = receiveData.Substring(92, 4).Trim();
                            SystemInfo2.dummy5 = receiveData.Substring(96, 4).Trim();
                            SystemInfo2.dummy6 = receiveData.Substring(100, 4).Trim();
                            SystemInfo2.dummy7 = receiveData.Substring(104, 4).Trim();
                            SystemInfo2.dummy8 = receiveData.Substring(108, 4).Trim();

                            if (ChildFormMenu.CenterInforSystem2 != null)
                            {
                                ChildFormMenu.CenterInforSystem2.UpdateParameter2Display(SystemInfo2);
                            }
                            break;
                        }
                    case "9512":
                        {
                            // Holds five identical groups of 29 characters each: number 4, using
                            // 4, then under, over and tare at 7 each. Group n starts at 29 × (n −
                            // 1); for example, group 3 starts at 58 with its under value at 66.
                            // The last tare ends at 145.
                            SystemInfo3.Random1Number = receiveData.Substring(0, 4).Trim();
                            SystemInfo3.Random1Using = receiveData.Substring(4, 4).Trim();
                            SystemInfo3.Random1Under = receiveData.Substring(8, 7).Trim();
                            SystemInfo3.Random1Over = receiveData.Substring(15, 7).Trim();
                            SystemInfo3.Random1Tare = receiveData.Substring(22, 7).Trim();

                            SystemInfo3.Random2Number = receiveData.Substring(29, 4).Trim();
                            SystemInfo3.Random2Using = receiveData.Substring(33, 4).Trim();
                            SystemInfo3.Random2Under = receiveData.Substring(37, 7).Trim();
                            SystemInfo3.Random2Over = receiveData.Substring(44, 7).Trim();
                            SystemInfo3.Random2Tare = receiveData.Substring(51, 7).Trim();

                            SystemInfo3.Random3Number = receiveData.Substring(58, 4).Trim();
                            SystemInfo3.Random3Using = receiveData.Substring(62, 4).Trim();
                            SystemInfo3.Random3Under = receiveData.Substring(66, 7).Trim();
                            SystemInfo3.Random3Over = receiveData.Substring(73, 7).Trim();
                            SystemInfo3.Random3Tare = receiveData.Substring(80, 7).Trim();

                            SystemInfo3.Random4Number = receiveData.Substring(87, 4).Trim();
                            SystemInfo3.Random4Using = receiveData.Substring(91, 4).Trim();
                            SystemInfo3.Random4Under = receiveData.Substring(95, 7).Trim();
                            SystemInfo3.Random4Over = receiveData.Substring(102, 7).Trim();
                            SystemInfo3.Random4Tare = receiveData.Substring(109, 7).Trim();

                            SystemInfo3.Random5Number = receiveData.Substring(116, 4).Trim();
                            SystemInfo3.Random5Using = receiveData.Substring(120, 4).Trim();
                            SystemInfo3.Random5Under = receiveData.Substring(124, 7).Trim();
                            SystemInfo3.Random5Over = receiveData.Substring(131, 7).Trim();
                            SystemInfo3.Random5Tare = receiveData.Substring(138, 7).Trim();

                            if (ChildFormMenu.CenterInforSystem3 != null)
                            {
                                ChildFormMenu.CenterInforSystem3.UpdateParameter1Display(SystemInfo3);
                            }

                            // Continues the chain with the fourth system information read.
                            TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.SystemInformationRead4, "");
                            break;
                        }
                    // These addresses are accepted and nothing is done, so the result stays 0.
                    case "9513":
                    case "9514":
                        {
                            break;
                        }
                    case "9515":
                        {
                            // The first four fields are 4 characters wide, followed by two
                            // 7-character ranges at 16 and 23. From offset 30 every field is 4
                            // characters wide up to the one at 126, so at least 130 characters are
                            // needed.
                            SystemInfo3.OPT1SampleNumber = receiveData.Substring(0, 4).Trim();
                            SystemInfo3.OPT1DelayNumber = receiveData.Substring(4, 4).Trim();
                            SystemInfo3.OPT1PulseWidth = receiveData.Substring(8, 4).Trim();
                            SystemInfo3.OPT1Using = receiveData.Substring(12, 4).Trim();
                            SystemInfo3.OPT1OverRange = receiveData.Substring(16, 7).Trim();
                            SystemInfo3.OPT1UnderRange = receiveData.Substring(23, 7).Trim();

                            SystemInfo3.OPT2Port = receiveData.Substring(30, 4).Trim();
                            SystemInfo3.OPT2Delay1 = receiveData.Substring(34, 4).Trim();
                            SystemInfo3.OPT2Delay2 = receiveData.Substring(38, 4).Trim();
                            SystemInfo3.BuzzerONTime = receiveData.Substring(42, 4).Trim();
                            SystemInfo3.Chattering = receiveData.Substring(46, 4).Trim();
                            SystemInfo3.Relay = receiveData.Substring(50, 4).Trim();
                            SystemInfo3.OptionBoard = receiveData.Substring(54, 4).Trim();
                            SystemInfo3.EquipmentType = receiveData.Substring(58, 4).Trim();
                            SystemInfo3.PhotoB = receiveData.Substring(62, 4).Trim();
                            SystemInfo3.PI3 = receiveData.Substring(66, 4).Trim();
                            SystemInfo3.PI4 = receiveData.Substring(70, 4).Trim();
                            SystemInfo3.PI5 = receiveData.Substring(74, 4).Trim();
                            SystemInfo3.PI6 = receiveData.Substring(78, 4).Trim();
                            SystemInfo3.PI7 = receiveData.Substring(82, 4).Trim();
                            SystemInfo3.PI8 = receiveData.Substring(86, 4).Trim();
                            SystemInfo3.dummy1 = receiveData.Substring(90, 4).Trim();
                            SystemInfo3.dummy2 = receiveData.Substring(94, 4).Trim();
                            SystemInfo3.dummy3 = receiveData.Substring(98, 4).Trim();
                            SystemInfo3.dummy4 = receiveData.Substring(102, 4).Trim();
                            SystemInfo3.dummy5 = receiveData.Substring(106, 4).Trim();
                            SystemInfo3.dummy6 = receiveData.Substring(110, 4).Trim();
                            SystemInfo3.dummy7 = receiveData.Substring(114, 4).Trim();
                            SystemInfo3.dummy8 = receiveData.Substring(118, 4).Trim();
                            SystemInfo3.dummy9 = receiveData.Substring(122, 4).Trim();
                            SystemInfo3.dummy10 = receiveData.Substring(126, 4).Trim();

                            if (ChildFormMenu.CenterInforSystem3 != null)
                            {
                                ChildFormMenu.CenterInforSystem3.UpdateParameter2Display(SystemInfo3);
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            catch
            {
                // Any exception from parsing or from a called method lands here. State already
                // assigned in the current case is not rolled back.
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Handles write acknowledgements. A reply of exactly "0" is NAK; any other text, including
        /// an empty string, counts as ACK. Each ACK starts the next transfer in a chain, so a NAK
        /// stops the chain at that step. Address 1651 (main board update) reads its own state field.
        /// </summary>
        private int ReceiveCommandPW0(string lane, string address, string receiveData)
        {
            int result = 0;
            // Starts as NAK and is replaced by the reply check below, so an exception before that
            // check still leaves NAK.
            DataStore.ResponseData response = DataStore.ResponseData.NAK;

            try
            {
                if (receiveData == "0")
                {
                    response = DataStore.ResponseData.NAK;
                }
                else
                {
                    response = DataStore.ResponseData.ACK;
                }

                switch (address)
                {
                    case "1651":    //Main board update chunk
                        {
                            // A 4-digit chunk number, then a 4-character state ("0001" is ACK). An
                            // unreadable number becomes 0; a reply shorter than 8 characters throws
                            // before the retry timer is stopped.
                            int index = 0;
                            try
                            {
                                index = int.Parse(receiveData.Substring(0, 4));
                            }
                            catch
                            {
                                index = 0;
                            }
                            response = (receiveData.Substring(4, 4) == "0001") ? DataStore.ResponseData.ACK : DataStore.ResponseData.NAK;

                            // The retry timer is stopped before the reply is judged. Only the NAK
                            // branch and the next-chunk branch send anything again, so a
                            // mismatched index or the last chunk leaves no transfer pending.
                            smartTimerUpdate.Stop();
                            if (UpdateForMain.Index != index)
                            {
                                // A reply for another chunk than the one in flight ends the update.
                                ChildFormMenu.CenterEquipUpdate.UpdateMainBoardFail(SystemConfig1.Language);
                            }
                            else if (response == DataStore.ResponseData.NAK)
                            {
                                // Resends the chunk still held in UpdateForMain without changing
                                // its index or data.
                                RetryUpdateForMain(UpdateForMain);
                            }
                            else if (UpdateForMain.IsLastData == false)
                            {
                                // The acknowledged 100 bytes are dropped and the next chunk is sent.
                                byte[] rest = new byte[UpdateForMain.ByteData.Length - 100];
                                // For example, with 350 bytes left, the 250 bytes from offset 100
                                // become the new buffer and Index goes from 3 to 4. With fewer
                                // than 100 bytes left the array size is negative, the allocation
                                // throws, and the outer catch returns -1.
                                System.Array.Copy(UpdateForMain.ByteData, 100, rest, 0, rest.Length);
                                UpdateForMain.ByteData = rest;
                                UpdateForMain.Index++;
                                SendUpdateForMain(UpdateForMain.ByteData);
                            }
                            else
                            {
                                // The last chunk is acknowledged; the board reports the end with CBU.
                                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(5);
                            }
                            break;
                        }
                    case "4004":
                        {
                            // An ACK for 4004 requests parameter block 4901; a NAK ends this step
                            // silently.
                            if (response == DataStore.ResponseData.ACK)
                            {
                                TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4901, "");
                            }
                            break;
                        }
                    case "4005":
                        {
                            // An ACK for 4005 requests parameter block 4902.
                            if (response == DataStore.ResponseData.ACK)
                            {
                                TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4902, "");
                            }
                            break;
                        }
                    case "9006":
                        {
                            if (response == DataStore.ResponseData.ACK)
                            {
                                // An ACK for 9006 sends the parameters of the currently stored
                                // product number.
                                TransferProductParameter(SystemConfig1.ProductNumber);
                            }
                            break;
                        }
                    case "9007":
                        {
                            if (response == DataStore.ResponseData.ACK)
                            {
                                // Reading the product number back makes its reply arrive at
                                // address 2001 in ReceiveCommandPR0. There the number is
                                // validated, saved and shown, and the 3901 read follows.
                                TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ProductNumber, "");
                            }
                            break;
                        }
                    case "9018":
                        {
                            if (response == DataStore.ResponseData.ACK)
                            {
                                // On the equipment function setting screen the ACK is accepted but
                                // the chain stops here, because TransferParameter2 is not called.
                                if (CurrentSystemStatus.CurrentDisplay != DataStore.DisplayStore.EquipFuctionSetting)
                                {
                                    TransferParameter2();
                                }
                            }
                            break;
                        }
                    case "9019":
                        {
                            if (response == DataStore.ResponseData.ACK)
                            {
                                // An ACK for 9019 moves the chain on to TransferParameter3.
                                TransferParameter3();
                            }
                            break;
                        }
                    case "9020":
                        {
                            if (response == DataStore.ResponseData.ACK)
                            {
                                // An ACK for 9020 moves the chain on to TransferParameter4.
                                TransferParameter4();
                            }
                            break;
                        }
                    case "9021":
                        {
                            if (response == DataStore.ResponseData.ACK)
                            {
                                // An ACK for 9021 moves the chain on to the random mode transfer.
                                TransferRandomMode();
                            }
                            break;
                        }
                    case "9023":
                        {
                            if (response == DataStore.ResponseData.ACK)
                            {
                                if (SystemConfig2.IsUsingRandomMode == true)
                                {
                                    // In random mode the stored product number is overwritten with
                                    // 996 before the parameters are sent, so the following
                                    // transfer uses 996 rather than the previously selected
                                    // product.
                                    SystemConfig1.ProductNumber = 996;
                                }

                                TransferProductParameter(SystemConfig1.ProductNumber);
                            }
                            break;
                        }
                    case "9033":
                        {
                            if (response == DataStore.ResponseData.ACK)
                            {
                                // Like 9007, an ACK for 9033 ends in a product number read that is
                                // handled at address 2001.
                                TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ProductNumber, "");
                            }
                            break;
                        }
                    case "9031":
                        {
                            // An acknowledgement for 9031 needs no follow-up, so both ACK and NAK
                            // leave the result at 0.
                            break;
                        }
                    default:
                        break;
                }
            }
            catch
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Accepts replies for addresses 1101 to 1103 and any other address without acting on them.
        /// The switch takes no action for any address, so the result is 0.
        /// </summary>
        private int ReceiveCommandPB0(string lane, string address, string receiveData)
        {
            int result = 0;

            try
            {
                switch (address)
                {
                    case "1101":
                    case "1102":
                    case "1103":
                        {
                            break;
                        }
                    default:

                        break;
                }
            }
            catch
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Handles a status and weight report for lane A; other lanes are ignored. The
        /// stopped-state layout is a 2-character status, a 3-character alarm code, a 5-character
        /// weight and a 5-character ADC value, 15 characters in all. Only the status and alarm are
        /// read while the equipment is not stopped.
        /// </summary>
        private int ReceiveCommandSN0(string lane, string receiveData)
        {
            int result = 0;

            try
            {
                switch (lane)
                {
                    case "A":
                        {
                            if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Stop)
                            {
                                // The weight is converted with the configured number of decimal
                                // places, while the raw 5-character text is kept separately for
                                // display and for the check below.
                                CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                                ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                                CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                                CurrentWeightData.WeightString = receiveData.Substring(5, 5);
                                CurrentWeightData.ADCValue = receiveData.Substring(10, 5);
                            }
                            else
                            {
                                // The weight, weight text and ADC value are not updated in this
                                // branch. The error check and the overload clamp below therefore
                                // act on the last weight received while stopped.
                                CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                                ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                            }

                            //프로그램 오류시 LOG 구간
                            if (CurrentWeightData.WeightString.Trim() == "-9999" || CurrentWeightData.WeightString.Trim() == "9999" || CurrentWeightData.WeightString.Trim() == "99999")
                            {
                                // A line is written only when the error log is open. It holds the
                                // timestamp, the raw reply and the current product's under and
                                // over ranges.
                                if (IsErrorLogOpen == true)
                                {
                                    smartFileCheckLog.WriteString(string.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): " + "{1}" + "," + "{2}" + "," + "{3}" + "", System.DateTime.Now, receiveData, CurrentProductItem.UnderRange, CurrentProductItem.OverRange));
                                }
                            }

                            // A weight at or above OverloadWeight is clamped, with both the number
                            // and the shown text replaced. For example, with OverloadWeight 1000 a
                            // reading of 1200 becomes 1000, and its text becomes the calibration
                            // item's overload string.
                            if (OverloadWeight <= CurrentWeightData.Weight)
                            {
                                CurrentWeightData.WeightString = CurrentCalibrationItem.OverloadWeightString;
                                CurrentWeightData.Weight = OverloadWeight;
                            }

                            // The stop-weight display is refreshed in both equipment states, with
                            // the current equipment status passed along, but only while the main
                            // display is shown.
                            if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
                            {
                                if (ChildFormMainDisplay != null)
                                {
                                    ChildFormMainDisplay.UpdateStopWeightDisplay(CurrentSystemStatus.Equipment, CurrentWeightData);
                                }
                            }
                            break;
                        }

                    default:
                        break;
                }
            }
            catch
            {
                // A reply shorter than the slices read above throws here. In that case the display
                // is not refreshed for this report.
                result = -1;
            }

            return result;
        }
    }
}
