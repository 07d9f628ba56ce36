namespace ITC81DB_0H
{
    /// <summary>
    /// Setting shortcut codes for the reader, kept as strings so the digits are used exactly as
    /// written here rather than as numbers.
    /// </summary>
    public class BarcodeShortCut
    {
        /// <summary>
        /// 検出角度最小値
        /// </summary>
        public const string MinAngle = "5362";
        /// <summary>
        /// 検出角度最大値
        /// </summary>
        public const string MaxAngle = "5363";
        /// <summary>
        /// 検出周波数
        /// </summary>
        public const string Frequency = "5364"; 
        /// <summary>
        /// デコードタイムアウト
        /// </summary>
        public const string ReadingPhaseTimeout = "78";
       /// <summary>
        /// イメージングタイムアウト
       /// </summary>
        public const string Timeout = "79";
        /// <summary>
        /// リーディングコンディション
        /// </summary>
        public const string ReadingConditions = "5250";
    }
}
