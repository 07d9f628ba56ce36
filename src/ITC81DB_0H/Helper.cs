using System;
using System.Globalization;

namespace ITC81DB_0H
{
    /// <summary>
    /// Conversions between the board's and the files' digit strings and the values the screens
    /// show. Weights travel as whole numbers in the smallest unit ("1500" with one decimal place
    /// is 150.0); the display strings carry the decimal point.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Reads a whole-number digit string as a weight with the given decimal places: "1500"
        /// with 1 is 150.0. Text that is no number reads as 0.
        /// </summary>
        public static double StringToWeight(string value, int decimalPlaces)
        {
            double result;
            if (value == null || !double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return 0.0;
            return result / Math.Pow(10, decimalPlaces);
        }

        /// <summary>
        /// Writes a value with exactly the given decimal places: 150 with 1 is "150.0".
        /// </summary>
        public static string DoubleToString(double value, int decimalPlaces)
        {
            return value.ToString("F" + Math.Max(0, decimalPlaces), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Puts the decimal point into a whole-number digit string: "1500" with 1 is "150.0".
        /// </summary>
        public static string StringToDecimalPlaces(string value, int decimalPlaces)
        {
            return DoubleToString(StringToWeight(value, decimalPlaces), decimalPlaces);
        }

        /// <summary>
        /// The board's weight values: the same reading as StringToDecimalPlaces.
        /// </summary>
        public static string CommunicationWeightValueToString(string value, int decimalPlaces)
        {
            return StringToDecimalPlaces(value, decimalPlaces);
        }

        public static string StringZeroFillDigits4(string value) { return StringZeroFill(value, 4); }
        public static string StringZeroFillDigits6(string value) { return StringZeroFill(value, 6); }
        public static string StringZeroFillDigits7(string value) { return StringZeroFill(value, 7); }

        /// <summary>
        /// Pads with leading zeros to the field width, a minus sign staying in front: "-12.5" in
        /// 6 is "-012.5". A longer value is kept whole.
        /// </summary>
        private static string StringZeroFill(string value, int digits)
        {
            value = (value ?? "").Trim();
            if (value.StartsWith("-"))
                return "-" + value.Substring(1).PadLeft(digits - 1, '0');
            return value.PadLeft(digits, '0');
        }

        /// <summary>
        /// The low 8 bits of the sum of all bytes. Callers zero the checksum slot first.
        /// </summary>
        public static byte ChecksumCalculator(byte[] data)
        {
            int sum = 0;
            foreach (byte b in data)
                sum += b;
            return (byte)(sum & 0xFF);
        }

        /// <summary>
        /// The board sends the judgment as the two-digit number of DataStore.JudgmentStatus;
        /// anything else is Empty.
        /// </summary>
        public static DataStore.JudgmentStatus StringToJudgmentStatus(string value)
        {
            int code;
            if (int.TryParse(value, out code) && Enum.IsDefined(typeof(DataStore.JudgmentStatus), code))
                return (DataStore.JudgmentStatus)code;
            return DataStore.JudgmentStatus.Empty;
        }

        /// <summary>
        /// The board sends the weight status as the two-digit number of DataStore.WeightStatus;
        /// anything else is Empty.
        /// </summary>
        public static DataStore.WeightStatus StringToWeightStatus(string value)
        {
            int code;
            if (int.TryParse(value, out code) && Enum.IsDefined(typeof(DataStore.WeightStatus), code))
                return (DataStore.WeightStatus)code;
            return DataStore.WeightStatus.Empty;
        }
    }
}
