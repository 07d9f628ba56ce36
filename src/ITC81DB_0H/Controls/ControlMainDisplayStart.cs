/*
 * A user control that shows the current product's under, pass, over and tare setpoints as touch
 * buttons, the per-category counts, the production speed and a progress bar tracking live weight.
 * It has no data of its own: it reads configuration, the current product, weight data and system
 * status from the main form, reached as ParentForm.ParentForm. The owning FormMainDisplay pushes
 * fresh values in through the public Update, Clear and DisplayRefresh methods. Each setpoint
 * button opens a numeric keypad and checks the entry. Accepted values are written into the current
 * product item, saved to its product file and sent to the main board with TransferDataStream.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using static ITC81DB_0H.DataStore;
using SmartX;
 
namespace ITC81DB_0H.Controls
{
    public partial class ControlMainDisplayStart : UserControl
    {


        #region Properties Define
        /// <summary>
        /// Backing field for ParentForm; it is assigned only through the private setter, which only
        /// the constructor calls.
        /// </summary>
        private ITC81DB_0H.Forms.FormMainDisplay m_ParentForm;
        #endregion

        #region Constructor

        /// <summary>
        /// The owning display form has to be passed in because nearly every member here reaches
        /// configuration and live data through parent.ParentForm.
        /// </summary>
        public ControlMainDisplayStart(ITC81DB_0H.Forms.FormMainDisplay parent)
            : base()
        {
            // Creates the designer controls first, because InitializeDesign below replaces their
            // images and would find null fields without this.
            InitializeComponent();

            // Must be set before InitializeDesign, which reads the language from
            // ParentForm.ParentForm.SystemConfig1 and would throw on a null parent.
            ParentForm = parent;
            this.InitializeDesign();
            this.DefaultSetting();
        }

        #endregion

        #region Properties
        /// <summary>
        /// The owning main-display form; its own ParentForm holds the shared configuration, current
        /// product, weight data and communication methods used throughout this control.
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

        #endregion

        #region Public Method
        /// <summary>
        /// Loads the background and the three button-state images (disabled, down, up) for all four
        /// setpoint buttons from the image library, picked by the configured language. Each image
        /// is wrapped in a new Bitmap, so the control gets its own image object and does not hold
        /// the one returned by GetImage.
        /// </summary>
        public void InitializeDesign()
        {
            // One library instance serves every GetImage call below; it is created again on each
            // call of this method.
            ITC81DB_0H_ImageDll.Class1 saveClasspath = new ITC81DB_0H_ImageDll.Class1();

            // Languages are tested in a fixed order. The first match decides which of the English,
            // Chinese, Russian or German image sets is used.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.pictureBox1.Image = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.MainDisplayStart));
                this.buttonOverRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDisabled));
                this.buttonOverRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDown));
                this.buttonOverRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchUp));
                this.buttonPassRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDisabled));
                this.buttonPassRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDown));
                this.buttonPassRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchUp));
                this.buttonUnderRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDisabled));
                this.buttonUnderRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDown));
                this.buttonUnderRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchUp));
                this.buttonTareRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDisabled));
                this.buttonTareRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDown));
                this.buttonTareRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchUp));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.pictureBox1.Image = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.MainDisplayStartChinese));
                this.buttonOverRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDisabledChinese));
                this.buttonOverRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDownChinese));
                this.buttonOverRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchUpChinese));
                this.buttonPassRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDisabledChinese));
                this.buttonPassRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDownChinese));
                this.buttonPassRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchUpChinese));
                this.buttonUnderRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDisabledChinese));
                this.buttonUnderRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDownChinese));
                this.buttonUnderRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchUpChinese));
                this.buttonTareRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDisabledChinese));
                this.buttonTareRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDownChinese));
                this.buttonTareRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchUpChinese));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.pictureBox1.Image = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.MainDisplayStartRussian));
                this.buttonOverRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDisabledRussian));
                this.buttonOverRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDownRussian));
                this.buttonOverRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchUpRussian));
                this.buttonPassRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDisabledRussian));
                this.buttonPassRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDownRussian));
                this.buttonPassRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchUpRussian));
                this.buttonUnderRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDisabledRussian));
                this.buttonUnderRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDownRussian));
                this.buttonUnderRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchUpRussian));
                this.buttonTareRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDisabledRussian));
                this.buttonTareRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDownRussian));
                this.buttonTareRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchUpRussian));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.pictureBox1.Image = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.MainDisplayStartGerman));
                this.buttonOverRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDisabledGerman));
                this.buttonOverRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDownGerman));
                this.buttonOverRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchUpGerman));
                this.buttonPassRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDisabledGerman));
                this.buttonPassRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDownGerman));
                this.buttonPassRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchUpGerman));
                this.buttonUnderRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDisabledGerman));
                this.buttonUnderRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDownGerman));
                this.buttonUnderRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchUpGerman));
                this.buttonTareRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDisabledGerman));
                this.buttonTareRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDownGerman));
                this.buttonTareRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchUpGerman));
            }
            else
            {
                // Any language not matched by the branches above uses the Vietnam image set.
                this.pictureBox1.Image = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.MainDisplayStartVietnam));
                this.buttonOverRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDisabledVietnam));
                this.buttonOverRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchDownVietnam));
                this.buttonOverRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.OverRangeTouchUpVietnam));
                this.buttonPassRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDisabledVietnam));
                this.buttonPassRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchDownVietnam));
                this.buttonPassRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.PassRangeTouchUpVietnam));
                this.buttonUnderRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDisabledVietnam));
                this.buttonUnderRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchDownVietnam));
                this.buttonUnderRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.UnderRangeTouchUpVietnam));
                this.buttonTareRange.DisableImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDisabledVietnam));
                this.buttonTareRange.DownImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchDownVietnam));
                this.buttonTareRange.UpImage = new Bitmap((Image)saveClasspath.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TareRangeTouchUpVietnam));
            }
        }
        /// <summary>
        /// Called once from the constructor after InitializeDesign; its body is empty.
        /// </summary>
        private void DefaultSetting()
        {
        }

        /// <summary>
        /// Copies the product's bar limits onto the progress bar, then empties the bar so a reading
        /// from the previous scale is not left showing. Each limit is written only when it differs,
        /// which avoids needless property sets and repaints.
        /// </summary>
        public void RescaleProgressBar(ProductItem item)
        {
            int i = 0;
            i = item.ProgressBarMaximum;
            if (progressBar.Maximum != i)
                progressBar.Maximum = i;
            i = item.ProgressBarMinimum;
            if (progressBar.Minimum != i)
                progressBar.Minimum = i;

            // Runs after both limits are applied, so Value lands on the new minimum.
            progressBar.Value = progressBar.Minimum;
        }

        /// <summary>
        /// Fills the four setpoint buttons from a product item according to the current weight
        /// input mode. In Weight mode each button shows its stored range string, formatted to the
        /// configured decimal places. In Deviation mode the under and over buttons show offsets
        /// from the pass value instead, while pass and tare still show their absolute values.
        /// </summary>
        private void SetProduct(ProductItem item)
        {
            string under = "";
            string pass = "";
            string over = "";
            string tare = "";

            // There is no default case. Any mode other than Weight or Deviation leaves all four
            // strings empty, and the buttons are then set to blank text.
            switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
            {
                case WeightInputMode.Weight:
                    under = Helper.StringToDecimalPlaces(item.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    pass = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    over = Helper.StringToDecimalPlaces(item.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    tare = Helper.StringToDecimalPlaces(item.TareRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    break;
                case WeightInputMode.Deviation:
                    // A zero under deviation is written as "-" plus a formatted zero, for example
                    // "-0.0" with one decimal place, so the button still shows a sign. A non-zero
                    // value is formatted from the integer deviation.
                    if (item.UnderRangeDeviation == 0)
                        under = "-" + Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    else
                        under = Helper.StringToDecimalPlaces(item.UnderRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    pass = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    over = Helper.StringToDecimalPlaces(item.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    // The over deviation always gets a leading "+", for example "+10.0". This
                    // mirrors the "-" on the under button, so the display reads as a signed
                    // offset.
                    over = "+" + over;
                    tare = Helper.StringToDecimalPlaces(item.TareRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    break;
            }
            // Text is assigned only when it has changed, to avoid needless repaints on frequent
            // refreshes.
            if (this.buttonUnderRange.Text != under) this.buttonUnderRange.Text = under;
            if (this.buttonPassRange.Text != pass) this.buttonPassRange.Text = pass;
            if (this.buttonOverRange.Text != over) this.buttonOverRange.Text = over;
            if (this.buttonTareRange.Text != tare) this.buttonTareRange.Text = tare;
        }

        /// <summary>
        /// Writes the under, pass, over, extra-NG and total counts into their labels. Each one is
        /// compared first so an unchanged label is not reassigned.
        /// </summary>
        private void SetCount(WeightData data)
        {
            string s = "";
            s = data.UnderCount.ToString();
            if (labelUnderCount.Text != s) labelUnderCount.Text = s;
            s = data.PassCount.ToString();
            if (labelPassCount.Text != s) labelPassCount.Text = s;
            s = data.OverCount.ToString();
            if (labelOverCount.Text != s) labelOverCount.Text = s;
            s = data.ExNGCount.ToString();
            if (labelExNGCount.Text != s) labelExNGCount.Text = s;
            s = data.TotalCount.ToString();
            if (labelTotalCount.Text != s) labelTotalCount.Text = s;
        }

        /// <summary>
        /// Turns a weight into the integer units of the progress bar and colours the bar from the
        /// judgment. The weight is scaled by ten to the power of decimalPlaces. For example, weight
        /// 12.5 with one decimal place becomes 125 and is shown on the same integer scale as the
        /// product's bar limits.
        /// </summary>
        private void SetProgressBarValue(SmartProgressBar progressBar, double weight, JudgmentStatus judStatus, int decimalPlaces)
        {
            int v = 0;
            // Only 0 to 3 decimal places are handled. Any other count leaves v at 0, so the bar is
            // set to 0.
            if (decimalPlaces == 0)
                v = int.Parse(string.Format("{0}", weight));
            else if (decimalPlaces == 1)
                v = int.Parse(string.Format("{0}", weight * 10));
            else if (decimalPlaces == 2)
                v = int.Parse(string.Format("{0}", weight * 100));
            else if (decimalPlaces == 3)
                v = int.Parse(string.Format("{0}", weight * 1000));

            // Assigns the value only when it changed, since this runs on every weight update.
            if (progressBar.Value != v)
                progressBar.Value = v;

            // Only BarColor1 is changed. An Over judgment turns it yellow.
            if (judStatus == JudgmentStatus.Over)
            {
                if (progressBar.BarColor1 != Color.Yellow) progressBar.BarColor1 = Color.Yellow;
            }
            else if ((judStatus == JudgmentStatus.Under) || (judStatus == JudgmentStatus.Double) || (judStatus == JudgmentStatus.ExNg) || (judStatus == JudgmentStatus.Metal))
            {
                // Under, Double, ExNg and Metal judgments all turn the bar red.
                if (progressBar.BarColor1 != Color.Red) progressBar.BarColor1 = Color.Red;
            }
            else
            {
                // Every other judgment, including a pass, turns the bar lime.
                if (progressBar.BarColor1 != Color.Lime) progressBar.BarColor1 = Color.Lime;
            }
        }

        /// <summary>
        /// Enables or disables all four setpoint buttons together from the logged-in user's group.
        /// Disabled buttons cannot be clicked, so their Click handlers, and with them any product
        /// change, are unreachable.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            switch (user.Group)
            {
                // A logged-out user cannot edit setpoints.
                case UserGroup.LogOut:
                    this.buttonUnderRange.Enabled = false;
                    this.buttonPassRange.Enabled = false;
                    this.buttonOverRange.Enabled = false;
                    this.buttonTareRange.Enabled = false;
                    break;
                case UserGroup.Level1Operator:
                    this.buttonUnderRange.Enabled = true;
                    this.buttonPassRange.Enabled = true;
                    this.buttonOverRange.Enabled = true;
                    this.buttonTareRange.Enabled = true;
                    break;
                case UserGroup.Level2Engineer:
                    this.buttonUnderRange.Enabled = true;
                    this.buttonPassRange.Enabled = true;
                    this.buttonOverRange.Enabled = true;
                    this.buttonTareRange.Enabled = true;
                    break;
                case UserGroup.Level3Manager:
                    this.buttonUnderRange.Enabled = true;
                    this.buttonPassRange.Enabled = true;
                    this.buttonOverRange.Enabled = true;
                    this.buttonTareRange.Enabled = true;
                    break;
                case UserGroup.Level4Developer:
                    this.buttonUnderRange.Enabled = true;
                    this.buttonPassRange.Enabled = true;
                    this.buttonOverRange.Enabled = true;
                    this.buttonTareRange.Enabled = true;
                    break;
                // Any group not listed above is treated like a logout and locks the buttons.
                default:
                    this.buttonUnderRange.Enabled = false;
                    this.buttonPassRange.Enabled = false;
                    this.buttonOverRange.Enabled = false;
                    this.buttonTareRange.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Resets the speed label to "0" and empties the progress bar; the status argument is not
        /// read.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
        {
            this.labelSpeed.Text = "0";
            progressBar.Value = progressBar.Minimum;
        }
        /// <summary>
        /// Refreshes the buttons and counts for a product change. RescaleProgressBar runs last, so
        /// the bar ends at the new product's minimum.
        /// </summary>
        public void UpdateCurrentProductDisplay(EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            this.SetProduct(pItem);
            this.SetCount(wData);
            this.RescaleProgressBar(pItem);
        }

        /// <summary>
        /// Called for each live weight reading. Updates the speed label, moves and colours the bar
        /// using the configured decimal places, then refreshes the counts from the same data.
        /// </summary>
        public void UpdateStartWeightDisplay(EquipmentStatus status, WeightData data)
        {
            string s = "";
            s = data.ProductionSpeed.ToString();
            if (labelSpeed.Text != s) labelSpeed.Text = s;

            // Decimal places come from SystemConfig1 on each call, so a configuration change
            // affects the next reading.
            this.SetProgressBarValue(progressBar, data.Weight, data.JudgmentStatus, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.SetCount(data);
        }

        /// <summary>
        /// Shows the main form's current counts, empties the bar and sets speed to "0". It does not
        /// touch the setpoint buttons.
        /// </summary>
        public void Clear()
        {
            // Counts come from the shared current weight data rather than being zeroed here, so
            // the labels match whatever that data holds when this runs.
            this.SetCount(ParentForm.ParentForm.CurrentWeightData);
            this.progressBar.Value = this.progressBar.Minimum;
            this.labelSpeed.Text = "0";

        }

        /// <summary>
        /// Full redraw from shared state: button enable state for the current user, setpoint texts
        /// for the current product and counts from the current weight data.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            this.UpdateDisplayUser(status.CurrentUser);
            this.SetProduct(ParentForm.ParentForm.CurrentProductItem);
            this.SetCount(ParentForm.ParentForm.CurrentWeightData);
        }
        #endregion

        #region Event Method
        /// <summary>
        /// Edits the under-range setpoint through a keypad. In Deviation mode the keypad value is a
        /// distance below the pass value. The accepted value is stored, saved, optionally copied
        /// into the feedback parameters, and sent to the main board.
        /// </summary>
        private void buttonUnderRange_Click(object sender, EventArgs e)
        {
            // Product numbers 996 to 1000 are rejected with message 27 before any keypad opens, so
            // their ranges cannot be changed from this screen. The same check starts all four
            // setpoint handlers.
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                ITC81DB_0H.DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                dialog.ShowDialog();
                return;
            }

            string s = "";
            string valueString = "";
            double valueDouble = 0;

            // The keypad is seeded with the text the button shows now, which in Deviation mode is
            // the signed offset.
            ITC81DB_0H.DialogForms.DialogFormNumKeyPad dialog1 = new DialogForms.DialogFormNumKeyPad(this.buttonUnderRange.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // valueDouble is the absolute under weight that gets range-checked. valueString is
                // its text form with the decimal point, which is later stored.
                switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                {
                    case WeightInputMode.Weight:
                        valueDouble = dialog1.doubleValue;
                        valueString = dialog1.StringValue;
                        break;
                    case WeightInputMode.Deviation:
                        // Deviation is subtracted as an absolute value, so entering -5.0 or 5.0
                        // against a pass of 200.0 both give 195.0.
                        valueDouble = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) - Math.Abs(dialog1.doubleValue);
                        valueString = Helper.DoubleToString(valueDouble, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        break;
                    default:
                        valueDouble = dialog1.doubleValue;
                        valueString = dialog1.StringValue;
                        break;
                }
                // The under weight must lie between 0 and the pass weight, both included;
                // otherwise message 1 is shown and nothing is stored or sent.
                if ((valueDouble > Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) || (valueDouble < 0))
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    // Update Current Product
                    ParentForm.ParentForm.CurrentProductItem.UnderRange = valueString.Replace(".", "");
                    // The stored UnderRange is the digit string with the point removed: "195.0"
                    // becomes "1950". The button text is chosen separately, so Deviation mode can
                    // keep showing the offset the user typed.
                    switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                    {
                        case WeightInputMode.Weight:
                            s = dialog1.StringValue;
                            break;
                        case WeightInputMode.Deviation:
                            // A zero deviation is shown as a signed zero, matching SetProduct.
                            if (dialog1.doubleValue == 0)
                                s = "-" + Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                            else
                                s = dialog1.StringValue;
                            break;
                        default:
                            s = dialog1.StringValue;
                            break;
                    }
                    this.buttonUnderRange.Text = s;

                    // RescaleControl on the owning form runs before the save and before the board
                    // write, so the other displays pick up the new range first.
                    ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
                    // Product files are indexed from zero, so the file slot is ProductNumber - 1.
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, (ParentForm.ParentForm.SystemConfig1.ProductNumber - 1));

                    // With feedback in use and OPT1IsWeightSetting equal to "0", the new under
                    // range is also copied into system parameter 2 and the feedback item, saved,
                    // and sent to the board. That write goes before the main UnderRange write
                    // below.
                    if (ParentForm.MainDisplayFeedback.IsUsingFeedback())
                    {
                        string w1 = "";
                        // Any other value of OPT1IsWeightSetting leaves the feedback parameters
                        // alone.
                        if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "0")
                        {
                            ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = ParentForm.ParentForm.CurrentProductItem.UnderRange;
                            ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation.ToString();
                            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                            w1 = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);
                            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, w1);
                        }
                    }

                    // The board always receives the stored range, zero-filled by
                    // StringZeroFillDigits7, at the UnderRange address, whether or not feedback is
                    // used.
                    s = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.UnderRange);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.UnderRange, s);
                }
            }
        }

        /// <summary>
        /// Edits the pass setpoint and shifts under and over with it. Both keep their current
        /// signed deviations from pass, so after the change they sit at the same offsets from the
        /// new pass value. All four ranges plus the product number then go to the board in one
        /// write.
        /// </summary>
        private void buttonPassRange_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                ITC81DB_0H.DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                dialog.ShowDialog();
                return;
            }

            string s = "";
            string s1 = "";
            string s2 = "";
            string s3 = "";
            int t = 0;
            int u = 0;

            StringBuilder sb = new StringBuilder();


            // The deviations are read before PassRange changes. Once the new pass value is stored,
            // they are added to it to rebuild under and over.
            int n = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
            int p = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation;

            // When the current live weight is at least 1.0, the keypad is prefilled with that
            // weight so the operator can take it as the new pass value. Below 1.0 the keypad shows
            // the current pass text instead.
            if (ParentForm.ParentForm.CurrentWeightData.Weight < 1.0)
                s3 = buttonPassRange.Text;
            else
                s3 = Helper.DoubleToString(ParentForm.ParentForm.CurrentWeightData.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // Unlike the under and over handlers, no range check follows the keypad; any accepted
            // entry is used.
            ITC81DB_0H.DialogForms.DialogFormNumKeyPad dialog1 = new DialogForms.DialogFormNumKeyPad(s3, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Example with one decimal place: "200.0" is stored as "2000".
                ParentForm.ParentForm.CurrentProductItem.PassRange = (dialog1.StringValue).Replace(".", "");
                // Under = PassRangeInt + under deviation, clamped at zero. If PassRangeInt comes
                // to 2000 with a deviation of -50, UnderRange becomes "1950"; with a deviation of
                // -2500 it would be "0".
                u = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + n;
                if (u < 0)
                    s = "0";
                else
                    s = u.ToString();
                ParentForm.ParentForm.CurrentProductItem.UnderRange = s;

                // Over = PassRangeInt + over deviation. If the sum exceeds 99999, the over range
                // falls back to the pass value itself, so it never goes past that limit.
                u = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + p;
                if (u > 99999)
                    s = (dialog1.StringValue).Replace(".", "");
                else
                    s = u.ToString();
                ParentForm.ParentForm.CurrentProductItem.OverRange = s;

                // The control is rescaled and the product file saved before the board write, the
                // same order as the other handlers.
                ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
                ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, (ParentForm.ParentForm.SystemConfig1.ProductNumber - 1));

                // One parameter frame is built in a fixed order: under, pass, over and tare, each
                // through StringZeroFillDigits7, then the product number through
                // StringZeroFillDigits4. It is sent to the ParameterWeightSetting address.
                sb.Append(Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.UnderRange));
                sb.Append(Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.PassRange));
                sb.Append(Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.OverRange));
                sb.Append(Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.TareRange));
                sb.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString()));

                // This single write carries all four ranges, because under and over may both have
                // changed along with pass.
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ParameterWeightSetting, sb.ToString());

                // The under and over button texts are rebuilt here with the same mode rules as
                // SetProduct. A mode other than Weight or Deviation leaves them empty.
                switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                {
                    case WeightInputMode.Weight:
                        s1 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        s2 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        break;
                    case WeightInputMode.Deviation:
                        if (ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation == 0)
                            s1 = "-" + Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        else
                            s1 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        s2 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        s2 = "+" + s2;
                        break;
                }
                // When feedback is in use, the main form updates the feedback data from the new
                // product and system parameter 2. This handler reaches the feedback control
                // through ChildFormMainDisplay rather than its own ParentForm.
                if (ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayFeedback.IsUsingFeedback())
                    ParentForm.ParentForm.UpdateFeedbackData(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.CurrentSystemParameter2);
                // The pass button shows the keypad text exactly as entered.
                buttonPassRange.Text = dialog1.StringValue;
                buttonUnderRange.Text = s1;
                buttonOverRange.Text = s2; 
                
            }
        }

        /// <summary>
        /// Edits the over-range setpoint. In Deviation mode the keypad value is an offset added to
        /// the pass value. Like the under handler, it validates, stores, saves, optionally updates
        /// the feedback parameters and sends the value to the board.
        /// </summary>
        private void buttonOverRange_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                ITC81DB_0H.DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                dialog.ShowDialog();
                return;
            }

            string s = "";
            string valueString = "";
            double valueDouble = 0;
            ITC81DB_0H.DialogForms.DialogFormNumKeyPad dialog1 = new DialogForms.DialogFormNumKeyPad(this.buttonOverRange.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                {
                    case WeightInputMode.Weight:
                        valueDouble = dialog1.doubleValue;
                        valueString = dialog1.StringValue;
                        break;
                    case WeightInputMode.Deviation:
                        // The offset is added as signed, without Math.Abs. With a pass of 200.0,
                        // entering 10.0 gives 210.0, while a negative entry lands below pass and
                        // fails the check below.
                        valueDouble = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + dialog1.doubleValue;
                        valueString = Helper.DoubleToString(valueDouble, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        break;
                    default:
                        valueDouble = dialog1.doubleValue;
                        valueString = dialog1.StringValue;
                        break;
                }
                // The over weight must be at least the pass weight and no more than 99999;
                // otherwise message 1 is shown and nothing changes.
                if ((valueDouble < Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) || (valueDouble > 99999))
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    // Update Current Product
                    string w = "";
                    // The stored OverRange is the absolute value with the decimal point removed:
                    // "210.0" becomes "2100".
                    ParentForm.ParentForm.CurrentProductItem.OverRange = valueString.Replace(".", "");
                    switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                    {
                        case WeightInputMode.Weight:
                            s = dialog1.StringValue;
                            break;
                        case WeightInputMode.Deviation:
                            // Any "+" the keypad returned is stripped before one is prefixed, so
                            // the text never starts with "++".
                            if (dialog1.StringValue.Contains('+'))
                                w = dialog1.StringValue.Replace("+", "");
                            else
                                w = dialog1.StringValue;
                            s = "+" + w;
                            break;
                        default:
                            s = dialog1.StringValue;
                            break;
                    }
                    this.buttonOverRange.Text = s;

                    // Same order as the under handler: rescale, save to slot ProductNumber - 1,
                    // optional feedback copy, then the board write.
                    ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, (ParentForm.ParentForm.SystemConfig1.ProductNumber - 1));

                    // The feedback copy runs only when feedback is in use and OPT1IsWeightSetting
                    // is "0". It is sent at OPT1OverRange before the main OverRange write.
                    if (ParentForm.MainDisplayFeedback.IsUsingFeedback())
                    {
                        string w1 = "";
                        if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "0")
                        {
                            ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = ParentForm.ParentForm.CurrentProductItem.OverRange;
                            ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString();
                            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                            w1 = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);
                            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, w1);
                        }
                    }
                    // The zero-filled over range is sent to the OverRange address in every
                    // accepted case.
                    s = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.OverRange);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OverRange, s);
                }
            }
        }

        /// <summary>
        /// Edits the tare setpoint. Tare has no deviation form, so the keypad value is checked and
        /// stored directly, the weight display icons are refreshed, and the value is sent to the
        /// board.
        /// </summary>
        private void buttonTareRange_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 && ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                ITC81DB_0H.DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                dialog.ShowDialog();
                return;
            }

            string s = "";

            ITC81DB_0H.DialogForms.DialogFormNumKeyPad dialog1 = new DialogForms.DialogFormNumKeyPad(this.buttonTareRange.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The accepted range is 0 to 999.99 inclusive, compared against the keypad value
                // as entered; anything outside shows message 1.
                if ((dialog1.doubleValue < 0) || (dialog1.doubleValue > 999.99))
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    // Update Product
                    ParentForm.ParentForm.CurrentProductItem.TareRange = (dialog1.StringValue).Replace(".", "");
                    this.buttonTareRange.Text = dialog1.StringValue;

                    // No RescaleControl call here; only the product file is saved before the
                    // displays are updated.
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, (ParentForm.ParentForm.SystemConfig1.ProductNumber - 1));

                    // Both the big-screen and small weight displays refresh their NET icon from
                    // the new tare, so both show the same state.
                    ParentForm.MainDisplayWeightBigScreen.SetIconNET(ParentForm.ParentForm.CurrentProductItem);
                    ParentForm.MainDisplayWeightSmall.SetIconNET(ParentForm.ParentForm.CurrentProductItem);

                    // The tare string with its point removed, zero-filled by
                    // StringZeroFillDigits7, is sent to the TareRange address.
                    s = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.TareRange);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.TareRange, s);
                }
            }
        }
        #endregion

    }
}
