/*
 * Keeps feedback settings: an enable flag plus counts, a sign, a weight and two deviations, all
 * stored as strings. The two Int properties parse the deviation strings each time they are read
 * and give -1 when the string is null.
 */
namespace ITC81DB_0H
{
	public class FeedbackItem
	{
        private bool m_IsUsingFeedback;
        private string m_SampleCount;
        private string m_DelayCount;
        private string m_Sign;
        private string m_FeedbackWeight;
        private string m_UnderRangeDeviation;
        private string m_OverRangeDeviation;

        /// <summary>
        /// Every string starts as "0" except Sign, which starts as "+", so both Int getters return
        /// 0 until a caller changes the deviations.
        /// </summary>
        public FeedbackItem()
        {
            this.IsUsingFeedback = false;
            this.SampleCount = "0";
            this.DelayCount = "0";
            this.Sign = "+";
            this.FeedbackWeight = "0";
            this.UnderRangeDeviation = "0";
            this.OverRangeDeviation = "0";
        }

        public bool IsUsingFeedback
        {
            get { return this.m_IsUsingFeedback; }
            set { this.m_IsUsingFeedback = value; }
        }
        public string SampleCount
        {
            get { return this.m_SampleCount; }
            set { this.m_SampleCount = value; }
        }
        public string DelayCount
        {
            get { return this.m_DelayCount; }
            set { this.m_DelayCount = value; }
        }
        public string Sign
        {
            get { return this.m_Sign; }
            set { this.m_Sign = value; }
        }
        public string FeedbackWeight
        {
            get { return this.m_FeedbackWeight; }
            set { this.m_FeedbackWeight = value; }
        }
        public string UnderRangeDeviation
        {
            get { return this.m_UnderRangeDeviation; }
            set { this.m_UnderRangeDeviation = value; }
        }
        public string OverRangeDeviation
        {
            get { return this.m_OverRangeDeviation; }
            set { this.m_OverRangeDeviation = value; }
        }

		/// <summary>
		/// A null string yields -1, so a stored "-1" reads the same as null; any other non-integer
		/// text, such as "" or "1.5", makes int.Parse throw.
		/// </summary>
		public int OverRangeDeviationInt
		{
			get
			{
                if (this.OverRangeDeviation == null)
                    return -1;
                else
                    return int.Parse(this.OverRangeDeviation);
			}
		}

        /// <summary>
        /// Follows the same null and parsing rules as OverRangeDeviationInt, applied to
        /// UnderRangeDeviation.
        /// </summary>
        public int UnderRangeDeviationInt
		{
			get
			{
                if (this.UnderRangeDeviation == null)
                    return -1;
                else
                 	return int.Parse(this.UnderRangeDeviation);
			}
		}
	}
}
