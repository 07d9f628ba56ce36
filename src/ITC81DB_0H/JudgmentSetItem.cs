/*
 * Stores judgment, feed-speed, sorter and auto-judgment settings in fields behind pass-through
 * properties with no validation. Initialization writes a default into each of the 21 properties.
 * The constructor calls it, and calling it later discards every value a caller has set. Only
 * DynamicCorrection is a double; the rest are ints.
 */
namespace ITC81DB_0H
{
	public class JudgmentSetItem
	{
        /// <summary>
        /// Backing fields are written only through the properties below, except m_MovingAverage,
        /// which is public.
        /// </summary>
        private int m_Filter;
        private int m_JudgmentDelayTime;
        private int m_DoubleDelayTime;
        private int m_JudgmentCount;
        private int m_FeedSpeed1;
        private int m_FeedSpeed2;
        private int m_FeedSpeed3;
        private double m_DynamicCorrection;
        /// <summary>
        /// This field is public while the others are private, so code can write it directly or
        /// through MovingAverage; both reach the same storage.
        /// </summary>
        public int m_MovingAverage;
        private int m_Sorter1Mode;
        private int m_Sorter1DelayTime;
        private int m_Sorter1RunTime;
        private int m_Sorter2Mode;
        private int m_Sorter2DelayTime;
        private int m_Sorter2RunTime;
        private int m_ProductLength;
        private int m_AutoJudgmentTime;
        private int m_AutoJudgment2;
        private int m_AutoJudgment3;
        private int m_AscendDelayTime;
        private int m_DescendDelayTime;

        public JudgmentSetItem()
		{
            // Running Initialization here means a new instance starts with exactly the values a
            // later Initialization call restores.
            this.Initialization();
		}

        #region Property
        public int Filter
        {
            get { return this.m_Filter; }
            set { this.m_Filter = value; }
        }

        public int JudgmentDelayTime
        {
            get { return this.m_JudgmentDelayTime; }
            set { this.m_JudgmentDelayTime = value; }
        }

        public int DoubleDelayTime
        {
            get { return this.m_DoubleDelayTime; }
            set { this.m_DoubleDelayTime = value; }
        }

        public int JudgmentCount
        {
            get { return this.m_JudgmentCount; }
            set { this.m_JudgmentCount = value; }
        }

        public int FeedSpeed1
        {
            get { return this.m_FeedSpeed1; }
            set { this.m_FeedSpeed1 = value; }
        }

        public int FeedSpeed2
        {
            get { return this.m_FeedSpeed2; }
            set { this.m_FeedSpeed2 = value; }
        }

        public int FeedSpeed3
        {
            get { return this.m_FeedSpeed3; }
            set { this.m_FeedSpeed3 = value; }
        }

        public double DynamicCorrection
        {
            get { return this.m_DynamicCorrection; }
            set { this.m_DynamicCorrection = value; }
        }

        public int MovingAverage
        {
            get { return this.m_MovingAverage; }
            set { this.m_MovingAverage = value; }
        }

        public int DescendDelayTime
        {
            get { return this.m_DescendDelayTime; }
            set { this.m_DescendDelayTime = value; }
        }

        public int AscendDelayTime
        {
            get { return this.m_AscendDelayTime; }
            set { this.m_AscendDelayTime = value; }
        }

        public int Sorter1Mode
        {
            get { return this.m_Sorter1Mode; }
            set { this.m_Sorter1Mode = value; }
        }

        public int Sorter1DelayTime
        {
            get { return this.m_Sorter1DelayTime; }
            set { this.m_Sorter1DelayTime = value; }
        }

        public int Sorter1RunTime
        {
            get { return this.m_Sorter1RunTime; }
            set { this.m_Sorter1RunTime = value; }
        }

        public int Sorter2Mode
        {
            get { return this.m_Sorter2Mode; }
            set { this.m_Sorter2Mode = value; }
        }

        public int Sorter2DelayTime
        {
            get { return this.m_Sorter2DelayTime; }
            set { this.m_Sorter2DelayTime = value; }
        }

        public int Sorter2RunTime
        {
            get { return this.m_Sorter2RunTime;}
            set { this.m_Sorter2RunTime = value; }
        }

        public int ProductLength
        {
            get { return this.m_ProductLength; }
            set { this.m_ProductLength = value; }
        }

        /// <summary>
        /// AutoJudgment1 reads and writes m_AutoJudgmentTime, not a field named after its number as
        /// AutoJudgment2 and AutoJudgment3 are.
        /// </summary>
        public int AutoJudgment1
        {
            get { return this.m_AutoJudgmentTime; }
            set { this.m_AutoJudgmentTime = value; }
        }

        public int AutoJudgment2
        {
            get { return this.m_AutoJudgment2; }
            set { this.m_AutoJudgment2 = value; }
        }

        public int AutoJudgment3
        {
            get { return this.m_AutoJudgment3; }
            set { this.m_AutoJudgment3 = value; }
        }
        #endregion

        /// <summary>
        /// 초기화 메소드
        /// </summary>
        public void Initialization()
        {
            // Assignments go through the properties, so any logic added to a setter also runs
            // here; the order among them does not matter because no setter reads another property.
            this.Filter = 8;
            // JudgmentDelayTime defaults to 1000 and DoubleDelayTime to 900, so the double delay
            // starts 100 lower.
            this.JudgmentDelayTime = 1000;
            this.DoubleDelayTime = 900;
            this.JudgmentCount = 10;
            this.FeedSpeed1 = 60;
            this.FeedSpeed2 = 60;
            this.FeedSpeed3 = 60;
            // The int literal 1 widens to 1.0 for this double property.
            this.DynamicCorrection = 1;
            this.MovingAverage = 1;
            this.AscendDelayTime = 1000;
            this.DescendDelayTime = 1000;
            // A reset leaves both sorters configured the same: mode 0, delay 1, run time 1000.
            this.Sorter1Mode = 0;
            this.Sorter1DelayTime = 1;
            this.Sorter1RunTime = 1000;
            this.Sorter2Mode = 0;
            this.Sorter2DelayTime = 1;
            this.Sorter2RunTime = 1000;
            this.ProductLength = 100;
            // The three auto-judgment values share a default of 100, the same as ProductLength.
            this.AutoJudgment1 = 100;
            this.AutoJudgment2 = 100;
            this.AutoJudgment3 = 100;
        }

	}
}
