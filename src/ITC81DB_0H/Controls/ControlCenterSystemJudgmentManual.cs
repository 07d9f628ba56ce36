using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// System › Judgment setting. Shows what FormMain hands it while the board is in judgment
    /// mode: the weight and ADC value of the SF0/SG0 replies, the current product, and the sensor
    /// detecting time (read 5057); and the two delays of the judgment settings, which are the
    /// judgment and double delays, or the descend and ascend delays on an up-down (pillow)
    /// weigher (ChangeScreen, after the equipment type changes).
    /// </summary>
    public partial class ControlCenterSystemJudgmentManual : UserControl
    {
        private FormMenu m_ParentForm;

        public ControlCenterSystemJudgmentManual(FormMenu parent)
        {
            InitializeComponent();

            // ParentForm must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm.
            ParentForm = parent;

            InitializeDesign();
        }

        public new FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        #region Public methods
        /// <summary>
        /// Sets the captions for the current language (called again after a language change).
        /// </summary>
        public void InitializeDesign()
        {
            DataStore.LanguageID language = ParentForm.ParentForm.SystemConfig1.Language;

            labelTitle.Text = Caption(language, "판정설정", "Judgment Setting", "Beurteilung", "判定设置", "Настройка оценки");
            labelTitleProduct.Text = Caption(language, "품목", "Product", "Produkt", "产品", "Продукт");
            labelTitleUnder.Text = Caption(language, "하한", "Under", "Unter", "下限", "Мин.");
            labelTitlePass.Text = Caption(language, "기준", "Pass", "Soll", "基准", "Норма");
            labelTitleOver.Text = Caption(language, "상한", "Over", "Über", "上限", "Макс.");
            labelTitleWeight.Text = Caption(language, "중량", "Weight", "Gewicht", "重量", "Вес");
            labelTitleADC.Text = "ADC";
            labelTitleSensorDetectingTime.Text = Caption(language, "센서 감지시간(ms)", "Sensor detecting time (ms)", "Sensorerfassungszeit (ms)", "传感器检测时间(ms)", "Время датчика (мс)");

            ChangeScreen();
        }

        /// <summary>
        /// Shows the delays that belong to the equipment type: descend and ascend delay on an
        /// up-down (pillow) weigher, judgment and double delay otherwise.
        /// </summary>
        public void ChangeScreen()
        {
            DataStore.LanguageID language = ParentForm.ParentForm.SystemConfig1.Language;
            JudgmentSetItem item = ParentForm.ParentForm.CurrentJudgmentSetItem;
            int equipmentType;
            int.TryParse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType, out equipmentType);

            if (equipmentType == (int)FormMenu.EquipType.PillowWeigher)
            {
                labelTitleDelay1.Text = Caption(language, "하강지연", "Descend delay", "Absenkverzögerung", "下降延迟", "Задержка опускания");
                labelTitleDelay2.Text = Caption(language, "상승지연", "Ascend delay", "Anhebeverzögerung", "上升延迟", "Задержка подъёма");
                labelDelay1.Text = item.DescendDelayTime.ToString();
                labelDelay2.Text = item.AscendDelayTime.ToString();
            }
            else
            {
                labelTitleDelay1.Text = Caption(language, "판정지연", "Judgment delay", "Beurteilungsverzögerung", "判定延迟", "Задержка оценки");
                labelTitleDelay2.Text = Caption(language, "이중지연", "Double delay", "Doppelverzögerung", "双重延迟", "Двойная задержка");
                labelDelay1.Text = item.JudgmentDelayTime.ToString();
                labelDelay2.Text = item.DoubleDelayTime.ToString();
            }
        }

        /// <summary>The weight reply SF0 (FormMain.ReceiveCommandSF0).</summary>
        public void UpdateStopWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
        {
            ShowWeight(data);
        }

        /// <summary>The weight reply SG0 (FormMain.ReceiveCommandSG0).</summary>
        public void UpdateDataDisplay(DataStore.EquipmentStatus status, WeightData data)
        {
            ShowWeight(data);
        }

        /// <summary>The product changed (FormMain, read 2001).</summary>
        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem)
        {
            int decimalPlaces = ParentForm.ParentForm.SystemConfig1.DecimalPlaces;

            SetText(labelProductNo, pItem.Number.ToString());
            SetText(labelProductName, pItem.Name);
            SetText(labelUnder, Helper.StringToDecimalPlaces(pItem.UnderRange, decimalPlaces));
            SetText(labelPass, Helper.StringToDecimalPlaces(pItem.PassRange, decimalPlaces));
            SetText(labelOver, Helper.StringToDecimalPlaces(pItem.OverRange, decimalPlaces));
        }

        /// <summary>The sensor detecting time read from the board (FormMain, read 5057).</summary>
        public void CaculateJudgmentData(int sensorDetectingTime)
        {
            SetText(labelSensorDetectingTime, sensorDetectingTime.ToString());
        }

        /// <summary>
        /// Marks this screen as the current display, puts the board into judgment mode (the
        /// SystemSetting mode) and redraws the title path, the product and the delays.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.SystemJudgmentManual;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.SystemSetting);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            UpdateCurrentProductDisplay(status.Equipment, ParentForm.ParentForm.CurrentProductItem);
            ChangeScreen();
        }
        #endregion

        #region Helpers
        private void ShowWeight(WeightData data)
        {
            string weight;
            if (data.Weight == ParentForm.ParentForm.OverloadWeight)
                weight = "O.L";
            else
                weight = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            SetText(labelWeight, weight);
            SetText(labelADC, data.ADCValue);
        }

        private static void SetText(Label label, string text)
        {
            if (label.Text != text)
                label.Text = text;
        }

        /// <summary>Picks the text of the language; Czech and others get English.</summary>
        private static string Caption(DataStore.LanguageID language, string korean, string english, string german, string chinese, string russian)
        {
            switch (language)
            {
                case DataStore.LanguageID.Korean: return korean;
                case DataStore.LanguageID.German: return german;
                case DataStore.LanguageID.Chinese: return chinese;
                case DataStore.LanguageID.Russian: return russian;
                default: return english;
            }
        }
        #endregion
    }
}
