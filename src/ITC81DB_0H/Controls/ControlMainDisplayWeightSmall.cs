/*
 * A compact weight panel for the main screen that shows the current weight, the unit, a NET marker
 * and a row of status icons built from settings read through ParentForm.ParentForm. The
 * constructor builds the controls, stores the parent, then runs InitializeDesign and
 * DefaultSetting, which both read settings through the parent, so the parent must be stored before
 * they run. After that, the owning form pushes changes in through the public Update methods and
 * DisplayRefresh. Most status icons come as an Enable and Disable PictureBox pair at the same
 * location, and the code shows one of the pair and hides the other. Clicking a count label calls
 * back into the parent's parent to clear an alarm or the barcode queue.
 */
using System;
using System.Windows.Forms;

using ITC81DB_0H.Forms;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H_ImageDll;

using SmartX;

namespace ITC81DB_0H.Controls
{
    public partial class ControlMainDisplayWeightSmall : UserControl
    {
        #region Field
        /// <summary>
        /// The owning display form. Every settings read goes through its own ParentForm, so this
        /// must be set before any method here runs.
        /// </summary>
        private FormMainDisplay m_ParentForm;
        #endregion

        #region Constructor
        public ControlMainDisplayWeightSmall(FormMainDisplay parent)
        {
            // Must come first: every label and PictureBox touched below is created here.
            InitializeComponent();

            // Assigned before InitializeDesign and DefaultSetting because both dereference
            // ParentForm.ParentForm.
            this.ParentForm = parent;

            InitializeDesign();

            //默认设置
            DefaultSetting();
        }
        #endregion

        #region Property
        public FormMainDisplay ParentForm
        {
            get { return m_ParentForm; }
            set { m_ParentForm = value; }
        }
        #endregion

        #region Method

        public void InitializeDesign()
        {
            Class1 c = new Class1();

            // Reads the configured language through the parent chain, which is why the constructor
            // sets ParentForm before calling this.
            if (this.ParentForm.ParentForm.SystemConfig1.Language == ITC81DB_0H.DataStore.LanguageID.English) { }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == ITC81DB_0H.DataStore.LanguageID.Chinese) { }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == ITC81DB_0H.DataStore.LanguageID.Czech) { }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == ITC81DB_0H.DataStore.LanguageID.Russian) { }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == ITC81DB_0H.DataStore.LanguageID.German) { }
        }

        /// <summary>
        /// Replaces the designer's sample weight text with "0.0", then matches every
        /// settings-driven icon to the current configuration.
        /// </summary>
        private void DefaultSetting()
        {
            this.labelWeight.Text = "0.0";

            UpdateDisplay();
        }

        public void SetIconNET(ProductItem item)
        {
            double productTare = 0;
            // The product's TareRange string is converted using the configured number of decimal
            // places.
            productTare = Helper.StringToWeight(item.TareRange,this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces) ;

            // A tare that converts to exactly 0 hides the NET label. Any other value, including a
            // negative one, shows it.
            if (productTare != 0) labelIconNET.Visible = true;
            else labelIconNET.Visible = false;
        }
       
        /// <summary>
        /// Rebuilds all icons that depend only on configuration. It runs once at construction and
        /// again from DisplayRefresh; it does not reflect live connection or weighing state.
        /// </summary>
        private void UpdateDisplay()
        {
            int boardType = 0;
            
            //IconUsb
            if (ParentForm.ParentForm.SystemConfig1.IsDataBackup == true)
            {
                pictureBoxIconUsbEnable.Visible = true;
                pictureBoxIconUsbDesable.Visible = false;
            }
            else
            {
                pictureBoxIconUsbEnable.Visible = false;
                pictureBoxIconUsbDesable.Visible = true;
            }

            // The unit text is written only when it differs, so repeated refreshes do not reassign
            // an unchanged label.
            if (this.labelUnit.Text != ParentForm.ParentForm.SystemConfig1.Unit) this.labelUnit.Text = ParentForm.ParentForm.SystemConfig1.Unit;

            //Serial Ch1
           
            if (ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode == 0)
            {
                pictureBoxCh1Enable.Visible = false;
                pictureBoxCh1Disable.Visible = true;
            }
            else
            {
                pictureBoxCh1Enable.Visible = true;
                pictureBoxCh1Disable.Visible = false;

            }

            //Serial Ch2
            if (ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode == 0)
            {
                pictureBoxCh2Enable.Visible = false;
                pictureBoxCh2Disable.Visible = true;
            }
            else
            {
                pictureBoxCh2Enable.Visible = true;
                pictureBoxCh2Disable.Visible = false;

            }

            //Serial Ch3
            if (ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode == 0)
            {
                pictureBoxCh3Enable.Visible = false;
                pictureBoxCh3Disable.Visible = true;
            }
            else
            {
                pictureBoxCh3Enable.Visible = true;
                pictureBoxCh3Disable.Visible = false;

            }

            //M-Board
            try
            {
                // If OptionBoard is not a parsable integer, the catch sets boardType to 0, and 0
                // always falls through to the final else.
                boardType = Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard);
            }
            catch
            {
                boardType = 0;
            }
            // Because && short-circuits, OPT2Port is parsed only for board type 2, and
            // OPT1SamplingCount only for board type 1. Example: OptionBoard "1" with
            // OPT1SamplingCount "0" reaches the else, so both dispenser and feedback show Disable.
            // Board 2 with a non-zero port turns on the dispenser only; board 1 with a non-zero
            // count turns on feedback only.
            if (boardType == 2 && Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter2.OPT2Port) != 0)
            {
                pictureBoxDispenserDisable.Visible = false;
                pictureBoxDispenserEnable.Visible = true;


                pictureBoxFeedbackDisable.Visible = true;
                pictureBoxFeedbackEnable.Visible = false;
            }
            else if (boardType == 1 && Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount) != 0)
            {
                pictureBoxDispenserDisable.Visible = true;
                pictureBoxDispenserEnable.Visible = false;


                pictureBoxFeedbackDisable.Visible = false;
                pictureBoxFeedbackEnable.Visible = true;
            }
            else
            {
                pictureBoxFeedbackDisable.Visible = true;
                pictureBoxFeedbackEnable.Visible = false;


                pictureBoxDispenserDisable.Visible = true;
                pictureBoxDispenserEnable.Visible = false;
            }

            //Barcode
            if (ParentForm.ParentForm.SystemConfig1.IsBarcodeEnable == true)
            {
                // With barcode enabled, the queue icon and count label appear next to the Enable
                // icon. Their value comes from UpdateBarcodeDisplay.
                pictureBoxBarcodeDisable.Visible = false;
                pictureBoxBarcodeEnable.Visible = true;
                pictureBoxBarcodeQueueCount.Visible = true;
                labelBarcodeCount.Visible = true;
            }
            else
            {
                pictureBoxBarcodeDisable.Visible = true;
                pictureBoxBarcodeEnable.Visible = false;
                pictureBoxBarcodeQueueCount.Visible = false;
                labelBarcodeCount.Visible = false;
            }

            //Ethernet Connect
            if (ParentForm.ParentForm.SystemConfig2.IsEthernetEnable == true)
            {
                // Enabled Ethernet starts in the disconnected state. UpdateEthernetStatusDisplay
                // later swaps between connection and disconnection, and it does not consult this
                // setting.
                pictureBoxEthernetDisable.Visible = false;
                pictureBoxEthernetDisconnection.Visible = true;
                pictureBoxEthernetConnection.Visible = false;
            }
            else
            {
                pictureBoxEthernetDisable.Visible = true;
                pictureBoxEthernetDisconnection.Visible = false;
                pictureBoxEthernetConnection.Visible = false;
            }

            
            //カウンティング出力All
            if (ParentForm.ParentForm.SystemConfig2.CountingOutput1Mode != 0 &&
                ParentForm.ParentForm.SystemConfig2.CountingOutput1Number != 0 ||
                ParentForm.ParentForm.SystemConfig2.CountingOutput2Mode != 0 &&
                ParentForm.ParentForm.SystemConfig2.CountingOutput2Number != 0)
            {
                // && binds tighter than ||, so this test is (mode1≠0 and number1≠0) or (mode2≠0
                // and number2≠0). Example: mode1=1, number1=0, mode2=2, number2=5 is true through
                // output 2 alone, so the shared icon and counter icon show.
                pictureBoxCountingOutputDisable.Visible = false;
                pictureBoxCountingOutputEnable.Visible = true;
                pictureBoxCountingOutputCount.Visible = true;
            }
            else
            {
                pictureBoxCountingOutputDisable.Visible = true;
                pictureBoxCountingOutputEnable.Visible = false;
                pictureBoxCountingOutputCount.Visible = false;
            }

            //カウンティング出力1
            if (ParentForm.ParentForm.SystemConfig2.CountingOutput1Mode != 0 && ParentForm.ParentForm.SystemConfig2.CountingOutput1Number != 0)
            {
                // Each output's count label uses the same pair test as the combined check above,
                // so a label appears only for an output that has both a mode and a number set.
                labelCountingOutput1.Visible = true;
            }
            else
            {
                labelCountingOutput1.Visible = false;
            }

            //カウンティング出力2
            if (ParentForm.ParentForm.SystemConfig2.CountingOutput2Mode != 0 && ParentForm.ParentForm.SystemConfig2.CountingOutput2Number != 0)
            {
                labelCountingOutput2.Visible = true;
            }
            else
            {
                labelCountingOutput2.Visible = false;
            }
        }

        public void UpdateDisplayAlarmView(WeightData data)
        {
            // The air icon follows the pressure-sensing error flag on every call. No other alarm
            // icon changes here.
            if (data.IsPressureSensingError) pictureBoxIconAir.Visible = true;
            else pictureBoxIconAir.Visible = false;
        }


        public void UpdateEquipmentStatusDisplay(ITC81DB_0H.DataStore.EquipmentStatus status)
        {
            if (status == EquipmentStatus.Start) 
            {
                // On Start the weight text resets to zero, formatted to the configured decimal
                // places.
                labelWeight.Text = Helper.StringToDecimalPlaces("0", ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            }
            else
            {
                // For any non-Start status the four judgment icons are cleared. The air, zero and
                // NET indicators keep their state.
                this.pictureBoxIconGap.Visible = false;
                this.pictureBoxIconMetal.Visible = false;
                this.pictureBoxIconExNG1.Visible = false;
                this.pictureBoxIconExNG2.Visible = false;
            }          
        }

        public void UpdateCurrentProductDisplay(ITC81DB_0H.DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            // Only the NET marker depends on the current product.
            SetIconNET(pItem);
        }

        public void UpdateStopWeightDisplay(EquipmentStatus status, WeightData data)
        {
            string weight_str = "";

            if (status == ITC81DB_0H.DataStore.EquipmentStatus.Stop)
            {
                // Only an exact match with OverloadWeight shows "O.L  ". The trailing spaces shift
                // the text left in the right-aligned label.
                if (data.Weight == ParentForm.ParentForm.OverloadWeight) weight_str = "O.L  ";
                else weight_str = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                if (labelWeight.Text != weight_str) labelWeight.Text = weight_str;
            }

            // Unlike the weight text, which changes only while stopped, the zero icon is updated
            // for every status.
            if (data.Status == WeightStatus.WeightZero) pictureBoxIconZero.Visible = true;
            else pictureBoxIconZero.Visible = false;
        }

        public void UpdateStartWeightDisplay(ITC81DB_0H.DataStore.EquipmentStatus status, WeightData data)
        {
            string weight_str = "";

            // An Empty judgment returns before anything is touched, so the previous weight and
            // icons stay on screen.
            if (data.JudgmentStatus == JudgmentStatus.Empty) return;

            if (data.Status == WeightStatus.WeightZero) pictureBoxIconZero.Visible = true;
            else pictureBoxIconZero.Visible = false;

            if (data.Weight == ParentForm.ParentForm.OverloadWeight) weight_str = "O.L  ";
            else weight_str = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            if (labelWeight.Text != weight_str) labelWeight.Text = weight_str;

            //2重計
            if (data.JudgmentStatus == JudgmentStatus.Double)
            {
                if (pictureBoxIconGap.Visible == false) this.pictureBoxIconGap.Visible = true;
            }
            else this.pictureBoxIconGap.Visible = false;

            //磁気
            if (data.JudgmentStatus == JudgmentStatus.Metal)
            {
                if (pictureBoxIconMetal.Visible == false) this.pictureBoxIconMetal.Visible = true;
            }
            else this.pictureBoxIconMetal.Visible = false;

            //異物1
            if (data.JudgmentStatus == JudgmentStatus.ExNg1)
            {
                if (pictureBoxIconExNG1.Visible == false) this.pictureBoxIconExNG1.Visible = true;
            }
            else this.pictureBoxIconExNG1.Visible = false;

            //異物2
            if (data.JudgmentStatus == JudgmentStatus.ExNg2)
            {
                if (pictureBoxIconExNG2.Visible == false) this.pictureBoxIconExNG2.Visible = true;
            }
            else this.pictureBoxIconExNG2.Visible = false;
        }

        public void UpdateBarcodeDisplay(Barcode barcode)
        {
            int barcode_cnt = 0;

            // Shows the queue size reported by the Barcode object. The label is rewritten only
            // when the number changes.
            barcode_cnt = barcode.GetQueueCount;
            if (this.labelBarcodeCount.Text != barcode_cnt.ToString()) this.labelBarcodeCount.Text = barcode_cnt.ToString();                
        }

        public void UpdateEthernetStatusDisplay(bool status)
        {
            // true shows the connected icon and false the disconnected one.
            if (status == true)
            {
                pictureBoxEthernetConnection.Visible = true;
                pictureBoxEthernetDisconnection.Visible = false;
            }
            else
            {
                pictureBoxEthernetConnection.Visible = false;
                pictureBoxEthernetDisconnection.Visible = true;
            }
        }

        public void UpdateAlarmLabelDisplay(int alarm1Count, int alarm2Count)
        {
            // Both counts are written on every call, even when a label is hidden because its
            // output is not configured.
            labelCountingOutput1.Text = alarm1Count.ToString();
            labelCountingOutput2.Text = alarm2Count.ToString();
        }

        public void DisplayRefresh(SystemStatus status)
        {
            // Re-applies every configuration-driven icon after settings change.
            UpdateDisplay();
        }

        #endregion

        #region Event Handler
        private void labelAlarm1_Click(object sender, EventArgs e)
        {
            // Clears alarm 1 on the parent's parent. The label text changes only when
            // UpdateAlarmLabelDisplay is next called.
            ParentForm.ParentForm.ClearAlarm(1);
        }

        private void labelAlarm2_Click(object sender, EventArgs e)
        {
            // Same as the label above, for alarm 2.
            ParentForm.ParentForm.ClearAlarm(2);
        }

        private void labelBarcodeCount_Click(object sender, EventArgs e)
        {
            // Clears the shared barcode queue, then refreshes the label at once so it shows the
            // queue count after clearing.
            ParentForm.ParentForm.CurrentBarcode.Clear();
            UpdateBarcodeDisplay(ParentForm.ParentForm.CurrentBarcode);
        }
        #endregion
    }
}
