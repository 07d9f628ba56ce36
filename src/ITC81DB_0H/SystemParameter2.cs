/*
 * Holds a second set of system settings, all as strings grouped under OPT1, OPT2 and Dummy
 * prefixes, with setters that store values as given. Two Int properties parse the OPT1 range
 * limits each time they are read. The constructor calls Initialization, which sets every property
 * to "0".
 */
namespace ITC81DB_0H
{
	/// <summary>
    /// 设置参数2
	/// </summary>
	public class SystemParameter2
	{
        private string m_OPT1SamplingCount;
        private string m_OPT1DelayCount;
        private string m_OPT1PulseWidth;
        private string m_OPT1IsWeightSetting;
        private string m_OPT1OverRange;
        private string m_OPT1UnderRange;
        private string m_OPT1Port;
        private string m_OPT2Port;
        private string m_OPT2DelayTime1;
        private string m_OPT2DelayTime2;
        private string m_Dummy1;
        private string m_Dummy2;
        private string m_Dummy3;
        private string m_Dummy4;
        private string m_Dummy5;
        private string m_Dummy6;
        private string m_Dummy7;

        /// <summary>
        /// Running Initialization here leaves no property null after construction, which keeps the
        /// Int getters off their -1 branch until a caller assigns null.
        /// </summary>
        public SystemParameter2()
		{
			this.Initialization();
        }

        #region Property
        public string OPT1SamplingCount
        {
            get { return this.m_OPT1SamplingCount; }
            set { this.m_OPT1SamplingCount = value; }
        }

        public string OPT1DelayCount
        {
            get { return this.m_OPT1DelayCount; }
            set { this.m_OPT1DelayCount = value; }
        }

        public string OPT1PulseWidth
        {
            get { return this.m_OPT1PulseWidth; }
            set { this.m_OPT1PulseWidth = value; }
        }

        public string OPT1IsWeightSetting
        {
            get { return this.m_OPT1IsWeightSetting; }
            set { this.m_OPT1IsWeightSetting = value; }
        }

        public string OPT1OverRange
        {
            get { return this.m_OPT1OverRange; }
            set { this.m_OPT1OverRange = value; }
        }

        public string OPT1UnderRange
        {
            get { return this.m_OPT1UnderRange; }
            set { this.m_OPT1UnderRange = value; }
        }

        public string OPT1Port
        {
            get { return this.m_OPT1Port; }
            set { this.m_OPT1Port = value; }
        }

		#region 値を取得する
        /// <summary>
        /// A null OPT1OverRange reads as -1, so a stored "-1" cannot be told apart from null;
        /// non-integer text such as "" or "2.5" makes int.Parse throw. With the default "0" it
        /// returns 0.
        /// </summary>
        public int OPT1OverRangeInt
        {
            get
            {
                if (this.OPT1OverRange == null)
                    return -1;
                else
                	return int.Parse(this.OPT1OverRange);
            }
        }
		
		/// <summary>
		/// Follows the same rules for OPT1UnderRange: null gives -1, unparsable text throws, and
		/// the default gives 0.
		/// </summary>
		public int OPT1UnderRangeInt
		{
			get
			{
				if (this.OPT1UnderRange == null)
					return -1;
				else
			 		return int.Parse(this.OPT1UnderRange);
			}
		}
		#endregion

        /// <summary>
        /// The OPT2 settings have no parsed counterpart here; readers get the raw strings.
        /// </summary>
        public string OPT2Port
        {
            get { return this.m_OPT2Port; }
            set { this.m_OPT2Port = value; }
        }

        public string OPT2DelayTime1
        {
            get { return this.m_OPT2DelayTime1; }
            set { this.m_OPT2DelayTime1 = value; }
        }

        public string OPT2DelayTime2
        {
            get { return this.m_OPT2DelayTime2; }
            set { this.m_OPT2DelayTime2 = value; }
        }

        /// <summary>
        /// Dummy1 to Dummy7 are stored and reset like the other settings; nothing in this class
        /// reads them.
        /// </summary>
        public string Dummy1
        {
            get { return this.m_Dummy1; }
            set { this.m_Dummy1 = value; }
        }

        public string Dummy2
        {
            get { return this.m_Dummy2; }
            set { this.m_Dummy2 = value; }
        }

        public string Dummy3
        {
            get { return this.m_Dummy3; }
            set { this.m_Dummy3 = value; }
        }
        
        public string Dummy4
        {
            get { return this.m_Dummy4; }
            set { this.m_Dummy4 = value; }
        }

        public string Dummy5
        {
            get { return this.m_Dummy5; }
            set { this.m_Dummy5 = value; }
        }

        public string Dummy6
        {
            get { return this.m_Dummy6; }
            set { this.m_Dummy6 = value; }
        }

        public string Dummy7
        {
            get { return this.m_Dummy7; }
            set { this.m_Dummy7 = value; }
        }
        #endregion

        /// <summary>
        /// 초기화
        /// </summary>
        public void Initialization()
		{
            // Every property, including the dummies, is reset to "0", so calling this after
            // construction discards all caller values and both Int getters return 0 afterwards.
            this.OPT1SamplingCount = "0";
            this.OPT1DelayCount = "0";
            this.OPT1PulseWidth = "0";
            this.OPT1IsWeightSetting = "0";
            this.OPT1OverRange = "0";
            this.OPT1UnderRange = "0";
            this.OPT1Port = "0";

            this.OPT2Port = "0";
            this.OPT2DelayTime1 = "0";
            this.OPT2DelayTime2 = "0";

            this.Dummy1 = "0";
            this.Dummy2 = "0";
            this.Dummy3 = "0";
            this.Dummy4 = "0";
            this.Dummy5 = "0";
            this.Dummy6 = "0";
            this.Dummy7 = "0";
		}
	}
}
