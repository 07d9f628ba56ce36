/*
 * Shows and edits the option-board feedback settings: sampling count, delay count, upper and lower
 * limits, and each limit's deviation from the product's pass range. All data is reached through
 * the grandparent form (ParentForm.ParentForm), which holds CurrentSystemParameter2,
 * CurrentProductItem, CurrentFeedbackItem and SystemConfig1. DisplayRefresh pulls both the
 * editable settings and the live current values from those objects into the labels. Each click
 * handler opens a numeric keypad, validates the entry, and updates the labels and the shared
 * parameter objects. It then saves the SystemParameter2 file and sends a Write command to the main
 * board. Upper limit and upper deviation are linked through CaculateDeviation, and so are lower
 * limit and lower deviation, so editing either member of a pair rewrites the other.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H.DialogForms;
using ITC81DB_0H_ImageDll;


namespace ITC81DB_0H
{
    public partial class ControlMainDisplayFeedback : UserControl
    {
        #region Private Data

        /// <summary>
        /// Back-reference to the owning display form; every setting, save and transfer call goes
        /// through its ParentForm.
        /// </summary>
        FormMainDisplay m_ParentForm;

        #endregion

        #region Construction

        /// <summary>
        /// The order matters: InitializeComponent creates pictureBox1, and ParentForm must be
        /// assigned before InitializeDesign, which reads the language through
        /// ParentForm.ParentForm.SystemConfig1.
        /// </summary>
        public ControlMainDisplayFeedback(FormMainDisplay parent)
        {
            InitializeComponent();

            ParentForm = parent;

            InitializeDesign();

            DefaultSetting();
        }

        #endregion

        #region Public Property

        /// <summary>
        /// The setter is private and only the constructor assigns it, so the reference is fixed for
        /// the control's lifetime.
        /// </summary>
        public FormMainDisplay ParentForm
        {
            get
            {
                return m_ParentForm;
            }
            private set
            {
                m_ParentForm = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Replaces the background picture with a language-specific image, creating a new Bitmap on
        /// each call. For Czech and Russian nothing is assigned, so the image loaded from the
        /// designer resources stays. Any language not tested here falls to the last branch and gets
        /// the KR image.
        /// </summary>
        public void InitializeDesign()
        {
            Class1 imageDll1 = new Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                //Feedback
                pictureBox1.Image = new Bitmap(imageDll1.GetImage(Class1.ButtonImages.FeedbackEN));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                //反馈
                pictureBox1.Image = new Bitmap(imageDll1.GetImage(Class1.ButtonImages.FeedbackCN));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                //none
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                //none
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                pictureBox1.Image = new Bitmap(imageDll1.GetImage(Class1.ButtonImages.FeedbackDE));
            }
            else
            {
                //Feedback
                pictureBox1.Image = new Bitmap(imageDll1.GetImage(Class1.ButtonImages.FeedbackKR));
            }
        }

        /// <summary>
        /// Returns true only when OptionBoard parses to 1 and OPT1SamplingCount parses to a nonzero
        /// number. For example, board "1" with count "0" gives false, and board "2" gives false
        /// whatever the count is. int.Parse throws a FormatException if either string is not an
        /// integer.
        /// </summary>
        public bool IsUsingFeedback()
        {
            int board = int.Parse(
                        ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard);

            //if OPT1 && SamplingCount != 0, Using Feedback
            if (board == 1 && int.Parse(ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount) != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Works in raw integer units with no decimal point, the same form the limit strings are
        /// stored in after their dots are removed. For example, value 1050 with PassRangeInt 1000
        /// returns "50", and value 980 returns "-20". The result carries its own minus sign, which
        /// the lower-deviation display relies on.
        /// </summary>
        public string CaculateDeviation(int value)
        {
            string str = "";

            str = (value - ParentForm.ParentForm.CurrentProductItem.PassRangeInt).ToString();
            return str;
        }

        /// <summary>
        /// True makes the six setting labels White and clickable, false makes them DarkGray and
        /// disabled. The current-value labels keep their colors. UpdateDisplay later recolors and
        /// re-enables the four limit labels from OPT1IsWeightSetting, so it can override what this
        /// method set for them.
        /// </summary>
        public void ItemChangeEnable(bool value)
        {
            if (value)
            {
                labelSampleCount.ForeColor = Color.White;
                labelDelayCount.ForeColor = Color.White;
                labelUpperLimit.ForeColor = Color.White;
                labelLowerLimit.ForeColor = Color.White;
                labelUpperLimitDev.ForeColor = Color.White;
                labelLowerLimitDev.ForeColor = Color.White;
            }
            else
            {
                labelSampleCount.ForeColor = Color.DarkGray;
                labelDelayCount.ForeColor = Color.DarkGray;
                labelUpperLimit.ForeColor = Color.DarkGray;
                labelLowerLimit.ForeColor = Color.DarkGray;
                labelUpperLimitDev.ForeColor = Color.DarkGray;
                labelLowerLimitDev.ForeColor = Color.DarkGray;
            }

            labelSampleCount.Enabled = value;
            labelDelayCount.Enabled = value;
            labelUpperLimit.Enabled = value;
            labelLowerLimit.Enabled = value;
            labelUpperLimitDev.Enabled = value;
            labelLowerLimitDev.Enabled = value;
        }

        /// <summary>
        /// Each label's Text is assigned only when the new string differs, so a refresh with
        /// unchanged data does not reassign Text on every call.
        /// </summary>
        public void UpdateDisplayCurrentValue(FeedbackItem parameter)
        {
            string value = "";

            //1.SampleCount
            value = parameter.SampleCount.Trim();
            if (labelCurrentSampleCount.Text != value)
                labelCurrentSampleCount.Text = value;

            //2.DelayCount
            value = parameter.DelayCount.Trim();
            if (labelCurrentDelayCount.Text != value)
                labelCurrentDelayCount.Text = value;

            //3.FeedbackWeight
            value = Helper.StringToDecimalPlaces(
                    parameter.FeedbackWeight.Trim(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // The sign is stored in its own field and placed in front of the formatted weight
            // digits.
            value = parameter.Sign.Trim() + value;

            if (labelCurrentFeedback.Text != value)
                labelCurrentFeedback.Text = value;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Copies the stored settings into the editable labels, converting raw integer strings to
        /// text with the configured decimal places. Standard1 shows the product pass range, which
        /// is the base that both limits are compared against in the click handlers. The upper
        /// deviation gets a '+' in front, while the lower deviation is shown as stored and depends
        /// on CaculateDeviation having produced a negative or zero string.
        /// </summary>
        private void UpdateDisplay(SystemParameter2 parameter)
        {
            string value = "";
            //SampleCount
            value = parameter.OPT1SamplingCount;
            if (labelSampleCount.Text != value)
                labelSampleCount.Text = value;
            //DelayCount
            value = parameter.OPT1DelayCount;
            if (labelDelayCount.Text != value)
                labelDelayCount.Text = value;

            //Standard 1
            value = Helper.StringToDecimalPlaces(
                ParentForm.ParentForm.CurrentProductItem.PassRange, 
                ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelStandard1.Text != value)
                labelStandard1.Text = value;

            //UpperLimit
            value = Helper.StringToDecimalPlaces(
                parameter.OPT1OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelUpperLimit.Text != value)
                labelUpperLimit.Text = value;

            //LowerLimit
            value = Helper.StringToDecimalPlaces(
                parameter.OPT1UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelLowerLimit.Text != value)
                labelLowerLimit.Text = value;

            //UpperLimitDev
            value =  '+' + 
                Helper.StringToDecimalPlaces(
                ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelUpperLimitDev.Text != value)
                labelUpperLimitDev.Text = value;

            //LowerLimitDev
            value = Helper.StringToDecimalPlaces(
                ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelLowerLimitDev.Text != value)
                labelLowerLimitDev.Text = value;


            //IsWeightSetted
            value = parameter.OPT1IsWeightSetting;
            // A zero OPT1IsWeightSetting greys out and disables the four limit and deviation
            // labels, and any other value enables them. This runs on every refresh, so it decides
            // the final state of these four labels. int.Parse throws if the setting is not
            // numeric.
            if (int.Parse(value) == 0)
            {
                labelUpperLimit.ForeColor = Color.DarkGray;
                labelLowerLimit.ForeColor = Color.DarkGray;
                labelUpperLimitDev.ForeColor = Color.DarkGray;
                labelLowerLimitDev.ForeColor = Color.DarkGray;
                labelUpperLimit.Enabled = false;
                labelLowerLimit.Enabled = false;
                labelUpperLimitDev.Enabled = false;
                labelLowerLimitDev.Enabled = false;
            }
            else
            {
                labelUpperLimit.ForeColor = Color.White;
                labelLowerLimit.ForeColor = Color.White;
                labelUpperLimitDev.ForeColor = Color.White;
                labelLowerLimitDev.ForeColor = Color.White;
                labelUpperLimit.Enabled = true;
                labelLowerLimit.Enabled = true;
                labelUpperLimitDev.Enabled = true;
                labelLowerLimitDev.Enabled = true;
            }

        }

        private void DefaultSetting()
        {

        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Settings are refreshed before the live values. Both calls read the grandparent's current
        /// objects rather than the status argument.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            UpdateDisplay(ParentForm.ParentForm.CurrentSystemParameter2);
            UpdateDisplayCurrentValue(ParentForm.ParentForm.CurrentFeedbackItem);
        }

        #endregion

        //SampleCount
        private void labelSampleCount_Click(object sender, EventArgs e)
        {
            string tmpStr = "";
            // The keypad starts from the label's current text and uses the configured UI language.
            DialogFormNumKeyPad dialogNumKeyPad = new DialogFormNumKeyPad(
                labelSampleCount.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialogNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Accepts 0 through 9999 inclusive. Anything outside that range shows message 1
                // and leaves the label, the stored parameter and the board unchanged.
                if (dialogNumKeyPad.doubleValue < 0 || dialogNumKeyPad.doubleValue > 9999)
                {
                    DialogFormMessage dialog = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    // The label and the stored parameter take the keypad string exactly as
                    // entered, while the board receives the StringZeroFillDigits4 form. The file
                    // is saved before the transfer.
                    labelSampleCount.Text = dialogNumKeyPad.StringValue;

                    tmpStr = Helper.StringZeroFillDigits4(labelSampleCount.Text);

                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount = dialogNumKeyPad.StringValue;
                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write,
                        CommunicationID.MainBoard,
                        CommunicationAddress.OPT1SamplingCount,
                        tmpStr);
                }
            }
        }

        //DelayCount
        private void labelDelayCount_Click(object sender, EventArgs e)
        {
            string tmpStr = "";
            DialogFormNumKeyPad dialogNumKeyPad = new DialogFormNumKeyPad(
                labelDelayCount.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialogNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Same 0 to 9999 inclusive range as the sampling count; a rejected value changes
                // nothing.
                if (dialogNumKeyPad.doubleValue < 0 || dialogNumKeyPad.doubleValue > 9999)
                {
                    DialogFormMessage dialog = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    // Same sequence as the sampling count: the label and parameter keep the raw
                    // entry, the file is saved, and the board gets the zero-filled form.
                    labelDelayCount.Text = dialogNumKeyPad.StringValue;

                    tmpStr = Helper.StringZeroFillDigits4(labelDelayCount.Text);

                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1DelayCount = dialogNumKeyPad.StringValue;
                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write,
                        CommunicationID.MainBoard,
                        CommunicationAddress.OPT1DelayCount,
                        tmpStr);
                }
            }
        }

        //UpperLimit
        private void labelUpperLimit_Click(object sender, EventArgs e)
        {
            string tmpStr = "";
            int count = 0;

            // The keypad's length argument is 4 when DecimalPlaces is 0 and 5 otherwise. The same
            // rule appears in all four limit handlers.
            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
                count = 4;
            else
                count = 5;

            DialogFormNumKeyPad dialogNumKeyPad = new DialogFormNumKeyPad(
                labelUpperLimit.Text, count, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialogNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // The new upper limit must not be below the pass range, converted with
                // StringToWeight at the current decimal places; a lower value shows message 1.
                // This path has no upper bound, unlike the deviation handler, which also rejects
                // results of 10000 or more.
                if (dialogNumKeyPad.doubleValue < Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(),
                                                                        ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    DialogFormMessage dialog = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    labelUpperLimit.Text = dialogNumKeyPad.StringValue;

                    // Removing the dot stores the limit in raw integer form, for example "10.50"
                    // becomes "1050", and OPT1OverRangeInt is then compared with PassRangeInt in
                    // the same units.
                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = dialogNumKeyPad.StringValue.Replace(".", "");
                   
                    // Recomputes the upper deviation from the new limit so the deviation label
                    // stays consistent with it. For example, limit 1050 against pass range 1000
                    // stores "50", which is then formatted and prefixed with '+'.
                    ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayFeedback.CaculateDeviation(
                        ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRangeInt);
                    labelUpperLimitDev.Text = 
                        '+' + Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation,
                         ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                    // The board receives the raw integer limit through StringZeroFillDigits7,
                    // written only after the file has been saved.
                    tmpStr = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);

                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write,
                        CommunicationID.MainBoard,
                        CommunicationAddress.OPT1OverRange,
                        tmpStr);
                }
            }
        }

        //LowerLimit
        private void labelLowerLimit_Click(object sender, EventArgs e)
        {
            string tmpStr = "";
            int count = 0;

            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
                count = 4;
            else
                count = 5;

            DialogFormNumKeyPad dialogNumKeyPad = new DialogFormNumKeyPad(
                labelLowerLimit.Text, count, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialogNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Mirrors the upper-limit check: the lower limit must not exceed the pass range.
                // Nothing here rejects a negative entry.
                if (dialogNumKeyPad.doubleValue > Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(),
                                                                        ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    DialogFormMessage dialog = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    labelLowerLimit.Text = dialogNumKeyPad.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = dialogNumKeyPad.StringValue.Replace(".", "");

                    ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayFeedback.CaculateDeviation(
                        ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRangeInt);
                    // No '+' is added, because a limit at or below the pass range yields a
                    // deviation of zero or less, which CaculateDeviation already renders with a
                    // minus sign when it is negative.
                    labelLowerLimitDev.Text = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                    // Here the file is saved before the zero-fill, while the upper-limit handler
                    // does it after. In both handlers the save still comes before the transfer.
                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                    tmpStr = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);

                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write,
                        CommunicationID.MainBoard,
                        CommunicationAddress.OPT1UnderRange,
                        tmpStr);
                }
            }
        }

        //UpperLimit Deviation
        private void labelUpperLimitDev_Click(object sender, EventArgs e)
        {
            // The entry is a deviation, not a limit: it is added to the pass range to derive the
            // new upper limit, which is then validated, stored and sent like a direct upper-limit
            // edit.
            string tmpStr = "";
            string standardStr = "";
            double dblStandard = 0.0;

            int count = 0;

            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
                count = 4;
            else
                count = 5;

            DialogFormNumKeyPad dialogNumKeyPad = new DialogFormNumKeyPad(
                labelUpperLimitDev.Text, count, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialogNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Example with two decimal places: a pass range of 10.00 plus an entry of 0.50
                // gives dblStandard 10.50. That becomes standardStr "10.50" and is later stored as
                // "1050".
                dblStandard = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + dialogNumKeyPad.doubleValue;
                standardStr = Helper.DoubleToString(dblStandard, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                // Rejects a result below the pass range, which happens when the entered deviation
                // is negative, and any result of 10000 or more. Either case shows message 1 and
                // changes nothing.
                if (dblStandard < Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(),
                                                                        ParentForm.ParentForm.SystemConfig1.DecimalPlaces)
                    ||
                    dblStandard >= 10000)
                {
                    DialogFormMessage dialog = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    string temp = "";

                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = standardStr.Replace(".", "");
                    ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = CaculateDeviation(
                        ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRangeInt);

                    //if has plus, delete it.
                    if (dialogNumKeyPad.StringValue.Contains('+'))
                        temp = dialogNumKeyPad.StringValue.Replace("+", "");
                    else
                        temp = dialogNumKeyPad.StringValue;

                    tmpStr = string.Format("+{0}", temp);
                    labelUpperLimitDev.Text = tmpStr;

                    //20211020: Update - Upper Limit Also Changed
                    labelUpperLimit.Text = Helper.StringToDecimalPlaces(
                        ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                    tmpStr = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);

                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write,
                        CommunicationID.MainBoard,
                        CommunicationAddress.OPT1OverRange,
                        tmpStr);
                }
            }
        }

        //LowerLimit Deviation
        private void labelLowerLimitDev_Click(object sender, EventArgs e)
        {
            string tmpStr = "";
            string standardStr = "";
            double dblStandard = 0.0;

            int count = 0;

            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
                count = 4;
            else
                count = 5;

            DialogFormNumKeyPad dialogNumKeyPad = new DialogFormNumKeyPad(
                labelLowerLimitDev.Text, count, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialogNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Math.Abs makes an entry of 0.30 and one of -0.30 behave alike: with a pass range
                // of 10.00, both give a lower limit of 9.70.
                dblStandard = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange,
                    ParentForm.ParentForm.SystemConfig1.DecimalPlaces) - Math.Abs(dialogNumKeyPad.doubleValue);
                standardStr = Helper.DoubleToString(dblStandard, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                // A result below zero is rejected. For example, a pass range of 10.00 with an
                // entry of 12 gives -2, which shows message 1 and leaves all values unchanged.
                if (dblStandard > Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange,
                                                                        ParentForm.ParentForm.SystemConfig1.DecimalPlaces)
                    ||
                    dblStandard < 0)
                {
                    DialogFormMessage dialog = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    //20211020: Update - Limit Minus
                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = standardStr.Replace(".", "");
                    ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = CaculateDeviation(
                        ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRangeInt);
                    // A zero entry is shown as a minus sign followed by zero formatted at the
                    // current decimal places. Any other entry is shown exactly as typed on the
                    // keypad.
                    if (dialogNumKeyPad.doubleValue == 0)
                        tmpStr = string.Format("-{0}", Helper.DoubleToString(0,
                             ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                    else
                        tmpStr = dialogNumKeyPad.StringValue;

                    labelLowerLimitDev.Text = tmpStr;

                    //Update - Lower Limit Also Changed
                    labelLowerLimit.Text = Helper.StringToDecimalPlaces(
                        ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                    // As in the other limit handlers, the raw integer string is zero-filled to
                    // seven digits only for the board write, after the file has been saved.
                    tmpStr = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);

                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write,
                        CommunicationID.MainBoard,
                        CommunicationAddress.OPT1UnderRange,
                        tmpStr);
                }
            }
        }
    }
}
