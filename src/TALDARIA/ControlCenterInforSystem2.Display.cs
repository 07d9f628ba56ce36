/*
 * Shows one parameter snapshot reported by a weighing board (a SystemInformation2) on a panel of
 * labels, and marks in red each label whose value differs from the settings held by the form two
 * levels up (ParentForm.ParentForm). InitialLabel resets every label to the "-" placeholder in
 * white. UpdateParameter1Display writes the snapshot into the label texts: weights and ranges get
 * the configured number of decimal places, and numeric codes become words such as "Low" or "User".
 * CheckCompareBoardLCDValue reads the same snapshot against the current calibration, judgment,
 * system-parameter and product items and only ever sets ForeColor to Red. Because nothing in this
 * code turns a label white again except InitialLabel, a red label keeps its highlight until
 * InitialLabel runs again.
 */
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using SmartXCommon;
using SmartX_IEC1000;

using SmartX_IEC1000.JudgmentFunction;
using SmartX_IEC1000.General;
using SmartX_IEC1000.Calibration;
using SmartX_IEC1000.Language;
using SmartX_IEC1000.BarcodeCommand;
using SmartX_IEC1000.Statistics;
using SmartX_IEC1000.Communication;
using System.IO.Ports;
using SmartX_IEC1000.PrinterUpdateDate;


namespace TALDARIA
{
    public partial class ControlCenterInforSystem2 : UserControl
    {
        //初始化Label
        private void InitialLabel()
        {
            // The "-" placeholder marks fields that have no reported value yet.
            // UpdateParameter1Display writes the same dash for digit and variate codes it does not
            // recognise.
            labelMaxWeight.Text = "-";
            labelBalanceWeight.Text = "-";
            labelDigit.Text = "-";
            labelCALc.Text = "-";
            labelFilter.Text = "-";
            labelJudgmentDelay.Text = "-";
            labelDoubleDelay.Text = "-";
            labelJudgmentNumeber.Text = "-";
            labelSpeed.Text = "-";
            labelDynamic.Text = "-";
            labelSorterAMode.Text = "-";
            labelSorterADelay.Text = "-";
            labelSorterAOperation.Text = "-";
            labelSorterBMode.Text = "-";
            labelSorterBDelay.Text = "-";
            labelSorterBOperation.Text = "-";
            labelDoubleEntry.Text = "-";
            labelExternalInput.Text = "-";
            labelETCNG.Text = "-";
            labelExternalOutput1Mode.Text = "-";
            labelExternalOutput1Delay.Text = "-";
            labelExternalOutput1Operation.Text = "-";
            labelExternalOutput2Mode.Text = "-";
            labelExternalOutput2Delay.Text = "-";
            labelExternalOutput2Operation.Text = "-";
            labelExternalOutput3Mode.Text = "-";
            labelExternalOutput3Delay.Text = "-";
            labelExternalOutput3Operation.Text = "-";
            labelExternalOutput4Mode.Text = "-";
            labelExternalOutput4Delay.Text = "-";
            labelExternalOutput4Operation.Text = "-";
            labelExternalOutput9Mode.Text = "-";
            labelExternalOutput9Delay.Text = "-";
            labelExternalOutput9Operation.Text = "-";
            labelExternalOutput10Mode.Text = "-";
            labelExternalOutput10Delay.Text = "-";
            labelExternalOutput10Operation.Text = "-";
            labelMode1.Text = "-";
            labelMode1Time.Text = "-";
            labelMode1Range.Text = "-";
            labelMode1Variate.Text = "-";
            labelMode2.Text = "-";
            labelMode2Time.Text = "-";
            labelMode2Range.Text = "-";
            labelMode2Variate.Text = "-";
            label1Mode.Text = "-";
            label1Number.Text = "-";
            label1Addon.Text = "-";
            label2Mode.Text = "-";
            label2Number.Text = "-";
            label2Addon.Text = "-";
            labelUnder.Text = "-";
            labelPass.Text = "-";
            labelOver.Text = "-";
            // Tare is the last text reset. The colour block below walks the same labels in the
            // same order, so a label added to one block should also be added to the other.
            labelTare.Text = "-";

            // White means "matches the local setting". This block is the only place in this code
            // that sets White, so it is what clears a red highlight left by an earlier call to
            // CheckCompareBoardLCDValue.
            labelMaxWeight.ForeColor = Color.White;
            labelBalanceWeight.ForeColor = Color.White;
            labelDigit.ForeColor = Color.White;
            labelCALc.ForeColor = Color.White;
            labelFilter.ForeColor = Color.White;
            labelJudgmentDelay.ForeColor = Color.White;
            labelDoubleDelay.ForeColor = Color.White;
            labelJudgmentNumeber.ForeColor = Color.White;
            labelSpeed.ForeColor = Color.White;
            labelDynamic.ForeColor = Color.White;
            labelSorterAMode.ForeColor = Color.White;
            labelSorterADelay.ForeColor = Color.White;
            labelSorterAOperation.ForeColor = Color.White;
            labelSorterBMode.ForeColor = Color.White;
            labelSorterBDelay.ForeColor = Color.White;
            labelSorterBOperation.ForeColor = Color.White;
            labelDoubleEntry.ForeColor = Color.White;
            labelExternalInput.ForeColor = Color.White;
            labelETCNG.ForeColor = Color.White;
            labelExternalOutput1Mode.ForeColor = Color.White;
            labelExternalOutput1Delay.ForeColor = Color.White;
            labelExternalOutput1Operation.ForeColor = Color.White;
            labelExternalOutput2Mode.ForeColor = Color.White;
            labelExternalOutput2Delay.ForeColor = Color.White;
            labelExternalOutput2Operation.ForeColor = Color.White;
            labelExternalOutput3Mode.ForeColor = Color.White;
            labelExternalOutput3Delay.ForeColor = Color.White;
            labelExternalOutput3Operation.ForeColor = Color.White;
            labelExternalOutput4Mode.ForeColor = Color.White;
            labelExternalOutput4Delay.ForeColor = Color.White;
            labelExternalOutput4Operation.ForeColor = Color.White;
            labelExternalOutput9Mode.ForeColor = Color.White;
            labelExternalOutput9Delay.ForeColor = Color.White;
            labelExternalOutput9Operation.ForeColor = Color.White;
            labelExternalOutput10Mode.ForeColor = Color.White;
            labelExternalOutput10Delay.ForeColor = Color.White;
            labelExternalOutput10Operation.ForeColor = Color.White;
            labelMode1.ForeColor = Color.White;
            labelMode1Time.ForeColor = Color.White;
            labelMode1Range.ForeColor = Color.White;
            labelMode1Variate.ForeColor = Color.White;
            labelMode2.ForeColor = Color.White;
            labelMode2Time.ForeColor = Color.White;
            labelMode2Range.ForeColor = Color.White;
            labelMode2Variate.ForeColor = Color.White;
            label1Mode.ForeColor = Color.White;
            label1Number.ForeColor = Color.White;
            label1Addon.ForeColor = Color.White;
            label2Mode.ForeColor = Color.White;
            label2Number.ForeColor = Color.White;
            label2Addon.ForeColor = Color.White;
            labelUnder.ForeColor = Color.White;
            labelPass.ForeColor = Color.White;
            labelOver.ForeColor = Color.White;
            labelTare.ForeColor = Color.White;
        }

        //比對LCD參數
        private void CheckCompareBoardLCDValue(SystemInformation2 item)
        {
            // Calibration values are compared with != as they come, with no parsing, unlike the
            // int.Parse checks further down. Both sides must therefore match in their stored form,
            // not only in numeric value.
            if (ParentForm.ParentForm.CurrentCalibrationItem.MaxWeight != item.MaxWeight)
            {
                // A mismatch only turns the label red and leaves its text alone. The text shown is
                // always the board's value, written by UpdateParameter1Display.
                labelMaxWeight.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentCalibrationItem.BalanceWeight != item.BalanceWeight)
            {
                labelBalanceWeight.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentCalibrationItem.Digit != item.Digit)
            {
                labelDigit.ForeColor = Color.Red;
            }

            // The local calibration Constant is checked against the board's Calc field, and
            // labelCALc shows the result.
            if (ParentForm.ParentForm.CurrentCalibrationItem.Constant != item.Calc)
            {
                labelCALc.ForeColor = Color.Red;
            }

            // The board sends these fields as strings and they are parsed with int.Parse, which
            // throws FormatException on empty or non-numeric text. The exception ends the method
            // at once, so no check after the failing one can turn its label red.
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Filter != int.Parse(item.Filter))
            {
                labelFilter.ForeColor = Color.Red;
            }

            // The local EquipmentType string decides which pair of fields the two delay labels
            // stand for. On barEdge equipment they compare the descend and ascend delays. On any
            // other equipment they compare the judgment and double delays. The same two labels are
            // used in both branches.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)EquipmentType2.barEdge)
            {
                if (ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime != int.Parse(item.DescendDelay))
                {
                    labelJudgmentDelay.ForeColor = Color.Red;
                }

                // Here the ascend delay is checked, and a mismatch is shown on labelDoubleDelay.
                if (ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime != int.Parse(item.AscendDelay))
                {
                    labelDoubleDelay.ForeColor = Color.Red;
                }
            }
            else
            {
                if (ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime != int.Parse(item.JudgmentDelay))
                {
                    labelJudgmentDelay.ForeColor = Color.Red;
                }

                if (ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime != int.Parse(item.DoubleDelay))
                {
                    labelDoubleDelay.ForeColor = Color.Red;
                }
            }

            // JudgmentCount is compared as an integer, so board text "03" and a local 3 count as
            // equal.
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount != int.Parse(item.JudgmentNumber))
            {
                labelJudgmentNumeber.ForeColor = Color.Red;
            }

            // Only FeedSpeed1 is checked against the board's single Speed field.
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 != int.Parse(item.Speed))
            {
                labelSpeed.ForeColor = Color.Red;
            }

            // The board's Dynamic string goes through the same six-place StringToDecimalPlaces
            // call that UpdateParameter1Display uses for labelDynamic. It is then parsed to double
            // and compared exactly with !=, so any difference left after that formatting marks the
            // label.
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection != double.Parse(Helper.StringToDecimalPlaces(item.Dynamic, 6)))
            {
                labelDynamic.ForeColor = Color.Red;
            }

            // Local Sorter1 settings are checked against the board's SorterA fields, and Sorter2
            // against SorterB further down.
            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode != int.Parse(item.SorterAMode))
            {
                labelSorterAMode.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime != int.Parse(item.SorterADelay))
            {
                labelSorterADelay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime != int.Parse(item.SorterAOperation))
            {
                labelSorterAOperation.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode != int.Parse(item.SorterBMode))
            {
                labelSorterBMode.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime != int.Parse(item.SorterBDelay))
            {
                labelSorterBDelay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime != int.Parse(item.SorterBOperation))
            {
                labelSorterBOperation.ForeColor = Color.Red;
            }

            // Both sides are strings, so both go through int.Parse. For example "01" and "1"
            // compare equal, while an empty string on either side throws and ends the comparison.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.SorterDoubleEntry) != int.Parse(item.DoubleEntry))
            {
                labelDoubleEntry.ForeColor = Color.Red;
            }

            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.SorterExternalNgInput) != int.Parse(item.ExternalInput))
            {
                labelExternalInput.ForeColor = Color.Red;
            }

            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.SorterEtcNg) != int.Parse(item.ETCNG))
            {
                labelETCNG.ForeColor = Color.Red;
            }

            // The external output fields are compared with != as they come, without int.Parse.
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1Mode != item.ExternalOutput1Mode)
            {
                labelExternalOutput1Mode.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1DelayTime != item.ExternalOutput1Delay)
            {
                labelExternalOutput1Delay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1RunTime != item.ExternalOutput1Operation)
            {
                labelExternalOutput1Operation.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2Mode != item.ExternalOutput2Mode)
            {
                labelExternalOutput2Mode.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2DelayTime != item.ExternalOutput2Delay)
            {
                labelExternalOutput2Delay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2RunTime != item.ExternalOutput2Operation)
            {
                labelExternalOutput2Operation.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3Mode != item.ExternalOutput3Mode)
            {
                labelExternalOutput3Mode.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3DelayTime != item.ExternalOutput3Delay)
            {
                labelExternalOutput3Delay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3RunTime != item.ExternalOutput3Operation)
            {
                labelExternalOutput3Operation.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode != item.ExternalOutput4Mode)
            {
                labelExternalOutput4Mode.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4DelayTime != item.ExternalOutput4Delay)
            {
                labelExternalOutput4Delay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4RunTime != item.ExternalOutput4Operation)
            {
                labelExternalOutput4Operation.ForeColor = Color.Red;
            }

            // Numbering changes here: the local ExternalOut5 settings are checked against the
            // board's ExternalOutput9 fields. ExternalOut6 is checked against ExternalOutput10
            // below.
            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5Mode != item.ExternalOutput9Mode)
            {
                labelExternalOutput9Mode.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5DelayTime != item.ExternalOutput9Delay)
            {
                labelExternalOutput9Delay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5RunTime != item.ExternalOutput9Operation)
            {
                labelExternalOutput9Operation.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6Mode != item.ExternalOutput10Mode)
            {
                labelExternalOutput10Mode.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6DelayTime != item.ExternalOutput10Delay)
            {
                labelExternalOutput10Delay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6RunTime != item.ExternalOutput10Operation)
            {
                labelExternalOutput10Operation.ForeColor = Color.Red;
            }

            // The mode check always runs. A different board mode turns labelMode1 red whatever the
            // local mode is.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode) != int.Parse(item.AutoZero1Mode))
            {
                labelMode1.ForeColor = Color.Red;
            }

            // Time, range and variate are checked only when the local mode is Custom. For example,
            // if the local mode is Low and the board reports a different time, labelMode1Time
            // stays white. The mode label above still shows red if the modes differ.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode) == (int)SmartX.BaseCalculators.AutoZeroMode.Custom)
            {
                if (ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Time != item.AutoZero1Time)
                {
                    labelMode1Time.ForeColor = Color.Red;
                }

                if (ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Range != item.AutoZero1Range)
                {
                    labelMode1Range.ForeColor = Color.Red;
                }

                // Variate is a unit code on both sides, so it is compared as an integer and not as
                // the "0.1"/"0.2" text shown on the label.
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Variate) != int.Parse(item.AutoZero1Variate))
                {
                    labelMode1Variate.ForeColor = Color.Red;
                }
            }

            // Auto-zero 2 follows the same pattern as auto-zero 1. Its mode is always checked, and
            // its details only when the local mode 2 is Custom.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Mode) != int.Parse(item.AutoZero2Mode))
            {
                labelMode2.ForeColor = Color.Red;
            }

            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Mode) == (int)SmartX.BaseCalculators.AutoZeroMode.Custom)
            {
                if (ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Time != item.AutoZero2Time)
                {
                    labelMode2Time.ForeColor = Color.Red;
                }

                if (ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Range != item.AutoZero2Range)
                {
                    labelMode2Range.ForeColor = Color.Red;
                }

                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Variate) != int.Parse(item.AutoZero2Variate))
                {
                    labelMode2Variate.ForeColor = Color.Red;
                }
            }

            // The product ranges are compared as raw integer strings, not as the decimal-formatted
            // text UpdateParameter1Display puts on these labels. A string with a decimal point on
            // either side would make int.Parse throw.
            if (int.Parse(ParentForm.ParentForm.CurrentProductItem.UnderRange) != int.Parse(item.UnderRange))
            {
                labelUnder.ForeColor = Color.Red;
            }

            if (int.Parse(ParentForm.ParentForm.CurrentProductItem.PassRange) != int.Parse(item.PassRange))
            {
                labelPass.ForeColor = Color.Red;
            }

            if (int.Parse(ParentForm.ParentForm.CurrentProductItem.OverRange) != int.Parse(item.OverRange))
            {
                labelOver.ForeColor = Color.Red;
            }

            if (int.Parse(ParentForm.ParentForm.CurrentProductItem.TareRange) != int.Parse(item.TareRange))
            {
                // Tare is the last check. Any label not marked by one of the checks above keeps
                // the colour it had before this call.
                labelTare.ForeColor = Color.Red;
            }
        }

        //更新各種參數LCD顯示Lable數值
        public void UpdateParameter1Display(SystemInformation2 item)
        {
            //最大量程
            labelMaxWeight.Text =
                Helper.CommunicationWeightValueToString(item.MaxWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            //秤量
            labelBalanceWeight.Text =
                Helper.CommunicationWeightValueToString(item.BalanceWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            //解析度
            int tempDigit = 0;
            // Digit is the first field here that goes through int.Parse. If it throws,
            // labelMaxWeight and labelBalanceWeight already hold the new snapshot while every
            // later label keeps its earlier text.
            tempDigit = int.Parse(item.Digit);
            // The board's digit code becomes the resolution step shown: 1, 2 or 5. For example, a
            // code equal to (int)LCDDigit.Digit5 shows "5", and any other code shows "-".
            if (tempDigit == (int)LCDDigit.Digit1)
            {
                labelDigit.Text = "1";
            }
            else if (tempDigit == (int)LCDDigit.Digit2)
            {
                labelDigit.Text = "2";
            }
            else if (tempDigit == (int)LCDDigit.Digit5)
            {
                labelDigit.Text = "5";
            }
            else
            {
                // An unrecognised digit code is shown as "-" instead of the raw number. In
                // CheckCompareBoardLCDValue the Digit comparison still uses the raw value.
                labelDigit.Text = "-";
            }

            //校正常數
            labelCALc.Text = Helper.StringToDecimalPlaces(item.Calc, 6);

            //濾波
            labelFilter.Text = item.Filter;

            //判定次數
            labelJudgmentNumeber.Text = item.JudgmentNumber;

            //饋送速度
            labelSpeed.Text = item.Speed;

            //動態修調
            labelDynamic.Text = Helper.StringToDecimalPlaces(item.Dynamic, 6);

            //Sorter1 Mode
            labelSorterAMode.Text = ReturnSorterModeName(item.SorterAMode);

            //Sorter1 Delay
            labelSorterADelay.Text = item.SorterADelay;

            //Sorter1 Operation
            labelSorterAOperation.Text = item.SorterAOperation;

            //Sorter2 Mode
            labelSorterBMode.Text = ReturnSorterModeName(item.SorterBMode);

            //Sorter2 Delay
            labelSorterBDelay.Text = item.SorterBDelay;

            //Sorter2 Operation
            labelSorterBOperation.Text = item.SorterBOperation;

            //二重入檢出時, 選擇機械的動作
            labelDoubleEntry.Text = ReturnSorterOptionName(item.DoubleEntry);

            //外部NG信號, 選擇機械的動作
            labelExternalInput.Text = ReturnSorterOptionName(item.ExternalInput);

            //ETC NG信號, 選擇機械的動作
            labelETCNG.Text = ReturnSorterOptionName(item.ETCNG);

            //自動歸0_Mode1
            tempDigit = int.Parse(item.AutoZero1Mode);
            // tempDigit is reused as a scratch integer for each code below. Mode 1 uses
            // AutoZeroMode, which has no None case here.
            switch (tempDigit)
            {
                case (int)SmartX.BaseCalculators.AutoZeroMode.Low:
                    labelMode1.Text = "Low";
                    break;

                case (int)SmartX.BaseCalculators.AutoZeroMode.Medium:
                    labelMode1.Text = "Middle";
                    break;

                case (int)SmartX.BaseCalculators.AutoZeroMode.High:
                    labelMode1.Text = "High";
                    break;

                // Custom is shown as "User".
                case (int)SmartX.BaseCalculators.AutoZeroMode.Custom:
                    labelMode1.Text = "User";
                    break;

                default:
                    // Unknown codes also show "User", so on screen they look the same as Custom.
                    // CheckCompareBoardLCDValue still compares the raw codes.
                    labelMode1.Text = "User";
                    break;
            }

            //自動歸0_Mode1_歸0時間
            labelMode1Time.Text = item.AutoZero1Time;

            //自動歸0_Mode1_歸0範圍
            labelMode1Range.Text = item.AutoZero1Range;

            //自動歸0_Mode1_範圍單位
            tempDigit = int.Parse(item.AutoZero1Variate);
            // The variate code becomes a step size in text. For example, a code equal to
            // (int)AutoZeroUnit.g05 shows "0.5", and unknown codes show "-". Time and range above
            // are shown for every mode, even though the comparison checks them only under Custom.
            switch (tempDigit)
            {
                case (int)SmartX.BaseCalculators.AutoZeroUnit.g01:
                    labelMode1Variate.Text = "0.1";
                    break;
                case (int)SmartX.BaseCalculators.AutoZeroUnit.g02:
                    labelMode1Variate.Text = "0.2";
                    break;
                case (int)SmartX.BaseCalculators.AutoZeroUnit.g05:
                    labelMode1Variate.Text = "0.5";
                    break;
                case (int)SmartX.BaseCalculators.AutoZeroUnit.g1:
                    labelMode1Variate.Text = "1";
                    break;
                default:
                    // The dash here works the same as for an unknown digit code.
                    labelMode1Variate.Text = "-";
                    break;
            }

            //自動歸0_Mode2
            tempDigit = int.Parse(item.AutoZero2Mode);
            // Mode 2 uses AutoNoneZeroMode, which adds a None case that mode 1 does not have.
            // Otherwise the names are the same as for mode 1.
            switch (tempDigit)
            {
                case (int)SmartX.BaseCalculators.AutoNoneZeroMode.None:
                    labelMode2.Text = "None";
                    break;

                case (int)SmartX.BaseCalculators.AutoNoneZeroMode.Low:
                    labelMode2.Text = "Low";
                    break;

                case (int)SmartX.BaseCalculators.AutoNoneZeroMode.Medium:
                    labelMode2.Text = "Middle";
                    break;

                case (int)SmartX.BaseCalculators.AutoNoneZeroMode.High:
                    labelMode2.Text = "High";
                    break;

                case (int)SmartX.BaseCalculators.AutoNoneZeroMode.Custom:
                    labelMode2.Text = "User";
                    break;

                // As with mode 1, an unknown mode 2 code shows "User".
                default:
                    labelMode2.Text = "User";
                    break;
            }

            //自動歸0_Mode2_歸0時間
            labelMode2Time.Text = item.AutoZero2Time;

            //自動歸0_Mode2_歸0範圍
            labelMode2Range.Text = item.AutoZero2Range;

            //自動歸0_Mode2_範圍單位
            tempDigit = int.Parse(item.AutoZero2Variate);
            // Same unit-code mapping as for mode 1. This is the last code turned into text; the
            // four range labels after it are formatted with the configured decimal places.
            switch (tempDigit)
            {
                case (int)SmartX.BaseCalculators.AutoZeroUnit.g01:
                    labelMode2Variate.Text = "0.1";
                    break;
                case (int)SmartX.BaseCalculators.AutoZeroUnit.g02:
                    labelMode2Variate.Text = "0.2";
                    break;
                case (int)SmartX.BaseCalculators.AutoZeroUnit.g05:
                    labelMode2Variate.Text = "0.5";
                    break;
                case (int)SmartX.BaseCalculators.AutoZeroUnit.g1:
                    labelMode2Variate.Text = "1";
                    break;
                default:
                    // An unknown unit code shows "-". The range fields that follow are still
                    // displayed.
                    labelMode2Variate.Text = "-";
                    break;
            }

            //不足範圍
            labelUnder.Text = Helper.StringToDecimalPlaces(item.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            //合格範圍
            labelPass.Text = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            //超過範圍
            labelOver.Text = Helper.StringToDecimalPlaces(item.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            //皮重區間
            labelTare.Text = Helper.StringToDecimalPlaces(item.TareRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
        }
    }
}
