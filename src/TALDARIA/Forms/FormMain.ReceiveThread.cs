/*
 * Handles replies from the main board, with one handler per reply kind: PR0 for read results, PW0
 * for write acknowledgements, PB0, and SN0 for lane weight frames. Each handler branches on the
 * reply's address or lane and cuts receiveData into fixed-width fields with Substring. The parsed
 * values go into shared form state such as SystemConfig1, SystemInfo2, SystemInfo3 and
 * CurrentWeightData. Each handler then refreshes whichever child view is currently shown. Many
 * branches end by calling TransferDataStream or a Transfer method, so one reply triggers the next
 * request and multi-step exchanges advance one response at a time.
 */
namespace TALDARIA.Forms
{
    #region Using Directives.
    using System;
    using System.Windows.Forms;
    using System.Timers;
    using SmartX;
    using DataStore;
    #endregion
    public partial class FormMain
    {
        #region Class Members.

        /// <summary>
        /// Handles read responses keyed by the four-character address. It returns 0 when the reply
        /// is handled or ignored. It returns -1 when the product number is rejected or when any
        /// step throws, for example when a too-short receiveData makes Substring throw. Fields
        /// assigned before a throw keep their new values.
        /// </summary>
        private int ReceiveCommandPR0(string lane, string address, string receiveData)
        {
            int nReturnValue = 0;
            int ProdudctNUmber = 0;
            string strITIMessage = "";
            try
            {
                switch (address)
                {
                    case "2001":
                        // A product number is accepted only if it parses and lies in 1..1000. For
                        // example, "0", "1001" or "12a" all set the result to -1 and change
                        // nothing else.
                        if (int.TryParse(receiveData, out ProdudctNUmber) == true && ProdudctNUmber > 0 && ProdudctNUmber <= 1000)
                        {
                            SystemConfig1.ProductNumber = ProdudctNUmber;

                            // Every accepted product number first requests the program version,
                            // whether or not booting has finished.
                            TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.ProgramVersion, "");

                            // The first accepted product number completes booting. The flag is set
                            // here, so every later product number takes the else branch instead.
                            if (IsBootingComplete == false)
                            {
                                IsBootingComplete = true;

                                // Asks for the parameter count, then moves to the main view if the
                                // menu was left open when booting finished.
                                TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.ParameterCount, "");

                                if (CurrentSystemStatus.CurrentDisplay != DisplayStore.MainDisplay)
                                {
                                    //메뉴에서 부팅 다 끝난후 변경될수 있음
                                    ChildFormMainDisplay.DisplayRefresh(CurrentSystemStatus);
                                    smartForm.Show(1);
                                }

                                ChildFormMainDisplay.CurrentBottomMenuControlEnable(EquipmentStatus.Stop);
                            }
                            else
                            {
                                // On a product change after booting, CollectionWeightData is
                                // passed to SaveCounterFile and the new number to
                                // TransferCountData.
                                SaveCounterFile(CollectionWeightData);

                                TransferCountData(SystemConfig1.ProductNumber);
                            }

                            // With barcode enabled and the equipment running, this returns 0
                            // early. The version read and the boot or counter steps above have
                            // already happened, but the configuration is not saved, the speed is
                            // not reset, no view is refreshed and no ParameterRead3901 request is
                            // sent.
                            if (SystemConfig1.IsBarcodeEnable == true && CurrentSystemStatus.Equipment == EquipmentStatus.Start)
                                return nReturnValue;

                            // Persists the newly accepted product number held in SystemConfig1.
                            SaveSystemConfigurationFile1(SystemConfig1);

                            // The speed is zeroed before the views are refreshed, so the new
                            // product is shown with a speed of 0.
                            CurrentWeightData.ProductionSpeed = 0;

                            // Only the view currently shown is refreshed. Any display other than
                            // the main view or the sorter settings falls to the manual judgment
                            // view, and each target is null-checked first.
                            if (CurrentSystemStatus.CurrentDisplay == DisplayStore.MainDisplay)
                            {
                                if (ChildFormMainDisplay != null)
                                {
                                    ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                }
                            }
                            else if (CurrentSystemStatus.CurrentDisplay == DisplayStore.SystemSorterSetting)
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

                            // The server timer is switched on only when the Ethernet operation
                            // mode is 1 and the TCP multi-server has started.
                            if (SystemConfig2.EthernetOperationMode == 1
                                && smartTCPMultiServer.IsStart == true)
                                ChildFormMainDisplay.TimerServer(true);

                            // Feedback data and deviation are recomputed for the new product only
                            // while the main display's feedback is in use.
                            if (ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback())
                            {
                                UpdateFeedbackData(CurrentProductItem, CurrentSystemParameter2);
                                UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
                            }

                            // The final step of an accepted product change requests
                            // ParameterRead3901 from the main board.
                            TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.ParameterRead3901, "");
                        }
                        else
                        {
                            nReturnValue = -1;
                        }
                        break;
                    case "1502":
                        // Stores the version text exactly as received, without Trim, then shows it
                        // if the system info view exists.
                        SystemConfig1.MainBoardVersion = receiveData;
                        if (ChildFormMenu.CenterInforSystem != null) 
                            ChildFormMenu.CenterInforSystem.UpdateMainBoardVersionDisplay(SystemConfig1.MainBoardVersion);                 
                        break;
                    case "2002":
                        // This address only triggers a read of OverRange and stores nothing
                        // itself.
                        TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.OverRange, "");
                        break;
                    case "5057":
                        // Only the first four characters are used, trimmed and parsed with
                        // int.Parse. A non-numeric value throws, which returns -1 and skips the
                        // judgment recalculation.
                        SensorDetectingTime = int.Parse(receiveData.Substring(0, 4).Trim());

                        if (ChildFormMenu.CenterSystemJudgmentManual != null) 
                            ChildFormMenu.CenterSystemJudgmentManual.CaculateJudgmentData(SensorDetectingTime);
                        break;
                    case "9512":
                        // The first system-information block is read as back-to-back fields of
                        // width 7 or 4, running from offset 0 to offset 150. For example, Filter
                        // is taken from characters 28 to 31. The reply must therefore be at least
                        // 151 characters long. A shorter one throws partway, leaving earlier
                        // fields updated but skipping the display refresh and the next read.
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
                            ChildFormMenu.CenterInforSystem2.UpdateParameter1Display(SystemInfo2);

                        // After the first block is parsed, the second system-information read is
                        // requested, so this address leads into the next block.
                        TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.SystemInformationRead2, "");
                        break;
                    case "9513":
                        // The second block holds 28 four-character fields at offsets 0 to 108, so
                        // it needs at least 112 characters. The dummy fields are stored like the
                        // others.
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
                            ChildFormMenu.CenterInforSystem2.UpdateParameter2Display(SystemInfo2);
                        break;
                    case "9514":
                        // This reply only requests SystemInformationRead4.
                        TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.SystemInformationRead4, "");
                        break;
                    case "9515":
                        // The third block mixes four-character fields with two seven-character
                        // range fields at offsets 16 and 23. Its last field ends at 129, so the
                        // reply needs at least 130 characters.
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
                    // These addresses are recognised but do nothing, returning 0 just as the
                    // default does.
                    case "3601":
                        break;
                    case "3901":
                        break;
                    case "5302":
                        break;
                    case "6901":
                        break;
                    case "9031":
                        // Board counters are a four-character product number followed by four
                        // seven-character counts, 32 characters in all. int.Parse throws on a
                        // blank or non-numeric field, so UpdateCountData then runs only if every
                        // field parses.
                        CurrentWeightData.BoardProductNumber = int.Parse(receiveData.Substring(0,4).Trim());
                        CurrentWeightData.BoardExNGCount = int.Parse(receiveData.Substring(4, 7).Trim());
                        CurrentWeightData.BoardOverCount = int.Parse(receiveData.Substring(11, 7).Trim());
                        CurrentWeightData.BoardPassCount = int.Parse(receiveData.Substring(18, 7).Trim());
                        CurrentWeightData.BoardUnderCount = int.Parse(receiveData.Substring(25, 7).Trim());

                        UpdateCountData(CurrentWeightData);
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                nReturnValue = -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Handles write acknowledgements. A receiveData of exactly "0" counts as NAK and anything
        /// else counts as ACK. Most addresses act only on ACK by sending the next request, so a
        /// rejected write stops its sequence there. The firmware-update address replaces that
        /// ACK/NAK rule with its own status field.
        /// </summary>
        private int ReceiveCommandPW0(string lane, string address, string receiveData)
        {
            int nReturnValue = 0;
            int nMessageNumber = 0;
            byte[] bytedata;
            string strState = "";
            string strData = "";
            ResponseData ACKResource = ResponseData.NAK;
            try
            {
                if (receiveData == "0") ACKResource = ResponseData.NAK;
                else ACKResource = ResponseData.ACK;

                switch (address)
                {
                    // A firmware-update reply carries a four-digit message number followed by a
                    // four-character state. An unparsable number becomes 0, and only the state
                    // "0001" counts as ACK.
                    case "1651":
                        try
                        {
                            nMessageNumber = int.Parse(receiveData.Substring(0, 4));
                        }
                        catch
                        {
                            nMessageNumber = 0;
                        }

                        strState = receiveData.Substring(4, 4);
                        if (strState == "0001") ACKResource = ResponseData.ACK;
                        else ACKResource = ResponseData.NAK;

                        // The reply must echo the index of the chunk in flight. A mismatch stops
                        // the update timer and reports a main board update failure in the language
                        // from SystemConfig1.
                        if (UpdateForMain.Index == nMessageNumber)
                        {
                            // The timer is stopped for every matching reply, before deciding
                            // whether to send the next chunk or retry.
                            smartTimerUpdate.Stop();

                            if (ACKResource == ResponseData.ACK)
                            {
                                // The pending buffer is copied and its first 100 bytes are
                                // dropped. For example, 350 remaining bytes become 250, the index
                                // advances by one, and the new remainder is sent. The front of
                                // ByteData is therefore always the chunk in flight, and at least
                                // 100 bytes are expected to remain while IsLastData is false.
                                bytedata = new byte[UpdateForMain.ByteData.Length];
                                for (int i = 0; i < UpdateForMain.ByteData.Length; i++) bytedata[i] = UpdateForMain.ByteData[i];

                                if (UpdateForMain.IsLastData == false)
                                {
                                    UpdateForMain.ByteData = new byte[bytedata.Length - 100];

                                    for (int i = 0; i < bytedata.Length - 100; i++) UpdateForMain.ByteData[i] = bytedata[100 + i];
                                    UpdateForMain.Index++;

                                    SendUpdateForMain(UpdateForMain.ByteData);
                                }
                                else
                                {
                                    #region UpdateFinshed
                                    // When the last chunk is acknowledged, the update progress bar
                                    // is set to 5.
                                    ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(5);
                                    #endregion
                                }
                            }
                            else
                            {
                                // On a NAK for the expected chunk, the same update state is passed
                                // to RetryUpdateForMain and the index stays unchanged.
                                RetryUpdateForMain(UpdateForMain);
                            }
                        }
                        else
                        {
                            smartTimerUpdate.Stop();

                            ChildFormMenu.CenterEquipUpdate.UpdateMainBoardFail(SystemConfig1.Language);
                        }
                        break;
                    case "4004":
                        // An accepted write at this address is followed by a read of
                        // ParameterRead4901, and the next address is followed by a read of
                        // ParameterRead4902.
                        if (ACKResource == ResponseData.ACK)
                        {
                            TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.ParameterRead4901, "");
                        }
                        break;
                    case "4005":
                        if (ACKResource == ResponseData.ACK)
                        {
                            TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.ParameterRead4902, "");
                        }
                        break;
                    case "9006":
                        if (ACKResource == ResponseData.ACK)
                        {
                            // An acknowledged write here leads to sending the product parameters
                            // for the current product number.
                            TransferProductParameter(SystemConfig1.ProductNumber);
                        }
                        break;
                    case "9007":
                        if (ACKResource == ResponseData.ACK)
                        {
                            TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.ProductNumber, "");
                        }
                        break;
                    case "9018":
                        // This acknowledgement is not followed by TransferParameter2 while the
                        // equipment function settings view is shown. The next two addresses lead
                        // to TransferParameter3 and TransferParameter4.
                        if (ACKResource == ResponseData.ACK && CurrentSystemStatus.CurrentDisplay != DisplayStore.EquipFuctionSetting)
                        {
                            TransferParameter2();
                        }
                        break;
                    case "9019":
                        if (ACKResource == ResponseData.ACK)
                        {
                            TransferParameter3();
                        }
                        break;
                    case "9020":
                        if (ACKResource == ResponseData.ACK)
                        {
                            TransferParameter4();
                        }
                        break;
                    case "9021":
                        if (ACKResource == ResponseData.ACK)
                        {
                            TransferRandomMode();
                        }
                        break;
                    case "9023":
                        if (ACKResource == ResponseData.ACK)
                        {
                            // In random mode the product number is forced to 996 before the
                            // product parameters are sent, overwriting the value held in
                            // SystemConfig1.
                            if (SystemConfig2.IsUsingRandomMode)
                                SystemConfig1.ProductNumber = 996;

                            TransferProductParameter(SystemConfig1.ProductNumber);
                        }
                        break;
                    case "9033":
                        if (ACKResource == ResponseData.ACK)
                        {
                            // As with the earlier address that calls the ProductNumber read, this
                            // acknowledgement asks the board for the product number. That reply is
                            // then handled by the "2001" case of ReceiveCommandPR0.
                            TransferDataStream((int)CommunicationCommand.Read, (int)CommunicationID.MainBoard, (int)CommunicationAddress.ProductNumber, "");
                        }
                        break;
                    case "9031":
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                nReturnValue = -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// The ACK/NAK value is derived from receiveData, where "0000" means NAK. However, every
        /// address, listed or not, takes no action, so the result is 0 unless an exception occurs.
        /// </summary>
        private int ReceiveCommandPB0(string lane, string address, string receiveData)
        {
            int nReturnValue = 0;
            ResponseData ACKResource = ResponseData.NAK;
            try
            {
                if (receiveData == "0000") ACKResource = ResponseData.NAK;
                else ACKResource = ResponseData.ACK;

                switch (address)
                {
                    case "1101":
                    case "1102":
                    case "1103":
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                nReturnValue = -1;
            }

            return nReturnValue;
        }
        /// <summary>
        /// Handles lane weight frames, and only lane "A" is processed. A frame is a two-character
        /// status, a three-character alarm code, a five-character weight and a five-character ADC
        /// value, so a stopped frame needs at least 15 characters.
        /// </summary>
        private int ReceiveCommandSN0(string lane, string receiveData)
        {
            int nReturnValue = 0;

            try
            {
                switch (lane)
                {
                    case "A":
                        // Only while stopped are the weight, the weight string and the ADC value
                        // taken from the frame. While running, only the status and alarm are
                        // updated, so the checks below act on the last stored weight.
                        if (CurrentSystemStatus.Equipment == EquipmentStatus.Stop)
                        {
                            //실제 무게값
                            CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                            ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                            CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                            CurrentWeightData.WeightString = receiveData.Substring(5, 5);
                            CurrentWeightData.ADCValue = receiveData.Substring(10, 5);
                        }
                        else
                        {
                            //측정 무게
                            CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                            ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                        }

                        // Sentinel readings of -9999, 9999 or 99999 are compared after trimming.
                        // When the error log is open, each one is logged with a timestamp, the raw
                        // frame and the product's under and over ranges.
                        if (CurrentWeightData.WeightString.Trim() == "-9999" ||
                           CurrentWeightData.WeightString.Trim() == "9999" ||
                           CurrentWeightData.WeightString.Trim() == "99999")
                        {
                            if (IsErrorLogOpen == true)
                            {
                                smartFileCheckLog.WriteString(string.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): {1},{2},{3}", DateTime.Now, receiveData, CurrentProductItem.UnderRange, CurrentProductItem.OverRange));
                            }
                        }

                        // Any weight at or above OverloadWeight is clamped to it. For example,
                        // with an overload of 50.0, a reading of 62.3 is shown as 50.0, using the
                        // calibration item's overload string.
                        if (OverloadWeight <= CurrentWeightData.Weight)
                        {
                            CurrentWeightData.WeightString = CurrentCalibrationItem.OverloadWeightString;
                            CurrentWeightData.Weight = OverloadWeight;
                        }

                        // The stop-weight view is updated only on the main display, and only if
                        // that form exists.
                        if (CurrentSystemStatus.CurrentDisplay == DisplayStore.MainDisplay)
                        {
                            if (ChildFormMainDisplay != null)
                            {
                                ChildFormMainDisplay.UpdateStopWeightDisplay(CurrentSystemStatus.Equipment,CurrentWeightData);
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch
            {
                nReturnValue = -1;
            }

            return nReturnValue;
        }

        #endregion
    }	
}
