/*
 * Shows the current product's under, pass and over limits on three touch buttons, the per-class
 * counts and ratios on six labels, and a one-channel trend chart of each weight against those
 * limits. The owning FormMainDisplay passed to the constructor is the only link to shared state.
 * Through its ParentForm the control reads SystemConfig1, CurrentSystemStatus, CurrentProductItem
 * and CurrentWeightData, and calls SaveProductFile and TransferDataStream. The Update, Clear and
 * DisplayRefresh methods are called from outside to redraw buttons, labels and chart. The three
 * button handlers run the other way: a keypad value is checked, written into CurrentProductItem,
 * saved to the product file and sent to the main board. Limits are held as digit strings without
 * the decimal point and are reformatted with SystemConfig1.DecimalPlaces for display.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;
using SmartX;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H_ImageDll;

namespace ITC81DB_0H.Controls
{
    public partial class ControlMainDisplayStartGraph : UserControl
    {
        /// <summary>
        /// Needs the owning main display form; InitializeDesign and nearly every later method
        /// dereference it, so it must not be null.
        /// </summary>
        public ControlMainDisplayStartGraph(ITC81DB_0H.Forms.FormMainDisplay parent)
        {
            InitializeComponent();
            // Must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm.SystemConfig1; swapping these two lines would throw a
            // NullReferenceException.
            ParentForm = parent;

            InitializeDesign();
            // Chart setup runs after InitializeComponent has created the draw control.
            DefaultSetting();
        }

        /// <summary>
        /// Backing field for ParentForm, written only in the constructor through the private
        /// setter.
        /// </summary>
        private ITC81DB_0H.Forms.FormMainDisplay m_ParentForm;
        /// <summary>
        /// Declares a new ParentForm that hides the inherited ContainerControl.ParentForm. Inside
        /// this class ParentForm therefore means the FormMainDisplay given to the constructor, and
        /// ParentForm.ParentForm is that form's own ParentForm member.
        /// </summary>
        public ITC81DB_0H.Forms.FormMainDisplay ParentForm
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

        /// <summary>
        /// Replaces the designer's resource images on the three limit buttons with the disabled,
        /// pressed and normal images for the configured language, taken from Class1.ButtonImages.
        /// It is public, so it may be called again after construction; each call builds new Bitmap
        /// objects for the branch taken.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_0H_ImageDll.Class1 img = new Class1();

            #region Design
            // Each branch sets the same nine images with a different language suffix: _d images go
            // to DisableImage, _s to DownImage and _n to UpImage. The Czech branch sets nothing
            // and keeps the designer images, and any language not listed falls to the last branch
            // and gets the _fre images.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.buttonOverRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_d_eng)));
                this.buttonOverRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_s_eng)));
                this.buttonOverRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_n_eng)));

                this.buttonPassRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_d_eng)));
                this.buttonPassRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_s_eng)));
                this.buttonPassRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_n_eng)));

                this.buttonUnderRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_d_eng)));
                this.buttonUnderRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_s_eng)));
                this.buttonUnderRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_n_eng)));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.buttonOverRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_d_chn)));
                this.buttonOverRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_s_chn)));
                this.buttonOverRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_n_chn)));

                this.buttonPassRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_d_chn)));
                this.buttonPassRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_s_chn)));
                this.buttonPassRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_n_chn)));

                this.buttonUnderRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_d_chn)));
                this.buttonUnderRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_s_chn)));
                this.buttonUnderRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_n_chn)));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.buttonOverRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_d_rus)));
                this.buttonOverRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_s_rus)));
                this.buttonOverRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_n_rus)));

                this.buttonPassRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_d_rus)));
                this.buttonPassRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_s_rus)));
                this.buttonPassRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_n_rus)));

                this.buttonUnderRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_d_rus)));
                this.buttonUnderRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_s_rus)));
                this.buttonUnderRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_n_rus)));

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.buttonOverRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_d_ger)));
                this.buttonOverRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_s_ger)));
                this.buttonOverRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_n_ger)));

                this.buttonPassRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_d_ger)));
                this.buttonPassRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_s_ger)));
                this.buttonPassRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_n_ger)));

                this.buttonUnderRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_d_ger)));
                this.buttonUnderRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_s_ger)));
                this.buttonUnderRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_n_ger)));
            }
            else
            {
                this.buttonOverRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_d_fre)));
                this.buttonOverRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_s_fre)));
                this.buttonOverRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_over_range_n_fre)));

                this.buttonPassRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_d_fre)));
                this.buttonPassRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_s_fre)));
                this.buttonPassRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_pass_range_n_fre)));

                this.buttonUnderRange.DisableImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_d_fre)));
                this.buttonUnderRange.DownImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_s_fre)));
                this.buttonUnderRange.UpImage = new System.Drawing.Bitmap(img.GetImage((Class1.ButtonImages.start_button_under_range_n_fre)));
            }
            #endregion
        }

        /// <summary>
        /// Runs once from the constructor and only configures the chart.
        /// </summary>
        private void DefaultSetting()
        {
            InitializeDraw();
        }

        #region Initialize Function
        private void InitializeDraw()
        {
            this.draw.SetChartCfg(0, 198, 420, 198, 5, SmartX.SmartDraw.CHARTREFRESH._310or310, 1);
            // One pen makes the chart a single channel, and SetDrawData passes a one-element array
            // to PutData to match.
            SmartDraw.CHARTPENSTYLE[] pen = new  SmartDraw.CHARTPENSTYLE[1];
            pen[0].m_chColor = Color.White;
            pen[0].m_iPenWidth = 2;

            this.draw.ChartChannelPenStyle = pen;
            this.draw.ChartDrawStep = 1;

        }
        #endregion

        #region Private Function
        /// <summary>
        /// Maps a weight to a chart value using the product limits, all read as integers with the
        /// decimal point removed. The span is over minus under, the origin sits one span below
        /// under, and one span equals 66 chart units, so under plots at 66 and over at 132.
        /// Example: over "110.0" gives 1100 and under "90.0" gives 900, so the span is 200 and the
        /// origin 700; weight "1000" gives (1000 - 700) * 66 / 200 = 99.
        /// </summary>
        private void SetDrawData(string stringWeight, ProductItem product)
        {
            int tempData = 0;
            int plusMinus = 0;
            int valueFromUnderToOver = 0;
            int weight = 0;

            try
            {
                // The weight string must be a plain integer for int.Parse. Any parse failure, or a
                // span of zero that makes the division throw, ends in the empty catch, and no
                // point is drawn.
                weight = int.Parse(stringWeight);

                //over - under
                plusMinus = int.Parse(product.OverRange.Replace(".", "")) - int.Parse(product.UnderRange.Replace(".", ""));
                valueFromUnderToOver = int.Parse(product.UnderRange.Replace(".", "")) - plusMinus;
                tempData = weight - valueFromUnderToOver;
                // Integer division truncates, so fractions of a chart unit are dropped;
                // multiplying before dividing keeps precision that dividing first would lose.
                tempData = tempData * 66 / plusMinus;

                // Clamps to 1..197, so weights far outside the limits still plot at the edge
                // instead of being skipped; with the numbers above, weight 1500 gives 264 and is
                // drawn at 197.
                if (tempData > 197) tempData = 197;
                else if (tempData < 1) tempData = 1;

                this.draw.PutData(new int[1] { tempData });
            }
            catch
            {

            }
        }

        /// <summary>
        /// Writes the three limit buttons for a product in the current input mode. Weight mode
        /// shows each stored limit with DecimalPlaces applied; Deviation mode shows the pass value
        /// plus under and over as stored deviations. In any other mode all three strings stay empty
        /// and the buttons are blanked.
        /// </summary>
        private void SetProduct(ProductItem item)
        {
            string underStr = "";
            string passStr = "";
            string overStr = "";


            switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
            {
                case WeightInputMode.Weight:
                    underStr = Helper.StringToDecimalPlaces(item.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    passStr = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    overStr = Helper.StringToDecimalPlaces(item.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    break;
                case WeightInputMode.Deviation:
                    // A zero under deviation is shown as zero formatted with DecimalPlaces and an
                    // explicit minus sign; a nonzero one is formatted from the stored integer. The
                    // over deviation always gets a plus sign below.
                    if (item.UnderRangeDeviation == 0)
                        underStr = (string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    else
                        underStr = Helper.StringToDecimalPlaces(item.UnderRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                    passStr = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    overStr = Helper.StringToDecimalPlaces(item.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    overStr = string.Format("+{0}", overStr);
                    break;
            }

            // Each text is assigned only when it differs, so repeated refreshes leave unchanged
            // buttons as they are.
            if (buttonUnderRange.Text != underStr) buttonUnderRange.Text = underStr;
            if (buttonPassRange.Text != passStr) buttonPassRange.Text = passStr;
            if (buttonOverRange.Text != overStr) buttonOverRange.Text = overStr;
        }

        /// <summary>
        /// Copies counts, formatted with ToString, and ratios, already strings in WeightData, to
        /// the six labels, again writing only changed text.
        /// </summary>
        private void SetCount(WeightData data)
        {
            string str = "";

            str = data.UnderCount.ToString();
            if ((labelUnderCount.Text != str)) labelUnderCount.Text = str;

            str = data.PassCount.ToString();
            if ((labelPassCount.Text != str)) labelPassCount.Text = str;

            str = data.OverCount.ToString();
            if ((labelOverCount.Text != str)) labelOverCount.Text = str;

            str = data.UnderRatio;
            if ((labelUnderRatio.Text != str)) labelUnderRatio.Text = str;

            str = data.PassRatio;
            if ((labelPassRatio.Text != str)) labelPassRatio.Text = str;

            str = data.OverRatio;
            if ((labelOverRatio.Text != str)) labelOverRatio.Text = str;
        }

        #endregion

        #region Display Function
        /// <summary>
        /// Enables the three limit buttons for the four named user levels and disables them when
        /// logged out or for any other group, so limits can be edited only while a user is logged
        /// in.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            switch (user.Group)
            {
                case UserGroup.LogOut:

                    buttonUnderRange.Enabled = false;
                    buttonPassRange.Enabled = false;
                    buttonOverRange.Enabled = false;

                    break;
                case UserGroup.Level1Operator:

                    buttonUnderRange.Enabled = true;
                    buttonPassRange.Enabled = true;
                    buttonOverRange.Enabled = true;

                    break;
                case UserGroup.Level2Engineer:

                    buttonUnderRange.Enabled = true;
                    buttonPassRange.Enabled = true;
                    buttonOverRange.Enabled = true;

                    break;
                case UserGroup.Level3Manager:
                    buttonUnderRange.Enabled = true;
                    buttonPassRange.Enabled = true;
                    buttonOverRange.Enabled = true;

                    break;
                case UserGroup.Level4Developer:

                    buttonUnderRange.Enabled = true;
                    buttonPassRange.Enabled = true;
                    buttonOverRange.Enabled = true;

                    break;
                default:

                    buttonUnderRange.Enabled = false;
                    buttonPassRange.Enabled = false;
                    buttonOverRange.Enabled = false;
                    break;
            }
        }

        public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
        {
        }

        /// <summary>
        /// Called when the product changes. Buttons and counts are redrawn and the chart is
        /// emptied: SetDrawData scales every point by the product's limits, so older points would
        /// be on a different scale.
        /// </summary>
        public void UpdateCurrentProductDisplay(EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            SetProduct(pItem);
            SetCount(wData);
            draw.PutDataAllClear();
        }

        /// <summary>
        /// Called for each weighing: updates the counts and appends one chart point scaled by the
        /// limits of ParentForm.ParentForm.CurrentProductItem.
        /// </summary>
        public void UpdateStartWeightDisplay(EquipmentStatus status, WeightData data)
        {
            SetCount(data);
            SetDrawData(data.WeightString, ParentForm.ParentForm.CurrentProductItem);
        }

        /// <summary>
        /// Redraws the counts from the shared CurrentWeightData and empties the chart; it does not
        /// change the counts, it only shows them.
        /// </summary>
        public void Clear()
        {
            SetCount(ParentForm.ParentForm.CurrentWeightData);
            draw.PutDataAllClear();
        }

        /// <summary>
        /// Refreshes the buttons' enabled state, the limit texts and the counts from shared state;
        /// the chart is left as it is.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            //user
            UpdateDisplayUser(status.CurrentUser);

            //currentproductitem
            SetProduct(ParentForm.ParentForm.CurrentProductItem);
            SetCount(ParentForm.ParentForm.CurrentWeightData);
        }

        #endregion

        /// <summary>
        /// Edits the under limit. Product numbers 996 to 1000 are refused with message 27 and
        /// nothing changes. Otherwise the keypad opens on the current button text, and cancelling
        /// leaves everything unchanged.
        /// </summary>
        private void buttonUnderRange_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                ITC81DB_0H.DialogForms.DialogFormMessage m = new ITC81DB_0H.DialogForms.DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                m.ShowDialog();
            }
            else
            {
                string str = "";
                string passStr = "";
                double doubleWeight = 0;

                ITC81DB_0H.DialogForms.DialogFormNumKeyPad numPad = new ITC81DB_0H.DialogForms.DialogFormNumKeyPad(buttonUnderRange.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
                if (numPad.ShowDialog() != DialogResult.OK) return;

                // Turns the entry into an absolute weight. In Deviation mode the magnitude is
                // subtracted from the pass value, so pass 100.0 with an entry of 5.0 or -5.0 gives
                // 95.0, and passStr becomes "95.0".
                switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                {
                    case WeightInputMode.Weight:
                        doubleWeight = numPad.doubleValue;
                        passStr = numPad.StringValue;
                        break;
                    case WeightInputMode.Deviation:
                        doubleWeight = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) - Math.Abs(numPad.doubleValue);
                        passStr = Helper.DoubleToString(doubleWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        break;
                    default:
                        doubleWeight = numPad.doubleValue;
                        passStr = numPad.StringValue;
                        break;
                }

                // The resulting under limit must lie between 0 and the pass value, both included;
                // otherwise message 1 is shown and nothing is stored, saved or sent.
                if (doubleWeight > Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) || doubleWeight < 0)
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage m = new ITC81DB_0H.DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    m.ShowDialog();
                    return;
                }

                // Stored without the decimal point, so "95.0" becomes "950", the form SetDrawData
                // and SetProduct read.
                ParentForm.ParentForm.CurrentProductItem.UnderRange = passStr.Replace(".", "");

                // The button shows what the user typed rather than the absolute value, except that
                // a zero deviation gets an explicit minus sign, as in SetProduct.
                switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                {
                    case WeightInputMode.Weight:
                        str = numPad.StringValue;
                        break;
                    case WeightInputMode.Deviation:
                        if (numPad.doubleValue == 0)
                        {
                            str = string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                        }
                        else
                        {
                            str = numPad.StringValue;
                        }
                        break;
                    default:
                        str = numPad.StringValue;
                        break;
                }
                buttonUnderRange.Text = str;

                // Product files are addressed by a zero-based index, hence ProductNumber - 1.
                ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);

                // When feedback is in use and OPT1IsWeightSetting is "0", the OPT1 under range
                // follows the product. The value is copied into CurrentSystemParameter2 and the
                // deviation into CurrentFeedbackItem, the parameters are saved, and the value is
                // written to OPT1UnderRange on the main board.
                if (ParentForm.MainDisplayFeedback.IsUsingFeedback())
                {
                    string writeString = "";

                    if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "0")
                    {
                        ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = ParentForm.ParentForm.CurrentProductItem.UnderRange;
                        ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation.ToString();

                        ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                        writeString = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);
                        ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, writeString);
                    }
                }

                // The product's own under limit is written last, whether or not the feedback
                // branch ran.
                str = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.UnderRange);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.UnderRange, str);
            }
        }

        /// <summary>
        /// Edits the pass value and moves under and over with it. Product numbers 996 to 1000 are
        /// refused with message 27 before the keypad opens.
        /// </summary>
        private void buttonPassRange_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                ITC81DB_0H.DialogForms.DialogFormMessage m = new ITC81DB_0H.DialogForms.DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                m.ShowDialog();
                return;
            }

            string str = "";
            string strUnderStr = "";
            string strOverStr = "";
            string defaultStr = "";
            int intData = 0;
            int intMath = 0;

            int resultWriteData = 0;

            StringBuilder writeStr = new StringBuilder();

            // The offsets are read before PassRange changes, and the new under and over limits are
            // the new pass value plus these offsets.
            int mathU = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
            int mathO = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation;

            // The keypad starts at the current weight when it is at least 1, otherwise at the
            // button text, so a measured weight can be accepted directly as the new pass value.
            if (ParentForm.ParentForm.CurrentWeightData.Weight < 1) defaultStr = buttonPassRange.Text;
            else defaultStr = Helper.DoubleToString(ParentForm.ParentForm.CurrentWeightData.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            ITC81DB_0H.DialogForms.DialogFormNumKeyPad numPad = new ITC81DB_0H.DialogForms.DialogFormNumKeyPad(defaultStr, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (numPad.ShowDialog() != DialogResult.OK) return;

            // Any value the keypad returns becomes the pass value, stored without the decimal
            // point.
            ParentForm.ParentForm.CurrentProductItem.PassRange = numPad.StringValue.Replace(".", "");

            // Example: a new pass of 1000 with offsets -50 and +50 gives under 950 and over 1050.
            // An under limit below 0 is stored as "0".
            intMath = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + mathU;
            if (intMath < 0)
                strUnderStr = "0";
            else
                strUnderStr = intMath.ToString();

            ParentForm.ParentForm.CurrentProductItem.UnderRange = strUnderStr;

            intMath = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + mathO;
            // An over limit above 99999 is replaced by the pass digits themselves; pass 99990 with
            // offset +50 gives 100040, so over is stored as "99990".
            if (intMath > 99999)
                strOverStr = numPad.StringValue.Replace(".", "");
            else
                strOverStr = intMath.ToString();

            ParentForm.ParentForm.CurrentProductItem.OverRange = strOverStr;

            #region //Range Setting
            ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
            #endregion

            #region //Saving
            ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
            #endregion

            #region //Transfer

            // A single write sends under, pass, over and tare as seven-digit fields, then the
            // product number as a four-digit field, in that order, to ParameterWeightSetting.
            writeStr.Append(Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.UnderRange));
            writeStr.Append(Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.PassRange));
            writeStr.Append(Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.OverRange));
            writeStr.Append(Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.TareRange));
            writeStr.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString()));
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ParameterWeightSetting, writeStr.ToString());
            #endregion

            // Rebuilds the under and over texts the same way SetProduct does. In any mode other
            // than Weight or Deviation they keep the raw digit strings set above.
            switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
            {
                case WeightInputMode.Weight:
                    strUnderStr = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    strOverStr = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    break;
                case WeightInputMode.Deviation:
                    if (ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation == 0)
                        strUnderStr = (string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)));
                    else
                        strUnderStr = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                    strOverStr = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    strOverStr = string.Format("+{0}", strOverStr);
                    break;
            }

            // When feedback is in use, UpdateFeedbackData receives the updated product and system
            // parameters.
            if (ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback())
                ParentForm.ParentForm.UpdateFeedbackData(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.CurrentSystemParameter2);

            // The pass button shows the keypad string as typed, decimal point included.
            buttonPassRange.Text = numPad.StringValue;
            buttonUnderRange.Text = strUnderStr;
            buttonOverRange.Text = strOverStr;
        }

        /// <summary>
        /// Edits the over limit. It follows buttonUnderRange_Click, including the refusal of
        /// product numbers 996 to 1000, except where noted below.
        /// </summary>
        private void buttonOverRange_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                ITC81DB_0H.DialogForms.DialogFormMessage m = new ITC81DB_0H.DialogForms.DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                m.ShowDialog();
            }
            else
            {
                string str = "";
                string passStr = "";
                double doubleWeight = 0;

                ITC81DB_0H.DialogForms.DialogFormNumKeyPad numPad = new ITC81DB_0H.DialogForms.DialogFormNumKeyPad(buttonOverRange.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
                if (numPad.ShowDialog() != DialogResult.OK) return;

                // In Deviation mode the entry is added to the pass value: pass 100.0 with 5.0
                // gives 105.0, which is stored below as "1050".
                switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                {
                    case WeightInputMode.Weight:
                        doubleWeight = numPad.doubleValue;
                        passStr = numPad.StringValue;
                        break;
                    case WeightInputMode.Deviation:
                        doubleWeight = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + numPad.doubleValue;
                        passStr = Helper.DoubleToString(doubleWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        break;
                    default:
                        doubleWeight = numPad.doubleValue;
                        passStr = numPad.StringValue;
                        break;
                }

                // The over limit, as a double in display units, must be at least the pass value
                // and at most 99999; otherwise message 1 is shown and nothing is stored.
                if (doubleWeight < Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) || doubleWeight > 99999)
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage m = new ITC81DB_0H.DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    m.ShowDialog();
                    return;
                }

                string temp = "";

                ParentForm.ParentForm.CurrentProductItem.OverRange = passStr.Replace(".", "");

                // In Deviation mode any '+' the user typed is removed and exactly one is put in
                // front, so "5.0" and "+5.0" both display as "+5.0".
                switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                {
                    case WeightInputMode.Weight:
                        str = numPad.StringValue;
                        break;
                    case WeightInputMode.Deviation:
                        if (numPad.StringValue.Contains('+'))
                            temp = numPad.StringValue.Replace("+", "");
                        else
                            temp = numPad.StringValue;
                        str = string.Format("+{0}", temp);
                        break;
                    default:
                        str = numPad.StringValue;
                        break;
                }
                buttonOverRange.Text = str;

                // Here RescaleControl runs before SaveProductFile, the reverse of the order in the
                // under handler.
                ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);

                ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                // Same feedback path as the under handler, using OPT1OverRange and the over
                // deviation.
                if (ParentForm.MainDisplayFeedback.IsUsingFeedback())
                {
                    string writeString = "";

                    if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "0")
                    {
                        ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = ParentForm.ParentForm.CurrentProductItem.OverRange;
                        ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString();

                        ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                        writeString = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);
                        ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, writeString);
                    }
                }

                // The product's own over limit is written last, whether or not the feedback branch
                // ran.
                str = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.OverRange);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OverRange, str);
            }
        }

    }
}
