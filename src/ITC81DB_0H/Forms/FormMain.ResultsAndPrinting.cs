/*
 * Turns status and result codes from the main board into flags on the weight and judgment data,
 * and sends mode changes, firmware chunks and feedback ranges back to that board through
 * TransferData and TransferDataStream. Alarm and result codes arrive as hexadecimal text; each
 * character becomes four bit characters that set one flag apiece, and some alarm bits also stop
 * the board or switch on the external lamp and buzzer. Firmware goes out through UpdateForMain,
 * where SendUpdateForMain sends one chunk and restarts smartTimerUpdate, and RetryUpdateForMain
 * resends a chunk and restarts the same timer. Count totals are printed as text reports on serial
 * ports COM1, COM3 and COM4. Feedback limits are worked out from the pass range and the current
 * deviations, saved, and then written to the board.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using SmartX;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {

        #region Member variable

        /// <summary>
        /// Timer restarted after every firmware chunk is sent, by both SendUpdateForMain and
        /// RetryUpdateForMain.
        /// </summary>
        private SmartTimer smartTimerUpdate;





        /// <summary>
        /// Holds the state of the firmware transfer to the main board: the chunk being sent, its
        /// Index, the IsLastData flag and the ProgressBar1 to ProgressBar8 steps that
        /// SendUpdateForMain compares against.
        /// </summary>
        public UpdateForMainBoard UpdateForMain;


        #endregion

        #region Private methods

        /// <summary>
        /// Sets the error flags on data from a three-character hexadecimal alarm code. Any other
        /// length returns with data unchanged. A character that is not a hex digit makes
        /// Convert.ToInt16 throw a FormatException. Example "A41": 'A' gives "1010", so emergency
        /// stop and load cell are set and door and entry sensor are cleared; '4' gives "0100", so
        /// sorter error is set; '1' gives "0001", so inverter error is set.
        /// </summary>
        private void ConverterAlarm(WeightData data, string alarm)
        {
            string tmpBinary1 = "";
            string tmpBinary2 = "";
            string tmpBinary3 = "";
            bool hasError = false;

            // The check has to come before the Substring calls, which would throw on a string
            // shorter than three characters.
            if (alarm.Length != 3)
                return;


            // Each hex digit becomes a binary string padded to four characters, so index 0 is the
            // digit's highest bit and index 3 its lowest. For example '5' becomes "101" and then
            // "0101".
            tmpBinary1 = Convert.ToString(Convert.ToInt16(alarm.Substring(0, 1), 16), 2).PadLeft(4, '0');
            tmpBinary2 = Convert.ToString(Convert.ToInt16(alarm.Substring(1, 1), 16), 2).PadLeft(4, '0');
            tmpBinary3 = Convert.ToString(Convert.ToInt16(alarm.Substring(2, 1), 16), 2).PadLeft(4, '0');

            if (tmpBinary3[0] == '0')
            {
            }
            else { }

            if (tmpBinary3[1] == '0')
            {
            }
            else { /* Nothing to do. */ }

            if (tmpBinary3[2] == '0')
            {
            }
            else {/* Nothing to do. */ }
            
            // The lowest bit of the third character drives IsInverterError. This bit does not set
            // hasError, so on its own it switches on neither lamp nor buzzer.
            if (tmpBinary3[3] == '0')
                data.IsInverterError = false;
            else
                data.IsInverterError = true;

            if (tmpBinary2[0] == '0')
            {
            }
            else { /* Nothing to do. */ }
      
            // Sorter, stack-up sensor, pressure sensing, emergency stop and door interlock are the
            // only bits that set hasError, which drives the lamp and buzzer signals at the end.
            if (tmpBinary2[1] == '0')
            {
                data.IsSorterError = false;
            }
            else
            {
                data.IsSorterError = true;
                hasError = true;
            }

            if (tmpBinary2[2] == '0')
            {
                data.IsStackUpSensorError = false;
            }
            else
            {
                data.IsStackUpSensorError = true;
                hasError = true;

                // A stack-up sensor error also sends Stop to the main board, unless PI7 equals 2.
                if (CurrentSystemParameter1.PI7 != 2)
                    TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
            }

            if (tmpBinary2[3] == '0')
            {
                data.IsPressureSensingError = false;
            }
            else
            {
                data.IsPressureSensingError = true;
                hasError = true;
            }

            if (tmpBinary1[0] == '0')
            {
                data.IsEmergencyStop = false;
            }
            else
            {
                data.IsEmergencyStop = true;
                hasError = true;
            }

            if (tmpBinary1[1] == '0')
            {
                data.IsDoorInterlock = false;
            }
            else
            {
                data.IsDoorInterlock = true;
                hasError = true;
            }

            // The load cell and entry sensor bits update their flags but leave hasError alone.
            if (tmpBinary1[2] == '0')
                data.IsLoadCellError = false;
            else
                data.IsLoadCellError = true;

            if (tmpBinary1[3] == '0')
                data.IsEntrySensorError = false;
            else
                data.IsEntrySensorError = true;

            // Each signal is sent only when its option is on in SystemConfig1 and its "on" flag is
            // not already set. This keeps an alarm that repeats from sending the same signal
            // again.
            if (hasError)
            {
                if (SystemConfig1.IsExternalInputLamp && !IsLampOnDataSend)
                    OnExternalInputLampSignal(true, true);

                if (SystemConfig1.IsExternalInputBuzzer && !IsBuzzerOnDataSend)
                    OnExternalInputBuzzerSignal(true, true);
            }
        }

        /// <summary>
        /// Reads the reject data from a four-character hexadecimal result code into
        /// CurrentJudgmentResult. Any other length returns before Initialize, so the previous
        /// result stays in place. Example "0003": the last character '3' gives "0011", so
        /// CurrentRejectData becomes NG, and the third character '0' gives "0000", so
        /// PreviousRejectData becomes OK. Both are set only when PI8 equals 1.
        /// </summary>
        private void ConverterResult(string alarm)
        {
            string tmpBinary1 = "";
            string tmpBinary2 = "";
            string tmpBinary3 = "";
            string tmpBinary4 = "";

            if (alarm.Length != 4)
                return;

            // Initialize runs after the length check and before the bits are read. When PI8 is not
            // 1, both reject fields keep whatever Initialize gave them.
            CurrentJudgmentResult.Initialize();

            // Uses the same hex-to-four-bit conversion as ConverterAlarm: character 0 of each
            // string is the highest bit.
            tmpBinary1 = Convert.ToString(Convert.ToInt16(alarm.Substring(0, 1), 16), 2).PadLeft(4, '0');
            tmpBinary2 = Convert.ToString(Convert.ToInt16(alarm.Substring(1, 1), 16), 2).PadLeft(4, '0');
            tmpBinary3 = Convert.ToString(Convert.ToInt16(alarm.Substring(2, 1), 16), 2).PadLeft(4, '0');
            tmpBinary4 = Convert.ToString(Convert.ToInt16(alarm.Substring(3, 1), 16), 2).PadLeft(4, '0');

            if (tmpBinary4[0] == '0')
            {
            }
            else { }


            if (tmpBinary4[1] == '0')
            {
            }
            else { }

         
            if (tmpBinary4[2] == '0')
            {
            }
            else { }

         
            // The lowest bit of the fourth character sets the current reject state: '0' means OK
            // and '1' means NG.
            if (CurrentSystemParameter1.PI8 == 1)
            {
                if (tmpBinary4[3] == '0')
                    CurrentJudgmentResult.CurrentRejectData = DataStore.JudgmentResult.OK;
                else
                    CurrentJudgmentResult.CurrentRejectData = DataStore.JudgmentResult.NG;
            }

            if (tmpBinary3[0] == '0')
            {
            }
            else { }


            if (tmpBinary3[1] == '0')
            {
            }
            else { }

          
            if (tmpBinary3[2] == '0')
            {
            }
            else { }

          
            // The lowest bit of the third character sets the previous reject state in the same
            // way.
            if (CurrentSystemParameter1.PI8 == 1)
            {
                if (tmpBinary3[3] == '0')
                    CurrentJudgmentResult.PreviousRejectData = DataStore.JudgmentResult.OK;
                else
                    CurrentJudgmentResult.PreviousRejectData = DataStore.JudgmentResult.NG;
            }

            if (tmpBinary2[0] == '0')
            {
            }
            else { }


            if (tmpBinary2[1] == '0')
            {
            }
            else { }

          
            if (tmpBinary2[2] == '0')
            {
            }
            else { }

            if (tmpBinary2[3] == '0')
            {
            }
            else { }


            if (tmpBinary1[0] == '0')
            {
            }
            else { }


            if (tmpBinary1[1] == '0')
            {
            }
            else { }


            if (tmpBinary1[2] == '0')
            {
            }
            else { }

            if (tmpBinary1[3] == '0')
            {
            }
            else { }

        }

        /// <summary>
        /// Applies the product number read from a barcode and shows the barcode on the main
        /// display.
        /// </summary>
        private void BarcodeProductChange(Barcode barcode)
        {
            int tmpProductNumber = 0;
            BarcodeStatus tmpBarcodeStatus = BarcodeStatus.None;

            // GetData returns the read status and fills tmpProductNumber through ref. If the read
            // fails, tmpProductNumber can still hold its starting 0.
            tmpBarcodeStatus = barcode.GetData(ref tmpProductNumber);
            // The product parameters are sent whatever the status is, so this runs before the
            // failure check and even when the read failed.
            TransferProductParameter(tmpProductNumber);

            // If the barcode could not be read or did not match, the board is told to judge the
            // item as external NG.
            if (tmpBarcodeStatus == BarcodeStatus.NoRead || tmpBarcodeStatus == BarcodeStatus.NoMatch)
            {
                TransferData(CommunicationCommand.JudgmentExternalNG, CommunicationID.MainBoard);
            }

            // The display is updated from the CurrentBarcode field, not from the barcode argument.
            ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);
        }

        /// <summary>
        /// Copies the board's counters into CurrentWeightData, but only when the board reports the
        /// product that is selected now. Counts for any other product are ignored.
        /// </summary>
        private void UpdateCountData(WeightData wData)
        {
            if (SystemConfig1.ProductNumber == wData.BoardProductNumber)
            {
                // Each counter is copied from wData's Board value only when it differs from
                // wData's own value. The copy goes into CurrentWeightData, not into wData.
                if (wData.ExNGCount != wData.BoardExNGCount)
                    CurrentWeightData.ExNGCount = wData.BoardExNGCount;

                if (wData.OverCount != wData.BoardOverCount)
                    CurrentWeightData.OverCount = wData.BoardOverCount;

                if (wData.PassCount != wData.BoardPassCount)
                    CurrentWeightData.PassCount = wData.BoardPassCount;

                if (wData.UnderCount != wData.BoardUnderCount)
                    CurrentWeightData.UnderCount = wData.BoardUnderCount;

                // When the year of the start or stop time is 1111, that time is replaced with the
                // current time on both wData and CurrentWeightData.
                if (wData.StartTime.Year == 1111)
                {
                    wData.StartTime = DateTime.Now;
                    CurrentWeightData.StartTime = wData.StartTime;
                }

                if (wData.StopTime.Year == 1111)
                {
                    wData.StopTime = DateTime.Now;
                    CurrentWeightData.StopTime = wData.StopTime;
                }

                // Product numbers start at 1 while the counter file slot starts at 0, so product 1
                // is saved to slot 0.
                SaveCounterFile(CurrentWeightData, SystemConfig1.ProductNumber - 1);
                // ChildFormMainDisplay is checked for null here because this method can run before
                // the display form exists.
                if (ChildFormMainDisplay != null)
                    ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
            }
        }

        /// <summary>
        /// Starts smartThread only when it is not already running, so calling this twice does not
        /// start it twice. FlagThreadMessage1 is cleared only when the thread is actually started.
        /// </summary>
        private void StartThreadMessage1()
        {
            if (smartThread.State != SmartThread.ThreadState.Running)
            {
                smartThread.Start();
                FlagThreadMessage1 = false;
            }
        }
        #endregion

        #region Public methods.

        /// <summary>
        /// Records the new screen mode and tells the main board with the matching mode command.
        /// </summary>
        public void SetDisplayMode(DataStore.DisplayMode mode)
        {
            // Asking for the mode that is already set does nothing, so the board gets no repeated
            // command.
            if (CurrentSystemStatus.CurrentMode == mode)
                return;

            // The mode is stored before the command is sent. A mode that matches no case is still
            // stored, but no command goes to the board.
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

                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the given group on both the password-type user and CurrentUser.
        /// </summary>
        public void SetUser(DataStore.UserGroup user)
        {
            if (CurrentSystemStatus.CurrentUserPasswordType.Group != user)
                CurrentSystemStatus.CurrentUserPasswordType.Group = user;
            // The screens follow the user's group through CurrentUser.
            CurrentSystemStatus.CurrentUser.Group = user;
        }

        /// <summary>
        /// Sends the given chunk again at address _1651_UpdateForMain, with its Index formatted by
        /// Helper.StringZeroFillDigits4. It then restarts smartTimerUpdate, just as a first send
        /// does.
        /// </summary>
        private void RetryUpdateForMain(UpdateForMainBoard update)
        {
            TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress._1651_UpdateForMain, Helper.StringZeroFillDigits4(update.Index.ToString()), update.SendData);
            smartTimerUpdate.Start();
        }

        /// <summary>
        /// Sends one chunk of at most 100 bytes from the front of datas to the main board and
        /// restarts smartTimerUpdate. The method reads UpdateForMain.Index but does not change it.
        /// </summary>
        public void SendUpdateForMain(byte[] datas)
        {
            int tmpTotalProgressBar = 0;

            // An empty array returns before anything is sent and before the timer starts.
            if (datas.Length == 0)
            {
                return;
            }

            // Integer division: 250 bytes give 2, and 99 bytes give 0.
            tmpTotalProgressBar = datas.Length / 100;
            

            // With more than 100 bytes, only the first 100 go out. A rest of 100 bytes or fewer is
            // sent whole and marked as the last chunk.
            if (datas.Length > 100)
            {
                // A new array is made for each chunk, so the buffer sent earlier is not changed.
                UpdateForMain.SendData = new byte[100];

                for (int i = 0; i < 100; i++)
                    UpdateForMain.SendData[i] = datas[i];
            }
            else
            {
                UpdateForMain.SendData = new byte[datas.Length];

                for (int i = 0; i < datas.Length; i++)
                    UpdateForMain.SendData[i] = datas[i];

                // IsLastData is only ever set to true here. This method never clears it.
                UpdateForMain.IsLastData = true;
            }

            // The chunk goes to address _1651_UpdateForMain, with the chunk Index as a field
            // formatted by Helper.StringZeroFillDigits4.
            TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress._1651_UpdateForMain, Helper.StringZeroFillDigits4(UpdateForMain.Index.ToString()), UpdateForMain.SendData);

            // The chunk count from above is compared with ProgressBar1 to ProgressBar8 in turn.
            // The first one that matches sets the bar to 10, and if none match the bar is left as
            // it is.
            if (UpdateForMain.ProgressBar1 == tmpTotalProgressBar)
                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(10);
            else if (UpdateForMain.ProgressBar2 == tmpTotalProgressBar)
                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(10);
            else if (UpdateForMain.ProgressBar3 == tmpTotalProgressBar)
                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(10);
            else if (UpdateForMain.ProgressBar4 == tmpTotalProgressBar)
                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(10);
            else if (UpdateForMain.ProgressBar5 == tmpTotalProgressBar)
                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(10);
            else if (UpdateForMain.ProgressBar6 == tmpTotalProgressBar)
                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(10);
            else if (UpdateForMain.ProgressBar7 == tmpTotalProgressBar)
                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(10);
            else if (UpdateForMain.ProgressBar8 == tmpTotalProgressBar)
                ChildFormMenu.CenterEquipUpdate.SetProgressBarValue(10);

            // The timer starts only after the chunk has been handed to TransferDataStream.
            smartTimerUpdate.Start();
        }

        /// <summary>
        /// Writes the column header for the printout to every port whose mode setting is 3. The
        /// three checks are separate, so more than one port can get the header.
        /// </summary>
        public void PrintingHeadLine()
        {
            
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
        /// Prints the full count report: part number, start and stop times to the second, then for
        /// under, pass and over the range, count, total weight, average and ratio, followed by
        /// tare, faulty, other and total counts. Because the port checks form an else-if chain,
        /// only the first port of COM1, COM3 and COM4 whose mode is 3 gets the report.
        /// </summary>
        public void PrintingWeight(WeightData data ,ProductItem pItem)
        {
            string fileName = "";

            if (SystemConfig1.SerialCOM1Mode == 3)
            {
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1("\n           TOTAL  PRINT         ");
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1(string.Format("\nPART       = {0}", pItem.Number));
                TransferSerialCOM1(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM1(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));

                // The range values are formatted with Helper.StringToDecimalPlaces, and averages
                // with Helper.DoubleToString, both using SystemConfig1.DecimalPlaces. The total
                // weight lines are always labelled kg, whatever SystemConfig1.Unit says.
                TransferSerialCOM1(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.UnderCount));
                TransferSerialCOM1(string.Format("\n TOTAL.W   = {0}kg", data.UnderSumWeightKG));
                TransferSerialCOM1(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n RATIO     = {0}%", data.UnderRatio));

                TransferSerialCOM1(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.PassCount));
                TransferSerialCOM1(string.Format("\n TOTAL.W   = {0}kg", data.PassSumWeightKG));
                TransferSerialCOM1(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n RATIO     = {0}%", data.PassRatio));

                TransferSerialCOM1(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.OverCount));
                TransferSerialCOM1(string.Format("\n TOTAL.W   = {0}kg", data.OverSumWeightKG));
                TransferSerialCOM1(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.OverAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n RATIO     = {0}%", data.OverRatio));

                TransferSerialCOM1(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));

                TransferSerialCOM1(string.Format("\n\nFaulty     = {0}", data.TotalUnderOverCount));
                TransferSerialCOM1(string.Format("\n\nOther.F     = {0}", data.ExNGCount));
                TransferSerialCOM1(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM1("\n################################\n\n\n\n");
            }

            else if (SystemConfig1.SerialCOM3Mode == 3)
            {
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3("\n           TOTAL  PRINT         ");
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3(string.Format("\nPART       = {0}", pItem.Number));
                TransferSerialCOM3(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM3(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));

                TransferSerialCOM3(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.UnderCount));
                TransferSerialCOM3(string.Format("\n TOTAL.W   = {0}kg", data.UnderSumWeightKG));
                TransferSerialCOM3(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n RATIO     = {0}%", data.UnderRatio));

                TransferSerialCOM3(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.PassCount));
                TransferSerialCOM3(string.Format("\n TOTAL.W   = {0}kg", data.PassSumWeightKG));
                TransferSerialCOM3(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n RATIO     = {0}%", data.PassRatio));

                TransferSerialCOM3(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.OverCount));
                TransferSerialCOM3(string.Format("\n TOTAL.W   = {0}kg", data.OverSumWeightKG));
                TransferSerialCOM3(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.OverAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n RATIO     = {0}%", data.OverRatio));

                TransferSerialCOM3(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));

                TransferSerialCOM3(string.Format("\n\nFaulty     = {0}", data.TotalUnderOverCount));
                TransferSerialCOM3(string.Format("\n\nOther.F     = {0}", data.ExNGCount));
                TransferSerialCOM3(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM3("\n################################\n\n\n\n");
            }
            else if (SystemConfig1.SerialCOM4Mode == 3)
            {
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4("\n           TOTAL  PRINT         ");
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4(string.Format("\nPART       = {0}", pItem.Number));
                TransferSerialCOM4(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
                TransferSerialCOM4(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));

                TransferSerialCOM4(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.UnderCount));
                TransferSerialCOM4(string.Format("\n TOTAL.W   = {0}kg", data.UnderSumWeightKG));
                TransferSerialCOM4(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.UnderAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n RATIO     = {0}%", data.UnderRatio));

                TransferSerialCOM4(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange,SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.PassCount));
                TransferSerialCOM4(string.Format("\n TOTAL.W   = {0}kg", data.PassSumWeightKG));
                TransferSerialCOM4(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString( data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n RATIO     = {0}%", data.PassRatio));

                TransferSerialCOM4(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.OverCount));
                TransferSerialCOM4(string.Format("\n TOTAL.W   = {0}kg", data.OverSumWeightKG));
                TransferSerialCOM4(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.OverAverage,SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n RATIO     = {0}%", data.OverRatio));

                TransferSerialCOM4(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n\nFaulty     = {0}", data.TotalUnderOverCount));
                TransferSerialCOM4(string.Format("\n\nOther.F     = {0}", data.ExNGCount));
                TransferSerialCOM4(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM4("\n################################\n\n\n\n");
            }
        }

        /// <summary>
        /// Prints a shorter report than PrintingWeight. It adds the part name and lot number and
        /// shows times to the minute only, but leaves out total weights, ratios, the under and over
        /// averages, and the faulty and other counts. The else-if chain again sends it to only the
        /// first of COM1, COM3 and COM4 whose mode is 3.
        /// </summary>
        public void PrintingWeight2(WeightData data, ProductItem pItem)
        {
            string fileName = "";

            if (SystemConfig1.SerialCOM1Mode == 3)
            {
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1("\n           TOTAL  PRINT         ");
                TransferSerialCOM1("\n################################");
                TransferSerialCOM1(string.Format("\nPART NAME  = {0}", pItem.Name));
                TransferSerialCOM1(string.Format("\nPART No.   = {0}", pItem.Number));
                TransferSerialCOM1(string.Format("\nLOT No.    = {0}", pItem.LotNo));
                TransferSerialCOM1(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm")));
                TransferSerialCOM1(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm")));

                TransferSerialCOM1(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.UnderCount));

                TransferSerialCOM1(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.PassCount));
                TransferSerialCOM1(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                
                TransferSerialCOM1(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM1(string.Format("\n COUNT     = {0}", data.OverCount));

                TransferSerialCOM1(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));

                TransferSerialCOM1(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM1("\n################################\n\n\n\n");
            }

            else if (SystemConfig1.SerialCOM3Mode == 3)
            {
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3("\n           TOTAL  PRINT         ");
                TransferSerialCOM3("\n################################");
                TransferSerialCOM3(string.Format("\nPART NAME  = {0}", pItem.Name));
                TransferSerialCOM3(string.Format("\nPART No.   = {0}", pItem.Number));
                TransferSerialCOM3(string.Format("\nLOT No.    = {0}", pItem.LotNo));
                TransferSerialCOM3(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm")));
                TransferSerialCOM3(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm")));

                TransferSerialCOM3(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.UnderCount));

                TransferSerialCOM3(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.PassCount));
                TransferSerialCOM3(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                
                TransferSerialCOM3(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM3(string.Format("\n COUNT     = {0}", data.OverCount));

                TransferSerialCOM3(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));

                TransferSerialCOM3(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM3("\n################################\n\n\n\n");
            }
            else if (SystemConfig1.SerialCOM4Mode == 3)
            {
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4("\n           TOTAL  PRINT         ");
                TransferSerialCOM4("\n################################");
                TransferSerialCOM4(string.Format("\nPART NAME  = {0}", pItem.Name));
                TransferSerialCOM4(string.Format("\nPART No.   = {0}", pItem.Number));
                TransferSerialCOM4(string.Format("\nLOT No.    = {0}", pItem.LotNo));
                TransferSerialCOM4(string.Format("\nSTART      = {0}", data.StartTime.ToString("yyyy-MM-dd HH:mm")));
                TransferSerialCOM4(string.Format("\nEND        = {0}", data.StopTime.ToString("yyyy-MM-dd HH:mm")));

                TransferSerialCOM4(string.Format("\n\nUNDER      = {0}{1}", Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.UnderCount));

                TransferSerialCOM4(string.Format("\n\nPASS       = {0}{1}", Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.PassCount));
                TransferSerialCOM4(string.Format("\n AVG       = {0}{1}", Helper.DoubleToString(data.PassAverage, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                
                TransferSerialCOM4(string.Format("\n\nOVER       = {0}{1}", Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));
                TransferSerialCOM4(string.Format("\n COUNT     = {0}", data.OverCount));

                TransferSerialCOM4(string.Format("\n\nTARE       = {0}{1}", Helper.StringToDecimalPlaces(pItem.TareRange, SystemConfig1.DecimalPlaces), SystemConfig1.Unit));

                TransferSerialCOM4(string.Format("\n\nTOTAL.COUNT= {0}", data.TotalCount));
                TransferSerialCOM4("\n################################\n\n\n\n");
            }
        }

        /// <summary>
        /// When feedback is in use, this works out the OPT1 over and under limits, saves them and
        /// writes them to the board. The feedback display is refreshed in every case.
        /// </summary>
        public void UpdateFeedbackData(ProductItem item ,SystemParameter2 parameter)
        {
            if (ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback() == true)
            {
                int  value= 0;
                string range = "";

                // When OPT1IsWeightSetting is "1", each limit is the pass range plus its
                // deviation. Example: pass 1000 with over deviation 50 gives "1050". Pass 1000
                // with under deviation -1200 gives -200, which is cut to "0".
                if (parameter.OPT1IsWeightSetting == "1")
                {
                    value = item.PassRangeInt + CurrentFeedbackItem.OverRangeDeviationInt;

                    if (value <= 0)
                    {
                        parameter.OPT1OverRange = "0";
                        // When a limit is cut to zero, the deviations are worked out again from
                        // CurrentSystemParameter2. That picks up the new zero only when parameter
                        // is that same object.
                        UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
                    }
                    else
                        parameter.OPT1OverRange = (item.PassRangeInt + CurrentFeedbackItem.OverRangeDeviationInt).ToString();


                    value = item.PassRangeInt + CurrentFeedbackItem.UnderRangeDeviationInt;
                    if (value <= 0)
                    {
                        parameter.OPT1UnderRange = "0";
                        UpdateFeedbackDeviation(CurrentProductItem, CurrentSystemParameter2);
                    }
                    else
                        parameter.OPT1UnderRange = (item.PassRangeInt + CurrentFeedbackItem.UnderRangeDeviationInt).ToString();

                   
                }
                else
                {
                    // Otherwise the limits are taken straight from the product item's over and
                    // under ranges.
                    parameter.OPT1OverRange = item.OverRange;
                    parameter.OPT1UnderRange = item.UnderRange;
                }

                // The over limit is never allowed below the pass range. Example: pass 1000 with
                // over deviation -30 gives 970, which is replaced by PassRange.
                if (parameter.OPT1OverRangeInt < item.PassRangeInt)
                    parameter.OPT1OverRange = item.PassRange;

                // The file is saved before the board writes, so the stored values match what is
                // sent.
                SaveSystemParameter2File(parameter);

                // Each limit passes through Helper.StringZeroFillDigits7 and is written to its own
                // board address, over first and then under.
                range = Helper.StringZeroFillDigits7(parameter.OPT1OverRange);
                TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, range);

                range = Helper.StringZeroFillDigits7(parameter.OPT1UnderRange);
                TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, range);
            }

            ChildFormMainDisplay.MainDisplayFeedback.DisplayRefresh(CurrentSystemStatus);
        }

        /// <summary>
        /// Works out the over and under deviations from the stored OPT1 limits using the feedback
        /// display's CaculateDeviation. It stores them as text in CurrentFeedbackItem, where
        /// UpdateFeedbackData reads them back as whole numbers. Then it refreshes the display.
        /// </summary>
        public void UpdateFeedbackDeviation(ProductItem item, SystemParameter2 parameter)
        {
            
            string temptDeviation = "";

            temptDeviation = ChildFormMainDisplay.MainDisplayFeedback.CaculateDeviation(parameter.OPT1OverRangeInt);
            CurrentFeedbackItem.OverRangeDeviation = temptDeviation;

            temptDeviation = ChildFormMainDisplay.MainDisplayFeedback.CaculateDeviation(parameter.OPT1UnderRangeInt);
            CurrentFeedbackItem.UnderRangeDeviation= temptDeviation; 

            ChildFormMainDisplay.MainDisplayFeedback.DisplayRefresh(CurrentSystemStatus);
            
        }
        #endregion
    }

    

}
