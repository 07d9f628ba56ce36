namespace ITC81DB_0H
{
    /// <summary>
    /// State of a main board firmware update, sent in 100-byte chunks at address 1651.
    /// ControlCenterEquipUpdate loads the file into ByteData and sets SendDataCount;
    /// FormMain.SendUpdateForMain sends the first chunk of ByteData as SendData under Index, and
    /// RetryUpdateForMain sends SendData again when no answer comes.
    /// </summary>
    public class UpdateForMainBoard
    {
        private int m_SendDataCount;

        /// <summary>
        /// The data still to send, beginning with the chunk to send next.
        /// </summary>
        public byte[] ByteData { get; set; }
        /// <summary>
        /// The chunk last sent (at most 100 bytes).
        /// </summary>
        public byte[] SendData { get; set; }
        /// <summary>
        /// The number of the chunk last sent, starting at 0.
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// The chunk last sent was shorter than 100 bytes and so ended the data.
        /// </summary>
        public bool IsLastData { get; set; }
        /// <summary>
        /// How many times the chunk has been sent again after the answer timer ran out.
        /// </summary>
        public int RetryCount { get; set; }

        /// <summary>
        /// The number of full 100-byte chunks in the file. Setting it places the eight progress
        /// marks evenly over the chunks still to send: SendUpdateForMain moves the progress bar
        /// on by 10 when the count of full chunks left equals a mark, so the eight marks give 80
        /// and the board's "update finished" report gives the rest.
        /// </summary>
        public int SendDataCount
        {
            get { return m_SendDataCount; }
            set
            {
                m_SendDataCount = value;
                ProgressBar1 = value * 8 / 9;
                ProgressBar2 = value * 7 / 9;
                ProgressBar3 = value * 6 / 9;
                ProgressBar4 = value * 5 / 9;
                ProgressBar5 = value * 4 / 9;
                ProgressBar6 = value * 3 / 9;
                ProgressBar7 = value * 2 / 9;
                ProgressBar8 = value * 1 / 9;
            }
        }

        public int ProgressBar1 { get; set; }
        public int ProgressBar2 { get; set; }
        public int ProgressBar3 { get; set; }
        public int ProgressBar4 { get; set; }
        public int ProgressBar5 { get; set; }
        public int ProgressBar6 { get; set; }
        public int ProgressBar7 { get; set; }
        public int ProgressBar8 { get; set; }
    }
}
