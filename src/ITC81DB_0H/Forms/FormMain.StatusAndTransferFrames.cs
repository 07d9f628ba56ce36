/*
 * Decodes fixed-position reply strings from the weighing controller and builds outbound frames for
 * PLCs, printers and a Modbus register block, all as members of the main form. The SC0, SF0 and
 * SG0 handlers overwrite the one shared CurrentWeightData object, then push it to whichever child
 * form is open. ST0 fills the IO-test input array and SB0 fills CurrentFeedbackItem. SD0 stops the
 * reply timeout and settles the buffered weigh records once a reply carries the newest record's
 * data ID, backing each record up before the buffer is cleared. The Transfer methods read a
 * WeightData, a ProductItem and SystemConfig1/SystemConfig2 settings and return a string or byte
 * frame; several return an empty result when the judgment is Empty or not Pass, and
 * Transfer_22_Modbus packs the current product limits, counters, weight and run state into a fixed
 * byte layout.
 */
using System;
using System.Windows.Forms;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        //接收程序
        #region ReceiveSCx
        private Int32 ReceiveCommandSC0(String lane, String receiveData)
        {
            // Always returns 0. A lane other than "A" leaves the weight data untouched.
            Int32 returnValue = 0;
            {
                //重量回應
                switch (lane)
                {
                    // receiveData is read by position: characters 0–1 are the weight status, 2–4
                    // the alarm code, 5–9 the weight and 10–14 the raw ADC value. It must hold at
                    // least 15 characters or Substring throws, and nothing here catches that. The
                    // weight text is converted with SystemConfig1.DecimalPlaces.
                    case "A":
                        CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                        ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                        CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                        CurrentWeightData.ADCValue = receiveData.Substring(10, 5);

                        //重量值顯示
                        if (ChildFormMenu.CenterSystemCalibration != null)
                        {
                            // The calibration form is only refreshed while it exists, but
                            // CurrentWeightData is updated either way, so other readers of it see
                            // the newest values.
                            ChildFormMenu.CenterSystemCalibration.UpdateWeightDisplay(CurrentSystemStatus.Equipment, CurrentWeightData);
                        }
                        break;
                    default:
                        break;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Lane "0" carries eight one-character input states. Any other lane is ignored, and 0 is
        /// always returned.
        /// </summary>
        private Int32 ReceiveCommandST0(String lane, String receiveData)
        {
            Int32 returnValue = 0;
            {
                switch (lane)
                {
                    case "0":
                        // Copies characters 0–7 one by one into slots 0–7 of
                        // CollectionIOTest_InputData. receiveData therefore needs at least eight
                        // characters and the collection at least eight entries.
                        for (Int32 i = 0; i < 8; i++)
                        {
                            CollectionIOTest_InputData[i] = receiveData.Substring(i, 1);
                        }

                        //IO輸入值顯示
                        if (CurrentSystemStatus.CurrentMode == DataStore.DisplayMode.IOTest)
                        {
                            if (ChildFormMenu.CenterSystemIOTest != null)
                            {
                                ChildFormMenu.CenterSystemIOTest.UpdateInputRead(CollectionIOTest_InputData);
                            }
                        }

                        break;
                    default:
                        break;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Uses the same field layout and lane rule as ReceiveCommandSC0. The result goes to the
        /// manual judgment form's stop-weight display instead of the calibration form.
        /// </summary>
        private Int32 ReceiveCommandSF0(String lane, String receiveData)
        {
            Int32 returnValue = 0;
            {
                //重量回應
                switch (lane)
                {
                    case "A":
                        // Needs at least 15 characters: status at 0–1, alarm at 2–4, weight at 5–9
                        // and ADC at 10–14.
                        CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                        ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                        CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                        CurrentWeightData.ADCValue = receiveData.Substring(10, 5);

                        //重量值顯示
                        if (ChildFormMenu.CenterSystemJudgmentManual != null)
                        {
                            // Skipped when the manual judgment form is not open. The shared weight
                            // data above is updated regardless.
                            ChildFormMenu.CenterSystemJudgmentManual.UpdateStopWeightDisplay(CurrentSystemStatus.Equipment, CurrentWeightData);
                        }
                        break;
                    default:
                        break;
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Parses exactly as ReceiveCommandSF0 does. The only difference is that the manual
        /// judgment form's data display, not its stop-weight display, is refreshed.
        /// </summary>
        private Int32 ReceiveCommandSG0(String lane, String receiveData)
        {
            Int32 returnValue = 0;
            {
                //重量回應
                switch (lane)
                {
                    case "A":
                        // An empty or short reply throws here, since this method has no catch. SB0
                        // is the only receive handler in this group that traps errors.
                        CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                        ConverterAlarm(CurrentWeightData, receiveData.Substring(2, 3));
                        CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                        CurrentWeightData.ADCValue = receiveData.Substring(10, 5);

                        //重量值顯示
                        if (ChildFormMenu.CenterSystemJudgmentManual != null)
                        {
                            ChildFormMenu.CenterSystemJudgmentManual.UpdateDataDisplay(CurrentSystemStatus.Equipment, CurrentWeightData);
                        }
                        break;
                    default:
                        break;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Handles the reject-result reply. It stops the reply timeout and converts the result
        /// text. If the newest buffered record has the same data ID as the reply, it stamps a final
        /// status on every buffered record, backs each up through DataBackup1 and empties the
        /// buffer. An empty buffer or a non-matching ID leaves the buffer as it is. Always returns
        /// 0.
        /// </summary>
        private Int32 ReceiveCommandSD0(String lane, String dataID, String transferCount, String receiveData)
        {
            Int32 returnValue = 0;

            // The timer is switched off as soon as any SD0 reply arrives, before the data ID is
            // checked.
            if (timeOut.Enabled)
            {
                timeOut.Enabled = false;
            }

            // ConverterResult runs before the buffer is examined. The statuses written below are
            // taken from CurrentJudgmentResult.
            ConverterResult(receiveData);

            if (CollectionBufferWeightData.Count > 0)
            {
                // Only the newest entry is compared with dataID. Older entries are settled by
                // their position in the buffer, not by their own IDs.
                if (CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].DataID == dataID)
                {
                    //如後一筆與前筆ID相同，則表前筆正確剔退，清除集合。

                    if (CollectionBufferWeightData.Count == 2)
                    {
                        // With exactly two entries, entry 0 gets the previous-reject result and
                        // entry 1 gets the current-reject result further down.
                        CollectionBufferWeightData[0].Status = CurrentJudgmentResult.PreviousRejectData.ToString();
                        DataBackup1(CollectionBufferWeightData[0]);
                    }
                    else if (CollectionBufferWeightData.Count > 2)
                    {
                        // With more than two entries, all but the last two are marked Timeout. For
                        // example, with four entries, 0 and 1 become Timeout, 2 gets the
                        // previous-reject result and 3 gets the current-reject result.
                        for (Int32 i = 0; i < CollectionBufferWeightData.Count - 2; i++)
                        {
                            CollectionBufferWeightData[i].Status = DataStore.JudgmentResult.Timeout.ToString();
                            DataBackup1(CollectionBufferWeightData[i]);
                        }
                        CollectionBufferWeightData[CollectionBufferWeightData.Count - 2].Status = CurrentJudgmentResult.PreviousRejectData.ToString();
                        DataBackup1(CollectionBufferWeightData[CollectionBufferWeightData.Count - 2]);
                    }

                    // Runs for every matching buffer size, so a single buffered entry only
                    // receives the current-reject result.
                    CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].Status = CurrentJudgmentResult.CurrentRejectData.ToString();
                    DataBackup1(CollectionBufferWeightData[CollectionBufferWeightData.Count - 1]);

                    // Clearing comes after all the backups, so each entry is passed to DataBackup1
                    // before the buffer empties.
                    CollectionBufferWeightData.Clear();
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Parses feedback values for lane "A", all kept as text: characters 0–3 are the sample
        /// count, 4–7 the delay count, 8 the sign and 9–15 the feedback weight. Any exception, such
        /// as a reply shorter than 16 characters, makes the method return -1. Fields assigned
        /// before the failure keep their new values.
        /// </summary>
        private Int32 ReceiveCommandSB0(String lane, String dataID, String transferCount, String receiveData)
        {
            //反饋資訊更新
            Int32 returnValue = 0;
            try
            {
                switch (lane)
                {
                    case "A":
                        CurrentFeedbackItem.SampleCount = receiveData.Substring(0, 4);
                        CurrentFeedbackItem.DelayCount = receiveData.Substring(4, 4);
                        CurrentFeedbackItem.Sign = receiveData.Substring(8, 1);
                        CurrentFeedbackItem.FeedbackWeight = receiveData.Substring(9, 7);

                        //反饋資訊顯示
                        ChildFormMainDisplay.MainDisplayFeedback.UpdateDisplayCurrentValue(CurrentFeedbackItem);
                        break;
                }
            }
            catch
            {
                returnValue = -1;
            }
            return returnValue;
        }


        #endregion

        #region Transfer for x PLC
        //剔退器動作訊號(From AGSD, To PLC)
        private string Transfer_1_STD1(SystemConfigurationItem1 system, WeightData weight, ProductItem product)
        {
            // Builds the PLC result frame in this order: STX, "IN" plus the equipment ID as at
            // least three digits, the product number as at least four digits, the under, pass and
            // over limits each through Helper's six-digit zero fill, one judgment letter, a sign,
            // the weight and ETX. For example, equipment ID 5 and product 12 give "IN0050012".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // An Empty judgment produces no frame at all, so the caller receives "".
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
                return "";

            sb.Append(SerialData.STX);
            sb.Append(string.Format("IN{0:000}", system.EquipmentID));
            sb.Append(string.Format("{0:0000}", product.Number));
            sb.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.UnderRange, SystemConfig1.DecimalPlaces)));
            sb.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.PassRange, SystemConfig1.DecimalPlaces)));
            sb.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.OverRange, SystemConfig1.DecimalPlaces)));
            // Statuses without a listed letter fall to "E", the same letter as ExNg. The Empty
            // case cannot be reached here because of the early return above.
            switch (weight.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Empty: break;
                case DataStore.JudgmentStatus.Under: sb.Append("U"); break;
                case DataStore.JudgmentStatus.Pass: sb.Append("P"); break;
                case DataStore.JudgmentStatus.Over: sb.Append("O"); break;
                case DataStore.JudgmentStatus.Double: sb.Append("D"); break;
                case DataStore.JudgmentStatus.Metal: sb.Append("M"); break;
                case DataStore.JudgmentStatus.ExNg: sb.Append("E"); break;
                default: sb.Append("E"); break;
            }
            // Zero counts as non-positive and gets "-", while positive weights get a space. Any
            // minus in the DoubleToString text is stripped next, so the sign appears only once.
            if (weight.Weight <= 0) sb.Append("-");
            else sb.Append(" ");
            String resultString = Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces);
            if (resultString.StartsWith("-"))
                resultString = resultString.Substring(1, resultString.Length - 1);
            // The magnitude is right-aligned to six characters, and longer text is not cut. If
            // DoubleToString returns "-1.50", this field becomes "  1.50", following the "-" sign.
            sb.Append(resultString.PadLeft(6, ' '));
            sb.Append(SerialData.ETX);

            return sb.ToString();
        }

        //隔離閥動作訊號(From AGSD, To PLC)
        private string Transfer_2_Remote(WeightData weight, ProductItem product)
        {
            // Builds the remote frame: STX, "01", one judgment letter, the weight through Helper's
            // six-digit zero fill, then ETX. An Empty judgment returns "", as in Transfer_1_STD1.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
                return "";

            sb.Append(SerialData.STX);
            sb.Append("01");
            // Unlike Transfer_1_STD1, statuses without a listed letter get a space rather than
            // "E".
            switch (weight.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Empty: break;
                case DataStore.JudgmentStatus.Under: sb.Append("U"); break;
                case DataStore.JudgmentStatus.Pass: sb.Append("P"); break;
                case DataStore.JudgmentStatus.Over: sb.Append("O"); break;
                case DataStore.JudgmentStatus.Double: sb.Append("D"); break;
                case DataStore.JudgmentStatus.Metal: sb.Append("M"); break;
                case DataStore.JudgmentStatus.ExNg: sb.Append("E"); break;
                default: sb.Append(" "); break;
            }
            // There is no sign handling here. The DoubleToString text, including any minus, goes
            // straight into the zero fill.
            sb.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
            sb.Append(SerialData.ETX);

            return sb.ToString();
        }

        //印字機(From AGSD, To 印字機)
        private string Transfer_3_Print(WeightData weight, ProductItem product)
        {
            //產品編號(00-99) 產品判定(String) 重量值 批次重量

            string resultString = "";
            // Produces a plain text line with no STX or ETX. It holds the product number through
            // Helper's four-digit zero fill, an eight-wide status word, the weight padded to ten
            // and the total count padded to ten.
            BarcodeStatus barcodeStatus = BarcodeStatus.None;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
                return "";

            sb.Append(Helper.StringZeroFillDigits4(product.Number.ToString()));
            // With barcode enabled, product numbers 1 and 2 print a barcode status name instead of
            // the judgment. Any other product number prints the judgment, just as when barcode is
            // off.
            if (SystemConfig1.IsBarcodeEnable)
            {
                //如有使用Barcode
                if (product.Number == 1)
                {
                    //產品編號為1
                    barcodeStatus = BarcodeStatus.NoRead;
                    // "{0,8}" writes the enum name right-aligned in eight columns, so NoRead
                    // becomes "  NoRead". Names longer than eight characters are not cut.
                    sb.Append(string.Format("{0,8}", barcodeStatus));
                }
                else if (product.Number == 2)
                {
                    //產品編號為2
                    barcodeStatus = BarcodeStatus.NoMatch;
                    sb.Append(string.Format("{0,8}", barcodeStatus));
                }
                else
                {
                    sb.Append(string.Format("{0,8}", weight.JudgmentStatus));
                }
            }
            else
            {
                sb.Append(string.Format("{0,8}", weight.JudgmentStatus));
            }

            resultString = Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces);
            // PadLeft(10) only pads. A longer weight string keeps its full length and shifts the
            // total count field to the right.
            sb.Append(resultString.PadLeft(10, ' '));

            resultString = weight.TotalCount.ToString();
            sb.Append(resultString.PadLeft(10, ' '));

            return sb.ToString();
        }

        //印字機 OBO Markem(From AGSD, To 印字機)
        private string Transfer_6_OPT0(WeightData weight)
        {
            // Builds three escape-led commands and one STX-led command, each closed by
            // SerialData.ETXs1, then a final ETX, with the weight inserted into the second
            // command. No judgment check is made, so every call yields a frame, including for
            // Empty results.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append((char)0x1B);
            sb.Append("EW----;1.00I");
            sb.Append(SerialData.ETXs1);
            sb.Append((char)0x1B);
            sb.Append("P1-0-000000000;A9mm;");
            // The weight uses the default double text right-aligned to at least six characters, so
            // 12.5 becomes "  12.5". Decimals are not rounded here.
            sb.Append(string.Format("{0, 6}", weight.Weight));
            sb.Append(SerialData.ETXs1);
            sb.Append((char)0x1B);
            sb.Append("EX----;");
            sb.Append(SerialData.ETXs1);
            sb.Append(SerialData.STX);
            sb.Append("TZ1.00I;13");
            sb.Append(SerialData.ETXs1);
            sb.Append(SerialData.ETX);

            return sb.ToString();
        }

        //印字機 Imaje_W37-E_9410(From AGSD, To 印字機)
        private byte[] Transfer_7_imaje9410OPT2(WeightData weight)
        {
            // Fills a 12-byte frame: bytes 0–5 are a fixed header, 6–10 hold five weight
            // characters and 11 holds the checksum. Byte 11 is set to zero before the checksum is
            // taken over the array, then overwritten with the result.
            int length = 0, i;
            string resultString = "";
            byte[] resultByte = new byte[12];
            byte[] weightByte = new byte[5];

            //電文
            resultByte[0] = 232;
            resultByte[1] = 0x0;
            resultByte[2] = 8;
            resultByte[3] = 1;
            resultByte[4] = 0;
            resultByte[5] = 5;

            // Only Pass sends a weight. Every other judgment sends five spaces, so the frame
            // length never changes.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                //重量值
                length = weight.Weight.ToString().Trim().Length;
                // Weight text longer than five characters keeps its last five, so "123.456"
                // becomes "3.456". Shorter text is right-aligned, so 12.5 becomes " 12.5".
                if (length > 5)
                    resultString = weight.Weight.ToString().Trim().Substring(length - 5, 5);
                else
                    resultString = string.Format("{0,5}", weight.Weight);

                // The copy writes as many bytes as the encoding yields. The five-byte weight field
                // fits only while each character encodes to one byte.
                weightByte = new System.Text.UTF8Encoding().GetBytes(resultString);
                for (i = 0; i < weightByte.Length; i++)
                {
                    resultByte[i + 6] = weightByte[i];
                }
            }
            else
            {
                for (i = 0; i < 5; i++)
                {
                    resultByte[i + 6] = (Byte)' ';
                }
            }

            //電文結尾
            resultByte[11] = (byte)0;

            //校驗碼
            resultByte[11] = Helper.ChecksumCalculator(resultByte);

            return resultByte;
        }

        //印字機 Imaje_W8.6_9028(From AGSD, To 印字機)
        private byte[] Transfer_8_imaje9028OPT2(WeightData weight)
        {
            // Builds an 11-byte frame: bytes 0–3 are fixed, 4–8 hold five weight characters, 9 is
            // fixed and 10 holds the checksum. The checksum is computed while byte 10 is still
            // zero. Before building, the method sends ENQ on COM1.
            int length = 0, i;
            string resultString = "";
            byte[] resultByte = new byte[11];
            byte[] weightByte = new byte[5];

            //發送 ENQ 到印字機以等待回覆 ACK
            TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));

            // Blocks the calling thread for 30 ms after the ENQ. No reply is read here, so the
            // frame is built whether or not an ACK arrived.
            System.Threading.Thread.Sleep(30);  //30msec

            //電文
            resultByte[0] = 0x99;
            resultByte[1] = 0x00;
            resultByte[2] = 0x07;
            resultByte[3] = 0x12;
            // Same rule as Transfer_7: Pass sends the last five characters of the weight text, or
            // the text right-aligned to five. Other judgments send five spaces.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                //重量值
                length = weight.Weight.ToString().Trim().Length;
                if (length > 5)
                    resultString = weight.Weight.ToString().Trim().Substring(length - 5, 5);
                else
                    resultString = string.Format("{0,5}", weight.Weight);

                weightByte = new System.Text.UTF8Encoding().GetBytes(resultString);
                for (i = 0; i < weightByte.Length; i++)
                {
                    resultByte[i + 4] = weightByte[i];
                }
            }
            else
            {
                for (i = 0; i < 5; i++)
                {
                    resultByte[i + 4] = (Byte)' ';
                }
            }

            //電文結尾
            resultByte[9] = 0x12;
            // The checksum slot is zero when the whole array is handed to the checksum calculator
            // below.
            resultByte[10] = 0x00;

            //校驗碼
            resultByte[10] = Helper.ChecksumCalculator(resultByte);

            return resultByte;
        }

        //印錶機 Draviria_SP100(From AGSD, To 印字機)
        private string Transfer_9_Draviria(WeightData weight, DataStore.SerialCOM com)
        {
            // Only Pass yields a frame: STX, DLE, a room character from the port's settings, the
            // weight, then ETX. Other judgments return "".
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.Append(SerialData.STX);
                sb.Append((char)0x10);  //DLE = 10
                // COM1, COM3 and COM4 each have their own room number and blank setting. Any other
                // port produces just STX, DLE and ETX.
                if (com == DataStore.SerialCOM.COM1)
                {
                    sb.Append(DraviriaRoomNumberToChar(SystemConfig2.DraviriaRoomNumberCOM1));
                    // With the blank-to-none option on, the weight is sent trimmed, such as
                    // "12.5". With it off, the weight is right-aligned to six, as in "  12.5".
                    if (SystemConfig2.IsDraviriaBlankToNoneCOM1 == true)
                        sb.Append(weight.Weight.ToString().Trim());
                    else
                        sb.Append(string.Format("{0,6}", weight.Weight));
                }
                else if (com == DataStore.SerialCOM.COM3)
                {
                    sb.Append(DraviriaRoomNumberToChar(SystemConfig2.DraviriaRoomNumberCOM3));
                    if (SystemConfig2.IsDraviriaBlankToNoneCOM3 == true)
                        sb.Append(weight.Weight.ToString().Trim());
                    else
                        sb.Append(string.Format("{0,6}", weight.Weight));
                }
                else if (com == DataStore.SerialCOM.COM4)
                {
                    sb.Append(DraviriaRoomNumberToChar(SystemConfig2.DraviriaRoomNumberCOM4));
                    if (SystemConfig2.IsDraviriaBlankToNoneCOM4 == true)
                        sb.Append(weight.Weight.ToString().Trim());
                    else
                        sb.Append(string.Format("{0,6}", weight.Weight));
                }

                sb.Append(SerialData.ETX);
                return sb.ToString();
            }
            else
                return "";
        }

        //印字機 MACSA SA-715PGP(From AGSD, To 印字機)
        private byte[] Transfer_10_MACSA(WeightData weight, ProductItem product)
        {
            // Builds a 14-byte frame: five header bytes, the weight text at 5–10, the checksum at
            // 11, a copy of it at 12 and ETX at 13.
            byte[] resultByte = new byte[14];
            byte[] weightByte = new byte[6];

            //電文
            resultByte[0] = 0x2;    //STX
            resultByte[1] = 0xFE;   //目的地ID
            resultByte[2] = 0x41;   //來源ID
            resultByte[3] = 0x30;   //數據 0
            resultByte[4] = 0x06;   //數據長度 6

            //重量值(整數)
            if (weight.Weight >= 0) //與毫克不關地址長度
                weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}", weight.Weight)); //小數點後切除
            else
            {
                // A negative weight is replaced by the product's tare, converted with the decimal
                // places, when TareRangeInt is positive. Otherwise it is replaced by 0.0, which
                // prints as "     0".
                if (product.TareRangeInt > 0)
                    weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}", Helper.StringToWeight((product.TareRange), SystemConfig1.DecimalPlaces)));
                else
                    weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}", 0.0));
            }

            // The field at 5–10 holds text of up to six characters. Longer text runs into bytes 11
            // onward before they are rewritten, and text beyond nine characters indexes past the
            // end of the array.
            for (int i = 0; i < weightByte.Length; i++)
            {
                resultByte[i + 5] = weightByte[i];
            }

            //電文結尾(預製00 00 00)
            resultByte[11] = (byte)0;
            // Bytes 11–13 are all zero when the checksum is computed over the array.
            resultByte[12] = (byte)0;
            resultByte[13] = (byte)0;

            //校驗碼
            resultByte[11] = Helper.ChecksumCalculator(resultByte);
            // Byte 12 receives the same value as byte 11, since masking a byte with 0xFF leaves it
            // unchanged.
            resultByte[12] = (byte)(resultByte[11] & 0xFF);
            resultByte[13] = 3;    //ETX

            return resultByte;
        }

        //印字機 MARKOPRINT(From AGSD, To 印字機)
        private byte[] Transfer_11_Markoprint(WeightData weight, ProductItem product)
        {
            // Uses a 50-byte buffer filled from index 0. Every byte after the ETX stays zero, so
            // the caller always receives 50 bytes.
            byte[] resultByte = new byte[50];
            byte[] weightByte = new byte[30];
            byte[] dateByte = new byte[30];
            String resultString1 = "TZcosmax.00I;13";   //第34字元為列印物件，故不可超過34字元
            String resultString2 = "TZcosmax2.00I;13";   //第34字元為列印物件，故不可超過34字元

            //時間設定，若使用當日日期，填入電腦時間，否則填入指定日期
            String dateSetting = string.Format("{0:yyyy.MM.dd}", DateTime.Now);
            // With the today-date option off, the stored date text is used. With it on, today's
            // date in yyyy.MM.dd form is used and also written back into
            // SystemConfig2.MarkoprintDateSettingEthernet.
            if (SystemConfig2.IsMarkoprintTodaytDatePrintEthernet == false)
                dateSetting = SystemConfig2.MarkoprintDateSettingEthernet;
            else
                SystemConfig2.MarkoprintDateSettingEthernet = dateSetting;

            //電文
            resultByte[0] = 2;  //STX

            // Line number 1 selects the 16-character resultString2 header. Any other value selects
            // the 15-character resultString1 header.
            if (SystemConfig2.MarkoprintLineNumberEthernet == 1)
            {
                //電文(使用 Line 2)
                weightByte = new System.Text.UTF8Encoding().GetBytes(resultString2);
                for (int i = 0; i < weightByte.Length; i++)
                {
                    resultByte[i + 1] = weightByte[i];
                }

                // With the 16-character header occupying indexes 1–16, the CR lands at index 17
                // and the next field starts at 18.
                resultByte[resultString2.Length + 1] = 0xD; //CR

                // The order in this branch is header, CR, weight with unit, CR, date, CR, ETX. For
                // example, weight 12.5 with a one-character unit gives seven bytes at 18–24, a CR
                // at 25, a ten-character date at 26–35, a CR at 36 and ETX at 37.
                if (SystemConfig2.IsMarkoprintDatePrintEthernet)
                {
                    //列印時間
                    if (weight.Weight >= 0) //與毫克不關地址長度
                        dateByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit)); //小數點後切除
                    else
                    {
                        // Uses the same negative-weight fallback as Transfer_10_MACSA: the tare
                        // when TareRangeInt is positive, otherwise 0.0, each followed by the unit.
                        if (product.TareRangeInt > 0)
                            dateByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", Helper.StringToWeight((product.TareRange), SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                        else
                            dateByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", 0.0, SystemConfig1.Unit));
                    }

                    for (int i = 0; i < dateByte.Length; i++)
                    {
                        resultByte[i + resultString2.Length + 2] = dateByte[i]; //資料帶入陣列2
                    }

                    resultByte[resultString2.Length + dateByte.Length + 2] = 0xD; //CR

                    weightByte = new System.Text.UTF8Encoding().GetBytes(dateSetting);
                    for (int i = 0; i < weightByte.Length; i++)
                    {
                        resultByte[i + resultString2.Length + dateByte.Length + 3] = weightByte[i];   //資料帶入陣列3
                    }

                    // Uses the date's string length, which equals its byte count only when every
                    // character encodes to one byte.
                    resultByte[resultString2.Length + dateSetting.Length + dateByte.Length + 3] = 0xD; //CR
                    resultByte[resultString2.Length + dateSetting.Length + dateByte.Length + 4] = 3;    //結束識別碼

                    return resultByte;
                }
                else
                {
                    //列印時間
                    if (weight.Weight >= 0) //與毫克不關地址長度
                        dateByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit)); //小數點後切除
                    else
                    {
                        if (product.TareRangeInt > 0)
                            dateByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", Helper.StringToWeight((product.TareRange), SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                        else
                            dateByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", 0.0, SystemConfig1.Unit));
                    }

                    for (int i = 0; i < dateByte.Length; i++)
                    {
                        resultByte[i + resultString2.Length + 2] = dateByte[i]; //資料帶入陣列2
                    }

                    // Without the date, the order is header, CR, weight with unit, CR, ETX. A
                    // seven-byte weight puts the CR at 25 and the ETX at 26.
                    resultByte[resultString2.Length + dateByte.Length + 2] = 0xD; //CR
                    resultByte[resultString2.Length + dateByte.Length + 3] = 3;    //結束識別碼

                    return resultByte;
                }
            }
            else
            {
                //電文(使用 Line 1)
                weightByte = new System.Text.UTF8Encoding().GetBytes(resultString1);
                for (int i = 0; i < weightByte.Length; i++)
                {
                    resultByte[i + 1] = weightByte[i];
                }

                // With the 15-character header at 1–15, the CR is at index 16 and data starts at
                // 17.
                resultByte[resultString1.Length + 1] = 0xD; //CR

                // In this branch the date comes first and the weight follows it directly, with no
                // CR between them. A CR and an ETX close the message.
                if (SystemConfig2.IsMarkoprintDatePrintEthernet)
                {
                    //列印時間
                    dateByte = new System.Text.UTF8Encoding().GetBytes(dateSetting);
                    for (int i = 0; i < dateByte.Length; i++)
                    {
                        resultByte[i + resultString1.Length + 2] = dateByte[i]; //資料帶入陣列2
                    }

                    if (weight.Weight >= 0) //與毫克不關地址長度
                        weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit)); //小數點後切除
                    else
                    {
                        if (product.TareRangeInt > 0)
                            weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", Helper.StringToWeight((product.TareRange), SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                        else
                            weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", 0.0, SystemConfig1.Unit));
                    }
                    for (int i = 0; i < weightByte.Length; i++)
                    {
                        // The weight starts right after the date. With a ten-character date at
                        // 17–26, the weight begins at 27.
                        resultByte[i + resultString1.Length + dateSetting.Length + 2] = weightByte[i]; //資料帶入陣列3
                    }

                    resultByte[resultString1.Length + dateSetting.Length + weightByte.Length + 2] = 0xD; //CR
                    resultByte[resultString1.Length + dateSetting.Length + weightByte.Length + 3] = 3;    //結束識別碼
                    return resultByte;
                }
                else
                {
                    //列印時間
                    if (weight.Weight >= 0) //與毫克不關地址長度
                        weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit)); //小數點後切除
                    else
                    {
                        if (product.TareRangeInt > 0)
                            weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", Helper.StringToWeight((product.TareRange), SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                        else
                            weightByte = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", 0.0, SystemConfig1.Unit));
                    }
                    for (int i = 0; i < weightByte.Length; i++)
                    {
                        resultByte[i + resultString1.Length + 2] = weightByte[i]; //資料帶入陣列2
                    }

                    // Without the date, the order is header, CR at 16, weight with unit from 17,
                    // CR, ETX. A seven-byte weight puts the CR at 24 and the ETX at 25.
                    resultByte[resultString1.Length + weightByte.Length + 2] = 0xD; //CR
                    resultByte[resultString1.Length + weightByte.Length + 3] = 3;    //結束識別碼

                    return resultByte;
                }
            }
        }

        //印錶機 alphaJET(From AGSD, To 印字機)
        private byte[] Transfer_12_alphaJET(WeightData weight, ProductItem product)
        {
            // Fills a 150-byte buffer with a tag-based command that loads the label file named by
            // LabelName, then sets or clears data. Bytes after the closing tags stay zero and are
            // returned too. nextCount tracks the next free index.
            byte[] resultByte = new byte[150];
            byte[] weightByte = new byte[100];
            byte[] data = new byte[20];

            Int32 nextCount = 0;

            String LabelName = @"label\1234.txt";

            // Pass writes data field 1 as the weight with its unit. Every other judgment writes
            // the clear tag instead, so no weight is sent.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                //存檔名
                weightByte = new System.Text.UTF8Encoding().GetBytes("<GP><LOADLAB>" + LabelName + "</LOADLAB><DSET><DF aI=\"1\">");
                for (int i = 0; i < weightByte.Length; i++)
                {
                    resultByte[i] = weightByte[i];
                }

                nextCount = weightByte.Length;

                //重量
                if (weight.Weight >= 0) //與毫克不關地址長度
                    data = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", weight.Weight, SystemConfig1.Unit)); //小數點後切除
                else
                {
                    // Uses the same negative-weight fallback as Transfer_10_MACSA, with the unit
                    // appended.
                    if (product.TareRangeInt > 0)
                        data = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", Helper.StringToWeight((product.TareRange), SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                    else
                        data = new System.Text.UTF8Encoding().GetBytes(string.Format("{0, 6}{1}", 0.0, SystemConfig1.Unit));
                }


                for (int i = 0; i < data.Length; i++)
                {
                    resultByte[i + nextCount] = data[i];
                }

                // nextCount advances by the number of bytes actually written, so "</DF>" follows
                // the weight text directly.
                nextCount += data.Length;

                weightByte = new System.Text.UTF8Encoding().GetBytes("</DF>");
                for (int i = 0; i < weightByte.Length; i++)
                {
                    resultByte[i + nextCount] = weightByte[i];
                }

                nextCount += weightByte.Length;
            }
            else
            {
                weightByte = new System.Text.UTF8Encoding().GetBytes("<GP><LOADLAB>" + LabelName + "</LOADLAB><DSET><DFCLERAR/>");
                for (int i = 0; i < weightByte.Length; i++)
                {
                    resultByte[i] = weightByte[i];
                }

                nextCount = weightByte.Length;
            }

            // Both branches finish with the same closing tags, written from nextCount.
            weightByte = new System.Text.UTF8Encoding().GetBytes("</DSET></GP>");
            for (int i = 0; i < weightByte.Length; i++)
            {
                resultByte[i + nextCount] = weightByte[i];
            }

            return resultByte;
        }

        //印字機 Marking VJ1510(From AGSD, To 印字機)
        private string Transfer_13_Marking_VJ1510(WeightData weight)
        {
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                // Only Pass produces a frame: STX, "U", "K", LF, four weight characters, ETX. The
                // weight is the first four characters of the trimmed WeightString, so "12.50"
                // gives "12.5". Trimmed text shorter than four characters is first right-aligned
                // with spaces to four characters.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.Append(SerialData.STX);
                sb.Append((char)0x55);  //U
                sb.Append((char)0x4B);  //K
                sb.Append((char)0x0A);  //LF

                //重量值
                string data = weight.WeightString.Trim().PadLeft(4).Substring(0, 4);
                // Only a blank WeightString reaches this case. It is sent as "   0", so the
                // four-character field is never all spaces.
                if (data.Trim() == "")
                    data = "   0";
                sb.Append(data);

                sb.Append(SerialData.ETX);

                return sb.ToString();
            }
            else
                return "";

        }

        //印錶機 Toshive(From AGSD, To 印字機) -> 無加入判定感應信號
        private String Transfer_14_OPT1(String sValue)
        {
            // Wraps the given text between STX and ETX unchanged, with no judgment check. A null
            // sValue adds nothing between the two markers.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(SerialData.STX);
            sb.Append(sValue);
            sb.Append(SerialData.ETX);

            return sb.ToString();
        }

        //列印機 OPT3
        private string Transfer_17_OPT3(WeightData weight, ProductItem pItem)
        {
            // Builds a record of nine-column fields between STX and ETX: date, time, total count,
            // judgment letter, weight, lot number, then the over, under and pass limits in that
            // order. A LotNo longer than nine characters is cut to its first nine, and LotNo must
            // not be null.
            string resultString = "";
            DateTime dateTimeNow = DateTime.Now;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(SerialData.STX);

            //日期
            sb.Append(string.Format(" {0:yyyyMMdd}", dateTimeNow));
            //時間
            sb.Append(string.Format(" {0:HH:mm:ss}", dateTimeNow));
            //總個數
            if (weight.TotalCount.ToString().Length > 9)
            {
                int tLength = weight.TotalCount.ToString().Length;

                // Counts longer than nine digits keep their last nine, so 1234567890 becomes
                // "234567890".
                sb.Append(weight.TotalCount.ToString().Substring(tLength - 9, 9));
            }
            else
                sb.Append(string.Format("{0, 9}", weight.TotalCount));

            //剔退狀態
            switch (weight.JudgmentStatus)
            {
                // Empty sends nine spaces. Other statuses send their letter right-aligned in nine
                // columns, and statuses without a listed letter are sent as "E".
                case DataStore.JudgmentStatus.Empty: sb.Append("         "); break;
                case DataStore.JudgmentStatus.Under: resultString = "U"; sb.Append(resultString.PadLeft(9, ' ')); break;
                case DataStore.JudgmentStatus.Pass: resultString = "P"; sb.Append(resultString.PadLeft(9, ' ')); break;
                case DataStore.JudgmentStatus.Over: resultString = "O"; sb.Append(resultString.PadLeft(9, ' ')); break;
                case DataStore.JudgmentStatus.Double: resultString = "D"; sb.Append(resultString.PadLeft(9, ' ')); break;
                case DataStore.JudgmentStatus.Metal: resultString = "M"; sb.Append(resultString.PadLeft(9, ' ')); break;
                case DataStore.JudgmentStatus.ExNg: resultString = "E"; sb.Append(resultString.PadLeft(9, ' ')); break;
                default: resultString = "E"; sb.Append(resultString.PadLeft(9, ' ')); break;
            }
            //重量值
            sb.Append(string.Format("{0,9}", weight.Weight));

            //Lot編號
            if (pItem.LotNo.Length > 9)
                sb.Append(pItem.LotNo.Substring(0, 9));
            else
                sb.Append(pItem.LotNo.PadLeft(9, ' '));

            //上限值
            sb.Append(Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces).PadLeft(9));

            //下限值
            sb.Append(Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces).PadLeft(9));

            //目標值
            sb.Append(Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces).PadLeft(9));

            sb.Append(SerialData.ETX);

            return sb.ToString();
        }

        //印錶機 新瓦特(From AGSD, To 印字機)
        private String Transfer_18_HP200(WeightData weight, int step)
        {
            // Step 1 builds the data frame and step 2 builds a separate short frame. Any other
            // step returns an empty string.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            switch (step)
            {
                case 1: //1 Bytes命令(OPT2-命令1)
                    // Non-Pass judgments send six spaces in place of the weight, so the frame
                    // keeps its length. Both variants end with CR and 0x04.
                    if (weight.JudgmentStatus != DataStore.JudgmentStatus.Pass)
                    {
                        sb.Append(SerialData.STX);
                        sb.Append('J');        //文字
                        sb.Append('0');        //列數
                        sb.Append(',');        //逗號
                        sb.Append(' ');       //符號
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append(' ');
                        sb.Append('\r');
                        sb.Append((char)0x04);
                    }
                    else
                    {
                        sb.Append(SerialData.STX);
                        sb.Append('J');        //文字
                        sb.Append('0');        //列數
                        sb.Append(',');        //逗號
                        // The trimmed WeightString is converted with the decimal places and
                        // right-aligned to six characters. Longer text is not cut.
                        sb.Append(Helper.StringToDecimalPlaces(weight.WeightString.Trim(), SystemConfig1.DecimalPlaces).PadLeft(6));
                        sb.Append('\r');
                        sb.Append((char)0x04);
                    }
                    return sb.ToString();
                case 2:
                    // Step 2 carries no weight, only STX, 'Z' and 0x04.
                    sb.Append(SerialData.STX);
                    sb.Append('Z');        //文字
                    sb.Append((char)0x04);
                    return sb.ToString();
                default: return sb.ToString();
            }
        }

        //印錶機 SmartJet(From AGSD, To 印字機)
        private String Transfer_19_SmartJet(WeightData weight)
        {
            // Sends STX, "A01", the weight right-aligned to six and 0x04 for every judgment,
            // including Empty.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(SerialData.STX);
            sb.Append("A01");  //裝置編號
            sb.Append(string.Format("{0,6}", weight.Weight)); //重量
            sb.Append((char)0x04);

            return sb.ToString();
        }
        #endregion

        #region Transfer for x Modbus
        private byte[] Transfer_22_Modbus()
        {
            // ResultByte has TotalBytes entries and the highest index written is 47, so TotalBytes
            // must be at least 48. The layout is: 0–1 equipment ID, 2–3 product number, 4–15 the
            // under, pass and over limits as floats, 16–39 the under, pass, over, over-plus-under,
            // ExNG and total counts, 40–41 reject status, 42–45 weight as a float and 46–47 run
            // status.
            byte[] ResultByte = new byte[TotalBytes];
            byte[] Byte2 = new byte[2];
            byte[] Byte4 = new byte[4];

            // The limits come from CurrentProductItem, not from a passed-in product. They are cast
            // to float below, so precision beyond single precision is lost.
            Double lowValue = Helper.StringToWeight(CurrentProductItem.UnderRange, SystemConfig1.DecimalPlaces);
            Double middleValue = Helper.StringToWeight(CurrentProductItem.PassRange, SystemConfig1.DecimalPlaces);
            Double upperValue = Helper.StringToWeight(CurrentProductItem.OverRange, SystemConfig1.DecimalPlaces);

            // Run status is 1 only while the equipment status is Start. Every other status gives
            // 0.
            int runStatus = (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start) ? 1 : 0;

            int rejectStatus;
            // The mapping is Over 0, Pass 1, Under 2, Metal 3 and Double 4. Empty, ExNg and any
            // other status give 5.
            switch (CurrentWeightData.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Over: rejectStatus = 0; break;
                case DataStore.JudgmentStatus.Pass: rejectStatus = 1; break;
                case DataStore.JudgmentStatus.Under: rejectStatus = 2; break;
                case DataStore.JudgmentStatus.Metal: rejectStatus = 3; break;
                case DataStore.JudgmentStatus.Double: rejectStatus = 4; break;
                default: rejectStatus = 5; break;
            }

            Byte2 = GetBytes(SystemConfig1.EquipmentID);
            // Each value is written with its bytes in the reverse of the order GetBytes returns
            // them. Two-byte fields use only the first two returned bytes, so those values must
            // fit in two bytes.
            for (int i = 0; i < 2; i++)
                ResultByte[0 + i] = Byte2[1 - i];

            Byte2 = GetBytes(SystemConfig1.ProductNumber);
            for (int i = 0; i < 2; i++)
                ResultByte[2 + i] = Byte2[1 - i];

            Byte4 = GetBytes((float)lowValue);
            for (int i = 0; i < 4; i++)
                ResultByte[4 + i] = Byte4[3 - i];

            Byte4 = GetBytes((float)middleValue);
            for (int i = 0; i < 4; i++)
                ResultByte[8 + i] = Byte4[3 - i];

            Byte4 = GetBytes((float)upperValue);
            for (int i = 0; i < 4; i++)
                ResultByte[12 + i] = Byte4[3 - i];

            Byte4 = GetBytes(CurrentWeightData.UnderCount);
            for (int i = 0; i < 4; i++)
                ResultByte[16 + i] = Byte4[3 - i];

            Byte4 = GetBytes(CurrentWeightData.PassCount);
            for (int i = 0; i < 4; i++)
                ResultByte[20 + i] = Byte4[3 - i];

            Byte4 = GetBytes(CurrentWeightData.OverCount);
            for (int i = 0; i < 4; i++)
                ResultByte[24 + i] = Byte4[3 - i];

            // The reject count is the sum of the over and under counts. ExNG is reported
            // separately at 32–35.
            Byte4 = GetBytes(CurrentWeightData.OverCount + CurrentWeightData.UnderCount);
            for (int i = 0; i < 4; i++)
                ResultByte[28 + i] = Byte4[3 - i];

            Byte4 = GetBytes(CurrentWeightData.ExNGCount);
            for (int i = 0; i < 4; i++)
                ResultByte[32 + i] = Byte4[3 - i];

            Byte4 = GetBytes(CurrentWeightData.TotalCount);
            for (int i = 0; i < 4; i++)
                ResultByte[36 + i] = Byte4[3 - i];

            Byte2 = GetBytes(rejectStatus);
            for (int i = 0; i < 2; i++)
                ResultByte[40 + i] = Byte2[1 - i];

            // The live weight is narrowed to float, like the limits, before its four bytes are
            // reversed into 42–45.
            Byte4 = GetBytes((float)CurrentWeightData.Weight);
            for (int i = 0; i < 4; i++)
                ResultByte[42 + i] = Byte4[3 - i];

            Byte2 = GetBytes(runStatus);
            for (int i = 0; i < 2; i++)
                ResultByte[46 + i] = Byte2[1 - i];

            return ResultByte;
        }
        #endregion

    }
}
