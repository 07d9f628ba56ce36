using System;
using System.Globalization;
using System.Windows.Forms;

namespace ITC81DB_0H.DialogForms
{
    /// <summary>
    /// The numeric keypad the screens open on a value. It starts with the value shown on the
    /// screen; the first key typed replaces it. OK returns DialogResult.OK with the entry in
    /// doubleValue, IntValue and StringValue; the callers check the range themselves.
    /// </summary>
    public partial class DialogFormNumKeyPad : Form
    {
        /// <summary>Most characters the entry may have, the decimal point included.</summary>
        private int MaxLength;

        /// <summary>Decimal places of the entry; 0 means whole numbers (no decimal point key).</summary>
        private int DecimalPlaces;

        /// <summary>True until the first key: the shown starting value is then replaced.</summary>
        private bool IsFirstInput;

        /// <summary>
        /// initialText is the value shown on the screen (it may carry a sign, e.g. "-0.0" in
        /// deviation entry). digits is the length of the entry in characters, the decimal point
        /// included (ControlMainDisplayFeedback: "4 characters when DecimalPlaces is 0 and 5
        /// otherwise"). decimalPlaces is the number of decimals of the value. The fourth argument
        /// is false at every call site; no caller shows what true would mean, so it changes
        /// nothing here.
        /// </summary>
        public DialogFormNumKeyPad(string initialText, int digits, int decimalPlaces, bool flag, DataStore.LanguageID language)
        {
            InitializeComponent();

            MaxLength = Math.Max(1, digits);
            DecimalPlaces = Math.Max(0, decimalPlaces);
            IsFirstInput = true;

            double initial;
            labelValue.Text = TryParse(initialText, out initial) ? initialText.Trim() : "";

            buttonDot.Enabled = (DecimalPlaces > 0);
            buttonOK.Text = Caption(language, "확인", "OK", "OK", "确认", "OK");
            buttonCancel.Text = Caption(language, "취소", "ESC", "Abbr.", "取消", "Отм.");
            buttonClear.Text = "C";
            labelTitle.Text = Caption(language, "입력", "Input", "Eingabe", "输入", "Ввод");
        }

        /// <summary>The value entered, rounded to the decimal places.</summary>
        public double doubleValue { get; private set; }

        /// <summary>The value entered as a whole number (for entries without decimals).</summary>
        public int IntValue { get; private set; }

        /// <summary>
        /// The value entered with exactly the decimal places, e.g. "150.0"; callers remove the
        /// point to store whole-number digit strings.
        /// </summary>
        public string StringValue { get; private set; }

        #region Input
        private void AddDigit(char digit)
        {
            string text = StartInput();

            if (text.Length >= MaxLength)
                return;

            int point = text.IndexOf('.');
            if (point >= 0)
            {
                if (text.Length - point - 1 >= DecimalPlaces)
                    return;
            }
            else if (text.Length >= WholeDigits())
            {
                // The rest of the length is kept for the point and the decimals.
                return;
            }

            // A leading zero is replaced rather than followed ("0" then "5" gives "5").
            if (text == "0")
                text = "";

            labelValue.Text = text + digit;
        }

        private void AddPoint()
        {
            string text = StartInput();

            if (DecimalPlaces == 0 || text.IndexOf('.') >= 0)
                return;
            if (text.Length == 0)
                text = "0";
            if (text.Length + 1 >= MaxLength)
                return;

            labelValue.Text = text + ".";
        }

        private void Backspace()
        {
            string text = StartInput();
            if (text.Length > 0)
                labelValue.Text = text.Substring(0, text.Length - 1);
        }

        /// <summary>
        /// Digits before the point: the length less the point and the decimals. For example 5
        /// characters with 1 decimal allow "999.9".
        /// </summary>
        private int WholeDigits()
        {
            if (DecimalPlaces == 0)
                return MaxLength;
            return Math.Max(1, MaxLength - DecimalPlaces - 1);
        }

        /// <summary>The text to type on: empty on the first key, so the starting value is replaced.</summary>
        private string StartInput()
        {
            if (IsFirstInput)
            {
                IsFirstInput = false;
                labelValue.Text = "";
            }
            return labelValue.Text;
        }

        private void Accept()
        {
            double value;
            string text = labelValue.Text.Trim();

            if (text.Length == 0 || text == ".")
                value = 0;
            else if (!TryParse(text, out value))
                return;

            value = Math.Round(value, DecimalPlaces, MidpointRounding.AwayFromZero);
            doubleValue = value;
            IntValue = (int)Math.Round(value, MidpointRounding.AwayFromZero);
            StringValue = value.ToString("F" + DecimalPlaces, CultureInfo.InvariantCulture);

            this.DialogResult = DialogResult.OK;
        }

        private static bool TryParse(string text, out double value)
        {
            value = 0;
            if (string.IsNullOrEmpty(text))
                return false;
            return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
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

        #region Events
        private void buttonDigit_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;
            if (button != null && button.Text.Length == 1 && char.IsDigit(button.Text[0]))
                AddDigit(button.Text[0]);
        }

        private void buttonDot_Click(object sender, EventArgs e)
        {
            AddPoint();
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            Backspace();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            IsFirstInput = false;
            labelValue.Text = "";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
