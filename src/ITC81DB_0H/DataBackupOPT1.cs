using System;

namespace ITC81DB_0H
{
    /// <summary>
    /// One weighing result waiting for its reject confirmation, for the backup format 1 file that
    /// FormMain.DataBackup1 writes. SetData takes a copy of the product and the weight when the
    /// item is weighed; Status is filled in later, when the board reports whether the item was
    /// rejected (OK/NG), or when it times out or the equipment stops.
    /// </summary>
    public class DataBackupOPT1
    {
        public string Name { get; set; }
        public string Lot { get; set; }
        public string OverRange { get; set; }
        public string UnderRange { get; set; }
        /// <summary>
        /// The weight as text with the configured decimal places. DataBackup1 parses it back to
        /// compare it with the overload weight.
        /// </summary>
        public string Weight { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string PassCount { get; set; }
        public string Grade { get; set; }
        /// <summary>
        /// The name of a DataStore.JudgmentResult value; empty until the result is known.
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// The DataID the board sent with the weight. A reject report with the same DataID
        /// completes this entry.
        /// </summary>
        public string DataID { get; set; }

        public DataBackupOPT1()
        {
            Name = "";
            Lot = "";
            OverRange = "";
            UnderRange = "";
            Weight = "0";
            Date = "";
            Time = "";
            PassCount = "0";
            Grade = "";
            Status = "";
            DataID = "";
        }

        /// <summary>
        /// Copies the values of this item as they are now, since the product and the weight data
        /// objects go on changing while the result is pending. The ranges and the weight take the
        /// configured decimal places, and the date and time use the formats of DataBackup0.
        /// </summary>
        public void SetData(ProductItem product, WeightData weight, SystemConfigurationItem1 config, DateTime time)
        {
            Name = product.Name;
            Lot = product.LotNo;
            OverRange = Helper.StringToDecimalPlaces(product.OverRange, config.DecimalPlaces);
            UnderRange = Helper.StringToDecimalPlaces(product.UnderRange, config.DecimalPlaces);
            Weight = Helper.DoubleToString(weight.Weight, config.DecimalPlaces);
            Date = string.Format("{0:yyyy-MM-dd}", time);
            Time = string.Format("{0:HH:mm:ss}", time);
            PassCount = weight.PassCount.ToString();
            Grade = weight.JudgmentStatus.ToString();
            Status = "";
            DataID = weight.ReceiveDataID;
        }
    }
}
