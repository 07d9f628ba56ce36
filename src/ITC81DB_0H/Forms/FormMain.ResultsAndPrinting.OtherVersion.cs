/*
 * Decodes hex status strings from the main board into alarm flags and OK/NG judgments, applies
 * board counters and barcode product changes, switches display modes, prints totals to serial
 * ports, adjusts the feedback over/under ranges, and checks received serial frames. Alarm and
 * result strings are split into single hex digits, and each digit is expanded to a four-character
 * binary string whose characters are tested one by one. Many paths end in TransferData or
 * TransferDataStream calls to the main board, and count and feedback changes are saved to file
 * alongside display refreshes. SizeCheck and ChksumCheck validate a frame's length field and
 * trailing two-character checksum, which Checksumcalculator computes.
 */
using DataStore;
using SmartX;
using System;
using System.Text;
using System.Windows.Forms;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Sets the alarm flags on data from a three-digit hex string. Each digit becomes four
        /// binary characters, most significant bit first, so index 0 is the 0x8 bit and index 3 the
        /// 0x1 bit. Example "A21": A is 1010, giving emergency stop and load cell error; 2 is 0010,
        /// giving a stack-up sensor error; 1 is 0001, giving an inverter error. A character that is
        /// not a hex digit makes Convert.ToInt16 throw a FormatException.
        /// </summary>
        private void ConverterAlarm(WeightData data, string alarm)
        {
            string text = "";
            string text2 = "";
            string text3 = "";
            // Set only by the sorter, stack-up, pressure, emergency stop and door alarms. The
            // inverter, load cell and entry sensor alarms never set it, so they do not switch on
            // the lamp or buzzer.
            bool flag = false;

            // Any other length returns with every flag on data left unchanged.
            if (alarm.Length != 3)
            {
                return;
            }

            // Convert.ToString with base 2 drops leading zeros, so PadLeft restores four
            // characters; for example "2" gives "10", which becomes "0010". Without the padding
            // the fixed indexes below would point at the wrong bits.
            text = Convert.ToString(Convert.ToInt16(alarm.Substring(0, 1), 16), 2).PadLeft(4, '0');
            text2 = Convert.ToString(Convert.ToInt16(alarm.Substring(1, 1), 16), 2).PadLeft(4, '0');
            text3 = Convert.ToString(Convert.ToInt16(alarm.Substring(2, 1), 16), 2).PadLeft(4, '0');
            // The third digit's 0x1 bit holds the inverter error.
            if (text3[3] == '0')
            {
                data.IsInverterError = false;
            }
            else
            {
                data.IsInverterError = true;
            }
            // The second digit's 0x4 bit holds the sorter error.
            if (text2[1] == '0')
            {
                data.IsSorterError = false;
            }
            else
            {
                data.IsSorterError = true;
                flag = true;
            }
            // The second digit's 0x2 bit holds the stack-up sensor error.
            if (text2[2] == '0')
            {
                data.IsStackUpSensorError = false;
            }
            else
            {
                data.IsStackUpSensorError = true;
                flag = true;

                // A stack-up error also sends Stop to the main board unless PI7 equals 2. The Stop
                // is sent on every call that sees the bit set, not just the first.
                if (CurrentSystemParameter1.PI7 != 2)
                {
                    TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                }
            }
            // The second digit's 0x1 bit holds the pressure sensing error.
            if (text2[3] == '0')
            {
                data.IsPressureSensingError = false;
            }
            else
            {
                data.IsPressureSensingError = true;
                flag = true;
            }
            // The first digit's bits, from 0x8 down to 0x1, hold emergency stop, door interlock,
            // load cell error and entry sensor error.
            if (text[0] == '0')
            {
                data.IsEmergencyStop = false;
            }
            else
            {
                data.IsEmergencyStop = true;
                flag = true;
            }
            if (text[1] == '0')
            {
                data.IsDoorInterlock = false;
            }
            else
            {
                data.IsDoorInterlock = true;
                flag = true;
            }
            if (text[2] == '0')
            {
                data.IsLoadCellError = false;
            }
            else
            {
                data.IsLoadCellError = true;
            }
            if (text[3] == '0')
            {
                data.IsEntrySensorError = false;
            }
            else
            {
                data.IsEntrySensorError = true;
            }

            // This only ever switches the lamp and buzzer on. Clearing the alarms does not switch
            // them off here. The IsLampOnDataSend and IsBuzzerOnDataSend checks keep a signal that
            // is already on from being sent again.
            if (flag)
            {
                if (SystemConfig1.IsExternalInputLamp && !IsLampOnDataSend)
                {
                    OnExternalInputLampSignal(true, true);
                }

                if (SystemConfig1.IsExternalInputBuzzer && !IsBuzzerOnDataSend)
                {
                    OnExternalInputBuzzerSignal(true, true);
                }
            }
        }

        /// <summary>
        /// Reads reject judgments from a four-digit hex string into CurrentJudgmentResult. Any
        /// length other than 4 returns before Initialize, so the earlier judgment stays in place.
        /// </summary>
        private void ConverterResult(string alarm)
        {
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            if (alarm.Length != 4)
            {
                return;
            }
            // The reset comes before decoding. When PI8 is not 1, neither reject field is written
            // below, so both keep the values Initialize gives them.
            CurrentJudgmentResult.Initialize();
            // All four digits are converted even though only the last two are read. A non-hex
            // character in any position still throws.
            text = Convert.ToString(Convert.ToInt16(alarm.Substring(0, 1), 16), 2).PadLeft(4, '0');
            text2 = Convert.ToString(Convert.ToInt16(alarm.Substring(1, 1), 16), 2).PadLeft(4, '0');
            text3 = Convert.ToString(Convert.ToInt16(alarm.Substring(2, 1), 16), 2).PadLeft(4, '0');
            text4 = Convert.ToString(Convert.ToInt16(alarm.Substring(3, 1), 16), 2).PadLeft(4, '0');
            // The fourth digit's 0x1 bit gives the current reject, where 0 means OK and 1 means
            // NG. For example, "0001" yields NG.
            if (CurrentSystemParameter1.PI8 == 1)
            {
                if (text4[3] == '0')
                {
                    CurrentJudgmentResult.CurrentRejectData = DataStore.JudgmentResult.OK;
                }
                else
                {
                    CurrentJudgmentResult.CurrentRejectData = DataStore.JudgmentResult.NG;
                }
            }

            // The third digit's 0x1 bit gives the previous reject, judged the same way; for
            // example, "0010" yields NG for the previous item and OK for the current one.
            if (CurrentSystemParameter1.PI8 == 1)
            {
                if (text3[3] == '0')
                {
                    CurrentJudgmentResult.PreviousRejectData = DataStore.JudgmentResult.OK;
                }
                else
                {
                    CurrentJudgmentResult.PreviousRejectData = DataStore.JudgmentResult.NG;
                }
            }
        }

        /// <summary>
        /// GetData returns a status and writes the product number through the ref argument.
        /// TransferProductParameter receives that number whatever the status is, including NoRead
        /// and NoMatch. Those two statuses also send an external NG judgment to the main board. The
        /// display is then refreshed from the CurrentBarcode field, not from the barcode argument.
        /// </summary>
        private void BarcodeProductChange(Barcode barcode)
        {
            int num = 0;
            BarcodeStatus barcodeStatus = BarcodeStatus.None;
            barcodeStatus = barcode.GetData(ref num);
            TransferProductParameter(num);
            if (barcodeStatus == BarcodeStatus.NoRead || barcodeStatus == BarcodeStatus.NoMatch)
            {
                TransferData(CommunicationCommand.JudgmentExternalNG, CommunicationID.MainBoard);
            }

            ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);
        }

        /// <summary>
        /// Applies board counts only when the configured product number equals the board's product
        /// number; otherwise nothing is changed, saved or shown. Each board count is compared with
        /// wData's own count but written into CurrentWeightData. When wData is not
        /// CurrentWeightData, a count is copied only if wData's value differs from the board's.
        /// </summary>
        private void UpdateCountData(WeightData wData)
        {

            if (SystemConfig1.ProductNumber == wData.BoardProductNumber)
            {
                if (wData.ExNGCount != wData.BoardExNGCount)
                {
                    CurrentWeightData.ExNGCount = wData.BoardExNGCount;
                }

                if (wData.OverCount != wData.BoardOverCount)
                {
                    CurrentWeightData.OverCount = wData.BoardOverCount;
                }

                if (wData.PassCount != wData.BoardPassCount)
                {
                    CurrentWeightData.PassCount = wData.BoardPassCount;
                }

                if (wData.UnderCount != wData.BoardUnderCount)
                {
                    CurrentWeightData.UnderCount = wData.BoardUnderCount;
                }

                DateTime startTime = wData.StartTime;
                // A start time whose year is 1111 is replaced with the current time on both wData
                // and CurrentWeightData.
                if (startTime.Year == 1111)
                {
                    wData.StartTime = DateTime.Now;
                    CurrentWeightData.StartTime = wData.StartTime;
                }

                // The stop time gets the same year-1111 replacement, independently of the start
                // time.
                if (wData.StopTime.Year == 1111)
                {
                    wData.StopTime = DateTime.Now;
                    CurrentWeightData.StopTime = wData.StopTime;
                }

                // The counter file index is the product number minus one, so product 1 is saved to
                // slot 0. The save runs on every matching call, even when no count changed.
                SaveCounterFile(CurrentWeightData, SystemConfig1.ProductNumber - 1);
                // The display may not exist yet, so the refresh is skipped rather than
                // dereferencing null.
                if (ChildFormMainDisplay != null)
                {
                    ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                }
            }
        }

        /// <summary>
        /// Starts smartThread only when its state is not Running, so repeated calls do not start it
        /// twice. FlagThreadMessage1 is cleared only when a start actually happens.
        /// </summary>
        private void StartThreadMessage1()
        {
            if (smartThread.State != SmartThread.ThreadState.Running)
            {
                smartThread.Start();
                FlagThreadMessage1 = false;
            }
        }

        /// <summary>
        /// Stores the new mode first and then tells the main board. Asking for the current mode
        /// sends nothing. SystemSetting is sent as ModeJudgment and SorterTest as ModeRejectorTest.
        /// A mode with no case here is still stored, but no command is sent.
        /// </summary>
        public void SetDisplayMode(DataStore.DisplayMode mode)
        {
            if (CurrentSystemStatus.CurrentMode != mode)
            {
                CurrentSystemStatus.CurrentMode = mode;
                switch (mode)
                {
                    case DataStore.DisplayMode.Normal:
                        TransferData(CommunicationCommand.ModeNormal, CommunicationID.MainBoard);
                        break;
                    case DataStore.DisplayMode.Menu:
                        TransferData(CommunicationCommand.ModeMenu, CommunicationID.MainBoard);
                        break;
                    case DataStore.DisplayMode.Calibration:
                        TransferData(CommunicationCommand.ModeCalibration, CommunicationID.MainBoard);
                        break;
                    case DataStore.DisplayMode.SystemSetting:
                        TransferData(CommunicationCommand.ModeJudgment, CommunicationID.MainBoard);
                        break;
                    case DataStore.DisplayMode.IOTest:
                        TransferData(CommunicationCommand.ModeIOTest, CommunicationID.MainBoard);
                        break;
                    case DataStore.DisplayMode.Bypass:
                        TransferData(CommunicationCommand.ModeBypass, CommunicationID.MainBoard);
                        break;
                    case DataStore.DisplayMode.EquipmentTest:
                        TransferData(CommunicationCommand.ModeEquipmentTest, CommunicationID.MainBoard);
                        break;
                    case DataStore.DisplayMode.SorterTest:
                        TransferData(CommunicationCommand.ModeRejectorTest, CommunicationID.MainBoard);
                        break;
                }
            }
        }

        /// <summary>
        /// Changes the current user's group only when it differs from the requested one.
        /// </summary>
        public void SetUser(DataStore.UserGroup user)
        {
            if (CurrentSystemStatus.CurrentUserPasswordType.Group != user)
            {
                CurrentSystemStatus.CurrentUserPasswordType.Group = user;
            }
        }

        /// <summary>
        /// Writes the column heading to every serial port whose mode is 3, so COM1, COM3 and COM4
        /// can all receive it in one call.
        /// </summary>
        public void PrintingHeadLine()
        {
            // COM1 is checked first, but it does not stop the later ports.
            if (SystemConfig1.SerialCOM1Mode == 3)
            {
                TransferSerialCOM1("\n--------------------------------");
                TransferSerialCOM1(" NO    GRADE    WEIGHT    COUNT");
                TransferSerialCOM1("\n--------------------------------");
            }
            if (SystemConfig1.SerialCOM3Mode == 3)
            {
                TransferSerialCOM3("\n--------------------------------");
                TransferSerialCOM3(" NO    GRADE    WEIGHT    COUNT");
                TransferSerialCOM3("\n--------------------------------");
            }
            if (SystemConfig1.SerialCOM4Mode == 3)
            {
                TransferSerialCOM4("\n--------------------------------");
                TransferSerialCOM4(" NO    GRADE    WEIGHT    COUNT");
                TransferSerialCOM4("\n--------------------------------");
            }
        }

        /// <summary>
        /// Unlike PrintingHeadLine, this sends the totals report only to the first port in the
        /// order COM1, COM3, COM4 whose mode is 3. The return after each block stops the later
        /// ports. Ranges are formatted with the configured decimal places and unit. The summed
        /// weights are always labelled kg, and the ratios are printed as stored with a percent
        /// sign.
        /// </summary>
        public void PrintingWeight(WeightData data, ProductItem pItem)
        {
            if (SystemConfig1.SerialCOM1Mode == 3)
            {
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1("\n           TOTAL  PRINT         ");
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1($"\nPART       = {pItem.Number}");
                // Times are printed to the second here, while PrintingWeight2 prints them to the
                // minute.
                TransferSerialCOM1($"\nSTART      = {data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")}");
                TransferSerialCOM1($"\nEND        = {data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")}");
                TransferSerialCOM1($"\n\nUNDER      = {Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n COUNT     = {data.UnderCount}");
                TransferSerialCOM1($"\n TOTAL.W   = {data.UnderSumWeightKG}kg");
                TransferSerialCOM1($"\n AVG       = {Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n RATIO     = {data.UnderRatio}%");
                TransferSerialCOM1($"\n\nPASS       = {Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n COUNT     = {data.PassCount}");
                TransferSerialCOM1($"\n TOTAL.W   = {data.PassSumWeightKG}kg");
                TransferSerialCOM1($"\n AVG       = {Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n RATIO     = {data.PassRatio}%");
                TransferSerialCOM1($"\n\nOVER       = {Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n COUNT     = {data.OverCount}");
                TransferSerialCOM1($"\n TOTAL.W   = {data.OverSumWeightKG}kg");
                TransferSerialCOM1($"\n AVG       = {Helper.DoubleToString(data.OverAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n RATIO     = {data.OverRatio}%");
                TransferSerialCOM1($"\n\nTARE       = {Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                // The Faulty line prints TotalUnderOverCount, and Other.F prints ExNGCount, which
                // UpdateCountData takes from the board.
                TransferSerialCOM1($"\n\nFaulty     = {data.TotalUnderOverCount}");
                TransferSerialCOM1($"\n\nOther.F     = {data.ExNGCount}");
                TransferSerialCOM1($"\n\nTOTAL.COUNT= {data.TotalCount}");
                // The trailing blank lines feed paper past the report before the next print.
                TransferSerialCOM1("\n################################\n\n\n\n");
                // Returning here keeps COM3 and COM4 from getting a second copy.
                return;
            }

            // Reached only when COM1's mode is not 3.
            if (SystemConfig1.SerialCOM3Mode == 3)
            {
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3("\n           TOTAL  PRINT         ");
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3($"\nPART       = {pItem.Number}");
                TransferSerialCOM3($"\nSTART      = {data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")}");
                TransferSerialCOM3($"\nEND        = {data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")}");
                TransferSerialCOM3($"\n\nUNDER      = {Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n COUNT     = {data.UnderCount}");
                TransferSerialCOM3($"\n TOTAL.W   = {data.UnderSumWeightKG}kg");
                TransferSerialCOM3($"\n AVG       = {Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n RATIO     = {data.UnderRatio}%");
                TransferSerialCOM3($"\n\nPASS       = {Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n COUNT     = {data.PassCount}");
                TransferSerialCOM3($"\n TOTAL.W   = {data.PassSumWeightKG}kg");
                TransferSerialCOM3($"\n AVG       = {Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n RATIO     = {data.PassRatio}%");
                TransferSerialCOM3($"\n\nOVER       = {Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n COUNT     = {data.OverCount}");
                TransferSerialCOM3($"\n TOTAL.W   = {data.OverSumWeightKG}kg");
                TransferSerialCOM3($"\n AVG       = {Helper.DoubleToString(data.OverAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n RATIO     = {data.OverRatio}%");
                TransferSerialCOM3($"\n\nTARE       = {Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n\nFaulty     = {data.TotalUnderOverCount}");
                TransferSerialCOM3($"\n\nOther.F     = {data.ExNGCount}");
                TransferSerialCOM3($"\n\nTOTAL.COUNT= {data.TotalCount}");
                TransferSerialCOM3("\n################################\n\n\n\n");
                return;
            }

            // Reached only when neither COM1 nor COM3 has mode 3. The block is the same as the
            // COM1 block.
            if (SystemConfig1.SerialCOM4Mode == 3)
            {
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4("\n           TOTAL  PRINT         ");
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4($"\nPART       = {pItem.Number}");
                TransferSerialCOM4($"\nSTART      = {data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")}");
                TransferSerialCOM4($"\nEND        = {data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")}");
                TransferSerialCOM4($"\n\nUNDER      = {Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n COUNT     = {data.UnderCount}");
                TransferSerialCOM4($"\n TOTAL.W   = {data.UnderSumWeightKG}kg");
                TransferSerialCOM4($"\n AVG       = {Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n RATIO     = {data.UnderRatio}%");
                TransferSerialCOM4($"\n\nPASS       = {Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n COUNT     = {data.PassCount}");
                TransferSerialCOM4($"\n TOTAL.W   = {data.PassSumWeightKG}kg");
                TransferSerialCOM4($"\n AVG       = {Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n RATIO     = {data.PassRatio}%");
                TransferSerialCOM4($"\n\nOVER       = {Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n COUNT     = {data.OverCount}");
                TransferSerialCOM4($"\n TOTAL.W   = {data.OverSumWeightKG}kg");
                TransferSerialCOM4($"\n AVG       = {Helper.DoubleToString(data.OverAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n RATIO     = {data.OverRatio}%");
                TransferSerialCOM4($"\n\nTARE       = {Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n\nFaulty     = {data.TotalUnderOverCount}");
                TransferSerialCOM4($"\n\nOther.F     = {data.ExNGCount}");
                TransferSerialCOM4($"\n\nTOTAL.COUNT= {data.TotalCount}");
                TransferSerialCOM4("\n################################\n\n\n\n");
            }
        }

        /// <summary>
        /// A shorter report with the same first-matching-port rule as PrintingWeight. It adds the
        /// product name and lot number, prints times to the minute, and gives an average only for
        /// passed items. It leaves out the summed weights, the ratios, the faulty count and the
        /// Other.F count.
        /// </summary>
        public void PrintingWeight2(WeightData data, ProductItem pItem)
        {
            if (SystemConfig1.SerialCOM1Mode == 3)
            {
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1("\n           TOTAL  PRINT         ");
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1($"\nPART NAME  = {pItem.Name}");
                TransferSerialCOM1($"\nPART No.   = {pItem.Number}");
                TransferSerialCOM1($"\nLOT No.    = {pItem.LotNo}");
                TransferSerialCOM1($"\nSTART      = {data.StartTime.ToString("yyyy-MM-dd HH:mm")}");
                TransferSerialCOM1($"\nEND        = {data.StopTime.ToString("yyyy-MM-dd HH:mm")}");
                TransferSerialCOM1($"\n\nUNDER      = {Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n COUNT     = {data.UnderCount}");
                TransferSerialCOM1($"\n\nPASS       = {Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n COUNT     = {data.PassCount}");
                TransferSerialCOM1($"\n AVG       = {Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n\nOVER       = {Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n COUNT     = {data.OverCount}");
                TransferSerialCOM1($"\n\nTARE       = {Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM1($"\n\nTOTAL.COUNT= {data.TotalCount}");
                TransferSerialCOM1("\n################################\n\n\n\n");
                // Like PrintingWeight, this return ends the report after the first matching port.
                return;
            }

            if (SystemConfig1.SerialCOM3Mode == 3)
            {
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3("\n           TOTAL  PRINT         ");
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3($"\nPART NAME  = {pItem.Name}");
                TransferSerialCOM3($"\nPART No.   = {pItem.Number}");
                TransferSerialCOM3($"\nLOT No.    = {pItem.LotNo}");
                TransferSerialCOM3($"\nSTART      = {data.StartTime.ToString("yyyy-MM-dd HH:mm")}");
                TransferSerialCOM3($"\nEND        = {data.StopTime.ToString("yyyy-MM-dd HH:mm")}");
                TransferSerialCOM3($"\n\nUNDER      = {Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n COUNT     = {data.UnderCount}");
                TransferSerialCOM3($"\n\nPASS       = {Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n COUNT     = {data.PassCount}");
                TransferSerialCOM3($"\n AVG       = {Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n\nOVER       = {Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n COUNT     = {data.OverCount}");
                TransferSerialCOM3($"\n\nTARE       = {Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM3($"\n\nTOTAL.COUNT= {data.TotalCount}");
                TransferSerialCOM3("\n################################\n\n\n\n");
                return;
            }

            if (SystemConfig1.SerialCOM4Mode == 3)
            {
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4("\n           TOTAL  PRINT         ");
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4($"\nPART NAME  = {pItem.Name}");
                TransferSerialCOM4($"\nPART No.   = {pItem.Number}");
                TransferSerialCOM4($"\nLOT No.    = {pItem.LotNo}");
                TransferSerialCOM4($"\nSTART      = {data.StartTime.ToString("yyyy-MM-dd HH:mm")}");
                TransferSerialCOM4($"\nEND        = {data.StopTime.ToString("yyyy-MM-dd HH:mm")}");
                TransferSerialCOM4($"\n\nUNDER      = {Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n COUNT     = {data.UnderCount}");
                TransferSerialCOM4($"\n\nPASS       = {Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n COUNT     = {data.PassCount}");
                TransferSerialCOM4($"\n AVG       = {Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n\nOVER       = {Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n COUNT     = {data.OverCount}");
                TransferSerialCOM4($"\n\nTARE       = {Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces)}{SystemConfig1.Unit}");
                TransferSerialCOM4($"\n\nTOTAL.COUNT= {data.TotalCount}");
                TransferSerialCOM4("\n################################\n\n\n\n");
            }
        }

        /// <summary>
        /// ChildFormMainDisplay must already be set, because it is used without a null check, both
        /// here and in the refresh at the end. When feedback is off, only the display refresh runs,
        /// and nothing is saved or sent.
        /// </summary>
        public void UpdateFeedbackData(ProductItem item, SystemParameter2 parameter)
        {
            if (ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback())
            {
                int num = 0;
                string text = "";
                // With weight setting "1", each OPT1 limit is the pass range plus the feedback
                // deviation. For example, pass 1000 and over deviation 50 gives "1050". With pass
                // 1000 and under deviation -1200 the sum is -200, so the limit is set to "0".
                if (parameter.OPT1IsWeightSetting == "1")
                {
                    num = item.PassRangeInt + CurrentFeedbackItem.OverRangeDeviationInt;
                    if (num <= 0)
                    {
                        parameter.OPT1OverRange = "0";
                        // A limit clamped to zero makes the deviations be recomputed. That step
                        // reads CurrentProductItem and CurrentSystemParameter2, not the item and
                        // parameter arguments. For the under limit, the recomputed over deviation
                        // is used only on a later call, because the over limit has already been
                        // set.
                        UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
                    }
                    else
                    {
                        parameter.OPT1OverRange = (item.PassRangeInt + CurrentFeedbackItem.OverRangeDeviationInt).ToString();
                    }
                    num = item.PassRangeInt + CurrentFeedbackItem.UnderRangeDeviationInt;
                    if (num <= 0)
                    {
                        parameter.OPT1UnderRange = "0";
                        UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
                    }
                    else
                    {
                        parameter.OPT1UnderRange = (item.PassRangeInt + CurrentFeedbackItem.UnderRangeDeviationInt).ToString();
                    }
                }
                else
                {
                    // Without weight setting, the OPT1 limits copy the product's own over and
                    // under ranges.
                    parameter.OPT1OverRange = item.OverRange;
                    parameter.OPT1UnderRange = item.UnderRange;
                }
                // This runs in both branches and raises the over limit to the pass range when it
                // falls below it. For example, pass 1000 and over 900 become over 1000. The under
                // limit is not clamped against pass.
                if (parameter.OPT1OverRangeInt < item.PassRangeInt)
                {
                    parameter.OPT1OverRange = item.PassRange;
                }

                // The file is saved before the values are sent, so the stored parameters match
                // what the board is given.
                SaveSystemParameter2File(parameter);

                // Helper.StringZeroFillDigits7 fills each value out before it is written to its
                // OPT1 address on the main board.
                text = Helper.StringZeroFillDigits7(parameter.OPT1OverRange);
                TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, text);
                text = Helper.StringZeroFillDigits7(parameter.OPT1UnderRange);
                TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, text);
            }
            ChildFormMainDisplay.MainDisplayFeedback.DisplayRefresh(CurrentSystemStatus);
        }

        /// <summary>
        /// Reads the current OPT1 over and under limits from parameter, turns each into a deviation
        /// string with CaculateDeviation, stores the results on CurrentFeedbackItem, and refreshes
        /// the feedback display. UpdateFeedbackData uses these stored deviations the next time it
        /// builds the limits.
        /// </summary>
        public void UpdateFeedbackDeviation(ProductItem item, SystemParameter2 parameter)
        {
            string text = "";
            text = ChildFormMainDisplay.MainDisplayFeedback.CaculateDeviation(parameter.OPT1OverRangeInt);
            CurrentFeedbackItem.OverRangeDeviation = text;
            text = ChildFormMainDisplay.MainDisplayFeedback.CaculateDeviation(parameter.OPT1UnderRangeInt);
            CurrentFeedbackItem.UnderRangeDeviation = text;
            ChildFormMainDisplay.MainDisplayFeedback.DisplayRefresh(CurrentSystemStatus);
        }

        /// <summary>
        /// Opens smartSerialPort2 only when it is not already open, then points the two log files
        /// at the data backup folder.
        /// </summary>
        private void OpenSmartUartLink()
        {
            string text = "";
            DateTime now = DateTime.Now;
            // Any exception from Open is swallowed. The log paths below are still set when the
            // port fails to open, and the caller gets no signal of the failure.
            try
            {
                if (!smartSerialPort2.IsOpen)
                {
                    smartSerialPort2.Open();
                }
            }
            catch
            {
            }
            // The communication log always has the same file name.
            text = PathDataBackupFolder + "Communicationlog.txt";
            smartFileCommunicationLog.FilePathName = text;
            // The check log name starts with the date as yyMMdd, followed by the USB ID, so a new
            // file is used each day. The date is taken once, at the start of the method.
            text = PathDataBackupFolder + $"{now:yyMMdd}_" + SystemConfig1.UsbID + "_Checklog.txt";
            smartFileCheckLog.FilePathName = text;
        }

        /// <summary>
        /// Closes smartSerialPort2 without checking whether it is open.
        /// </summary>
        public void CloseSmartUartLink()
        {
            smartSerialPort2.Close();
        }

        /// <summary>
        /// Checks that a frame's payload length matches its four-character length field at index 6.
        /// For cmd "P" the payload starts at index 14, otherwise at 10, and the last two characters
        /// (the checksum) are left out. Example: a 20-character non-P frame gives an 8-character
        /// payload, so chars 6-9 must parse as 8, as in "0008".
        /// </summary>
        private bool SizeCheck(string cmd, string strTemp)
        {
            bool result = false;
            string text = "";
            int num = 0;
            // A null or empty frame fails without any parsing.
            if (strTemp == null || strTemp.Length == 0)
            {
                result = false;
                return result;
            }
            // A frame too short for the header makes Substring throw, and a non-numeric length
            // field makes int.Parse throw. Both are caught below and give false.
            try
            {
                if (cmd == "P")
                {
                    text = strTemp.Substring(14, strTemp.Length - 16);
                }
                else
                {
                    text = strTemp.Substring(10, strTemp.Length - 12);
                }

                // Trim allows the length field to be padded with spaces, for example " 8".
                num = int.Parse(strTemp.Substring(6, 4).Trim());
            }
            catch
            {
                result = false;
                return result;
            }
            if (text.Length == num)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Compares the last two characters of a frame with the checksum of everything before them.
        /// A non-empty frame must have at least two characters, because nothing here catches the
        /// exception Substring throws on a shorter one.
        /// </summary>
        private bool ChksumCheck(string strTemp)
        {
            bool result = false;
            string text = "";
            string text2 = "";
            if (strTemp == null || strTemp.Length == 0)
            {
                result = false;
                return result;
            }
            // The received checksum is compared as text, so letter case must match the uppercase
            // hex that Checksumcalculator produces.
            text = strTemp.Substring(strTemp.Length - 2, 2);
            text2 = Checksumcalculator(strTemp.Substring(0, strTemp.Length - 2));
            if (text == text2)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Sums the UTF-8 bytes of the string and returns the low byte of the sum as two uppercase
        /// hex digits. Example: "AB" gives 65 + 66 = 131 = 0x83, so the result is "83". Bits above
        /// the low byte are dropped, so the sum never overflows the two-character result.
        /// </summary>
        private string Checksumcalculator(string strTemp)
        {
            string result = "";
            byte[] array = null;
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            // A null or empty string returns "cc" without summing.
            if (strTemp == null || strTemp.Length == 0)
            {
                result = "cc";
                return result;
            }
            array = new UTF8Encoding().GetBytes(strTemp);
            for (int num4 = 0; num4 < array.Length; num4++)
            {
                num += array[num4];
            }
            // The high nibble of the low byte becomes the first digit. Values 0-9 map to '0'-'9'
            // by adding 48, and values 10-15 map to 'A'-'F' by adding 55.
            num2 = (num & 0xF0) >> 4;
            char c = ((num2 <= 9) ? ((char)(num2 + 48)) : ((char)(num2 + 55)));
            // The low nibble becomes the second digit with the same mapping.
            num3 = num & 0xF;
            char c2 = ((num3 <= 9) ? ((char)(num3 + 48)) : ((char)(num3 + 55)));
            result = c.ToString() + c2;
            return result;
        }
    }
}
