/*
 * Fills and checks the second system-information page of the menu. DisplayRefresh marks this page
 * as current, switches to menu mode and sends a read request to the main board.
 * UpdateParameter1Display and UpdateParameter2Display take a SystemInformation2 and write its
 * string fields into labels, turning raw codes into names through the Return* helpers.
 * UpdateParameter2Display ends by calling CheckCompareBoardLCDValue, which paints red each label
 * whose board value differs from the matching setting held in ParentForm.ParentForm. The buttons
 * move to the neighbouring pages, save a screenshot, or request a further read while filling the
 * decimal point and counting output labels from local configuration.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using SmartX;
using static ITC81DB_0H.DataStore;

namespace ITC81DB_0H
{
    public partial class ControlCenterInforSystem2 : UserControl
    {
        #region *** Functions ***
        /// <summary>
        /// Compares each value received in item with the setting the panel holds in
        /// ParentForm.ParentForm and turns the matching label red on a difference. Those settings
        /// come from the calibration item, the judgment item, system parameters 1, 3 and 4, and the
        /// current product. It only ever sets Color.Red, never another colour, so this method
        /// cannot turn a red label back. Every field passed to Int32.Parse must hold an integer;
        /// otherwise a FormatException stops the method part way and leaves the later labels
        /// unchecked.
        /// </summary>
        private void CheckCompareBoardLCDValue(SystemInformation2 item)
        {
            // MaxWeight, BalanceWeight, Digit and Calc are compared without parsing. Digit is a
            // string here, since it goes through Int32.Parse elsewhere, so its check is an exact
            // text match in which "05" and "5" differ.
            if (ParentForm.ParentForm.CurrentCalibrationItem.MaxWeight != item.MaxWeight)
                labelMaxWeight.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentCalibrationItem.BalanceWeight != item.BalanceWeight)
                labelBalanceWeight.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentCalibrationItem.Digit != item.Digit)
                labelDigit.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentCalibrationItem.Constant != item.Calc)
                labelCALc.ForeColor = Color.Red;

            // Filter is compared as an integer, so the board's text is parsed first; a board value
            // of "07" matches a setting of 7.
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Filter != Int32.Parse(item.Filter))
                labelFilter.ForeColor = Color.Red;

            // When EquipmentType parses to 4, the two delay labels check the descend and ascend
            // delay times; otherwise the same labels check the judgment and double delay times.
            // UpdateParameter2Display chooses the shown text by the same test, so each label's
            // text and its check stay paired.
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == 4)
            {
                if(ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime != Int32.Parse(item.DescendDelay))
                    labelJudgmentDelay.ForeColor = Color.Red;
                if (ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime != Int32.Parse(item.AscendDelay))
                    labelDoubleDelay.ForeColor = Color.Red;
            }
            else
            {
                if (ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime != Int32.Parse(item.JudgmentDelay))
                    labelJudgmentDelay.ForeColor = Color.Red;
                if (ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime != Int32.Parse(item.DoubleDelay))
                    labelDoubleDelay.ForeColor = Color.Red;
            }
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount != Int32.Parse(item.JudgmentNumber))
                labelJudgmentNumeber.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 != Int32.Parse(item.Speed))
                labelSpeed.ForeColor = Color.Red;
            // Dynamic is first formatted to 6 decimal places, the same formatting labelDynamic
            // shows. It is then parsed as a double and compared exactly with DynamicCorrection.
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection != Double.Parse(Helper.StringToDecimalPlaces(item.Dynamic, 6)))
                labelDynamic.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode != Int32.Parse(item.SorterAMode))
                labelSorterAMode.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime != Int32.Parse(item.SorterADelay))
                labelSorterADelay.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime != Int32.Parse(item.SorterAOperation))
                labelSorterAOperation.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode != Int32.Parse(item.SorterBMode))
                labelSorterBMode.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime != Int32.Parse(item.SorterBDelay))
                labelSorterBDelay.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime != Int32.Parse(item.SorterBOperation))
                labelSorterBOperation.ForeColor = Color.Red;
            // The sorter option settings are strings on both sides and both are parsed, so "01"
            // and "1" count as equal here.
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter1.SorterDoubleEntry) != Int32.Parse(item.DoubleEntry))
                labelDoubleEntry.ForeColor = Color.Red;
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter1.SorterExternalNgInput) != Int32.Parse(item.ExternalInput))
                labelExternalInput.ForeColor = Color.Red;
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter1.SorterEtcNg) != Int32.Parse(item.ETCNG))
                labelETCNG.ForeColor = Color.Red;
        
            // External outputs are compared without parsing, as exact matches. The panel's outputs
            // 5 and 6 are checked against the board's outputs 9 and 10, which are the labels
            // numbered 9 and 10.
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1Mode != item.ExternalOutput1Mode)
                labelExternalOutput1Mode.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1DelayTime != item.ExternalOutput1Delay)
                labelExternalOutput1Delay.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1RunTime != item.ExternalOutput1Operation)
                labelExternalOutput1Operation.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2Mode != item.ExternalOutput2Mode)
                labelExternalOutput2Mode.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2DelayTime != item.ExternalOutput2Delay)
                labelExternalOutput2Delay.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2RunTime != item.ExternalOutput2Operation)
                labelExternalOutput2Operation.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3Mode != item.ExternalOutput3Mode)
                labelExternalOutput3Mode.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3DelayTime != item.ExternalOutput3Delay)
                labelExternalOutput3Delay.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3RunTime != item.ExternalOutput3Operation)
                labelExternalOutput3Operation.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode != item.ExternalOutput4Mode)
                labelExternalOutput4Mode.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4DelayTime != item.ExternalOutput4Delay)
                labelExternalOutput4Delay.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4RunTime != item.ExternalOutput4Operation)
                labelExternalOutput4Operation.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5Mode != item.ExternalOutput9Mode)
                labelExternalOutput9Mode.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5DelayTime != item.ExternalOutput9Delay)
                labelExternalOutput9Delay.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5RunTime != item.ExternalOutput9Operation)
                labelExternalOutput9Operation.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6Mode != item.ExternalOutput10Mode)
                labelExternalOutput10Mode.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6DelayTime != item.ExternalOutput10Delay)
                labelExternalOutput10Delay.ForeColor = Color.Red;
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6RunTime != item.ExternalOutput10Operation)
                labelExternalOutput10Operation.ForeColor = Color.Red;

            // The mode is always compared. Time, range and variate are compared only when the
            // panel's own mode parses to 4; that test uses the panel setting, not item. With any
            // other panel mode, this method never paints those three labels red.
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode) != Int32.Parse(item.AutoZero1Mode))
                labelMode1.ForeColor = Color.Red;
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode) == 4)
            {
                if (ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Time != item.AutoZero1Time)
                    labelMode1Time.ForeColor = Color.Red;
                if (ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Range != item.AutoZero1Range)
                    labelMode1Range.ForeColor = Color.Red;
                if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Variate) != Int32.Parse(item.AutoZero1Variate))
                    labelMode1Variate.ForeColor = Color.Red;
            }

            // Same rule as for mode 1, applied to the second auto zero mode.
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Mode) != Int32.Parse(item.AutoZero2Mode))
                labelMode2.ForeColor = Color.Red;
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Mode) == 4)
            {
                if (ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Time != item.AutoZero2Time)
                    labelMode2Time.ForeColor = Color.Red;
                if (ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Range != item.AutoZero2Range)
                    labelMode2Range.ForeColor = Color.Red;
                if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Variate) != Int32.Parse(item.AutoZero2Variate))
                    labelMode2Variate.ForeColor = Color.Red;
            }

            // Product ranges are parsed as integers on both sides, while the labels show them
            // through StringToDecimalPlaces. The check therefore compares the raw integer values,
            // not the formatted text.
            if (Int32.Parse(ParentForm.ParentForm.CurrentProductItem.UnderRange) != Int32.Parse(item.UnderRange))
                labelUnder.ForeColor = Color.Red;
            if (Int32.Parse(ParentForm.ParentForm.CurrentProductItem.PassRange) != Int32.Parse(item.PassRange))
                labelPass.ForeColor = Color.Red;
            if (Int32.Parse(ParentForm.ParentForm.CurrentProductItem.OverRange) != Int32.Parse(item.OverRange))
                labelOver.ForeColor = Color.Red;
            if (Int32.Parse(ParentForm.ParentForm.CurrentProductItem.TareRange) != Int32.Parse(item.TareRange))
                labelTare.ForeColor = Color.Red;
        }

        /// <summary>
        /// Writes the calibration, judgment, sorter, auto zero and weight values from item into
        /// their labels. It sets text only; the red marking comes from CheckCompareBoardLCDValue,
        /// which runs at the end of UpdateParameter2Display. A field read with Int32.Parse that is
        /// not an integer ends the update early with a FormatException.
        /// </summary>
        public void UpdateParameter1Display(SystemInformation2 item)
        {
            int setData = 0;

            // Weights are formatted with SystemConfig1.DecimalPlaces, so the same board value
            // shows differently when that setting changes.
            labelMaxWeight.Text = Helper.CommunicationWeightValueToString(item.MaxWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            labelBalanceWeight.Text = Helper.CommunicationWeightValueToString(item.BalanceWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            setData = Int32.Parse(item.Digit);
            // Only 1, 2 and 5 are shown as digits; any other parsed value, such as 0 or 10, shows
            // "-".
            if (setData == 1)
                labelDigit.Text = "1";
            else if (setData == 2)
                labelDigit.Text = "2";
            else if (setData == 5)
                labelDigit.Text = "5";
            else
                labelDigit.Text = "-";
            // Calc and Dynamic always show 6 decimal places, regardless of
            // SystemConfig1.DecimalPlaces.
            labelCALc.Text = Helper.StringToDecimalPlaces(item.Calc, 6);
            labelFilter.Text = item.Filter;
            labelJudgmentNumeber.Text = item.JudgmentNumber;
            labelSpeed.Text = item.Speed;
            labelDynamic.Text = Helper.StringToDecimalPlaces(item.Dynamic, 6);
            // Mode and option codes become language-specific names, while delay and operation
            // values are shown as received.
            labelSorterAMode.Text = ReturnSorterModeName(item.SorterAMode);
            labelSorterADelay.Text = item.SorterADelay;
            labelSorterAOperation.Text = item.SorterAOperation;
            labelSorterBMode.Text = ReturnSorterModeName(item.SorterBMode);
            labelSorterBDelay.Text = item.SorterBDelay;
            labelSorterBOperation.Text = item.SorterBOperation;
            labelDoubleEntry.Text = ReturnSorterOptionName(item.DoubleEntry);
            labelExternalInput.Text = ReturnSorterOptionName(item.ExternalInput);
            labelETCNG.Text = ReturnSorterOptionName(item.ETCNG);
            // For mode 1, both code 4 and every unlisted code show "User", so 0 also shows "User".
            // Mode 2 below shows "None" for 0.
            setData = Int32.Parse(item.AutoZero1Mode);
            switch (setData)
            {
                case 1:
                    labelMode1.Text = "Low";
                    break;
                case 2:
                    labelMode1.Text = "Middle";
                    break;
                case 3:
                    labelMode1.Text = "High";
                    break;
                case 4:
                    labelMode1.Text = "User";
                    break;
                default:
                    labelMode1.Text = "User";
                    break;
            }
            labelMode1Time.Text = item.AutoZero1Time;
            labelMode1Range.Text = item.AutoZero1Range;
            // The variate arrives as a code 0 to 3 and is shown as its text; a received "2" shows
            // "0.5". Any code outside 0 to 3 shows "-".
            setData = Int32.Parse(item.AutoZero1Variate);
            switch (setData)
            {
                case 0:
                    labelMode1Variate.Text = "0.1";
                    break;
                case 1:
                    labelMode1Variate.Text = "0.2";
                    break;
                case 2:
                    labelMode1Variate.Text = "0.5";
                    break;
                case 3:
                    labelMode1Variate.Text = "1";
                    break;
                default:
                    labelMode1Variate.Text = "-";
                    break;
            }
            // Mode 2 has an extra case, 0, which shows "None"; code 4 and unlisted codes show
            // "User".
            setData = Int32.Parse(item.AutoZero2Mode);
            switch (setData)
            {
                case 0:
                    labelMode2.Text = "None";
                    break;
                case 1:
                    labelMode2.Text = "Low";
                    break;
                case 2:
                    labelMode2.Text = "Middle";
                    break;
                case 3:
                    labelMode2.Text = "High";
                    break;
                case 4:
                    labelMode2.Text = "User";
                    break;
                default:
                    labelMode2.Text = "User";
                    break;
            }
            labelMode2Time.Text = item.AutoZero2Time;
            labelMode2Range.Text = item.AutoZero2Range;
            // Same code-to-text table as the mode 1 variate.
            setData = Int32.Parse(item.AutoZero2Variate);
            switch (setData)
            {
                case 0:
                    labelMode2Variate.Text = "0.1";
                    break;
                case 1:
                    labelMode2Variate.Text = "0.2";
                    break;
                case 2:
                    labelMode2Variate.Text = "0.5";
                    break;
                case 3:
                    labelMode2Variate.Text = "1";
                    break;
                default:
                    labelMode2Variate.Text = "-";
                    break;
            }
            // Range values use the configured decimal places, like the weights above.
            labelUnder.Text = Helper.StringToDecimalPlaces(item.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            labelPass.Text = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            labelOver.Text = Helper.StringToDecimalPlaces(item.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            labelTare.Text = Helper.StringToDecimalPlaces(item.TareRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
        }

        /// <summary>
        /// Writes the external output values and the two delay values, then runs
        /// CheckCompareBoardLCDValue. That check reads every field of item, not only the ones shown
        /// here. Its parameter 1 fields must therefore also hold integer text, or the check throws
        /// part way.
        /// </summary>
        public void UpdateParameter2Display(SystemInformation2 item)
        {
            labelExternalOutput1Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput1Mode);
            labelExternalOutput1Delay.Text = item.ExternalOutput1Delay;
            labelExternalOutput1Operation.Text = item.ExternalOutput1Operation;
            labelExternalOutput2Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput2Mode);
            labelExternalOutput2Delay.Text = item.ExternalOutput2Delay;
            labelExternalOutput2Operation.Text = item.ExternalOutput2Operation;
            labelExternalOutput3Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput3Mode);
            labelExternalOutput3Delay.Text = item.ExternalOutput3Delay;
            labelExternalOutput3Operation.Text = item.ExternalOutput3Operation;
            labelExternalOutput4Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput4Mode);
            labelExternalOutput4Delay.Text = item.ExternalOutput4Delay;
            labelExternalOutput4Operation.Text = item.ExternalOutput4Operation;
            // Board outputs 9 and 10 fill the labels numbered 9 and 10; the comparison pairs them
            // with the panel's outputs 5 and 6.
            labelExternalOutput9Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput9Mode);
            labelExternalOutput9Delay.Text = item.ExternalOutput9Delay;
            labelExternalOutput9Operation.Text = item.ExternalOutput9Operation;
            labelExternalOutput10Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput10Mode);
            labelExternalOutput10Delay.Text = item.ExternalOutput10Delay;
            labelExternalOutput10Operation.Text = item.ExternalOutput10Operation;

            // Which delay pair is shown depends on the panel's EquipmentType, not on item. When it
            // parses to 4, the descend and ascend delays take the place of the judgment and double
            // delays in the same two labels.
            if (Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == 4)
            {
                labelJudgmentDelay.Text = item.DescendDelay;
                labelDoubleDelay.Text = item.AscendDelay;
            }
            else
            {
                labelJudgmentDelay.Text = item.JudgmentDelay;
                labelDoubleDelay.Text = item.DoubleDelay;
            }
            // Runs after all texts are set; it only changes ForeColor and never text.
            CheckCompareBoardLCDValue(item);
        }
        
        /// <summary>
        /// Opens this page: it records the page as the current display, switches to menu mode and
        /// sends a ParameterRead3901 read to the main board with an empty payload. It then calls
        /// InitialLabel. The value labels are not filled here; they change only through
        /// UpdateParameter1Display and UpdateParameter2Display.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.InforSystem2;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);

            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard,
                CommunicationAddress.ParameterRead3901, "");
            InitialLabel();
        }
        #endregion

        #region *** Events ***
        /// <summary>
        /// The previous page is refreshed first and only then brought to the front.
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            ParentForm.CenterInforSystem.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.CenterInforSystem.BringToFront();
        }

        private void buttonCapture_Click(object sender, EventArgs e)
        {
            string sFileName = "";
            Bitmap bitmap_Image = new  Bitmap(800, 480);

            bitmap_Image = GalnetixGraphics.CopyFromScreen();

            // The file name is the backup folder path joined directly with the serial number and a
            // fixed suffix. For example, folder "Backup\" and serial "A100" give
            // "Backup\A100_SystemInfo1.jpg", so the folder path must end with a separator. Every
            // capture for the same serial number uses the same name.
            sFileName = string.Format("{0}{1}_SystemInfo1.jpg", 
                ParentForm.ParentForm.PathDataBackupFolder, ParentForm.ParentForm.SystemConfig1.SerialNumber);
            bitmap_Image.Save(sFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Sends a SystemInformationRead1 read to the main board. It then fills the decimal point
        /// and counting output labels from the panel's own SystemConfig1 and SystemConfig2, not
        /// from that reply.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard,
                                          CommunicationAddress.SystemInformationRead1, "");

            // DecimalPlaces 1 shows "0.0" and 2 shows "0.00"; 0 and any other value show "0".
            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
                labelDecimalPoint.Text = "0.0";
            else if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 2)
                labelDecimalPoint.Text = "0.00";
            else
                labelDecimalPoint.Text = "0";

            // Both counting outputs are filled the same way. ReturnCountingOutputAddOnName takes 1
            // for the first output and any other number for the second.
            label1Mode.Text = ReturnCountingOutputModeName(ParentForm.ParentForm.SystemConfig2.CountingOutput1Mode);
            label1Number.Text = ParentForm.ParentForm.SystemConfig2.CountingOutput1Number.ToString();
            label1Addon.Text = ReturnCountingOutputAddOnName(1);

            label2Mode.Text = ReturnCountingOutputModeName(ParentForm.ParentForm.SystemConfig2.CountingOutput2Mode);
            label2Number.Text = ParentForm.ParentForm.SystemConfig2.CountingOutput2Number.ToString();
            label2Addon.Text = ReturnCountingOutputAddOnName(2);
        }

        /// <summary>
        /// Refreshes the third page before bringing it to the front, in the same order as
        /// buttonPrevious_Click.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            ParentForm.CenterInforSystem3.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.CenterInforSystem3.BringToFront();
        }
        #endregion
    }
}
