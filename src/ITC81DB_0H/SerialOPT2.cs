namespace ITC81DB_0H
{
    /// <summary>
    /// State of the OPT2 product-change exchange on one channel (FormMain keeps one each for COM1,
    /// COM3, COM4 and Ethernet). The receive handlers set the flags when a request frame arrives,
    /// and ResponseFrameOPT2 builds the status digit of the reply from them.
    /// </summary>
    public class SerialOPT2
    {
        /// <summary>
        /// A request has arrived and has not been answered yet. ResponseFrameOPT2 answers only
        /// while this is true and clears it.
        /// </summary>
        public bool IsReceivedData { get; set; }
        /// <summary>
        /// The request frame was malformed (status digit 1).
        /// </summary>
        public bool IsErrorReceivedData { get; set; }
        /// <summary>
        /// The requested product number was out of range (status digit 2).
        /// </summary>
        public bool IsErrorSettingStatus { get; set; }
        /// <summary>
        /// The product change failed (status digit 3).
        /// </summary>
        public bool IsFailProductChange { get; set; }
    }
}
