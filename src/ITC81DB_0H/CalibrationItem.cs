/*
 * Holds weighing calibration settings as strings, fills them with fixed defaults in the
 * constructor, and derives one read-only overload value from MaxWeight on every read.
 */
using System;

namespace ITC81DB_0H
{
	public class CalibrationItem
	{
        private string m_BalanceWeight;
        private string m_MaxWeight;
        private string m_Digit;
        private string m_Constant;

        /// <summary>
        /// Defaults go through the properties, so every backing field is non-null once construction
        /// finishes.
        /// </summary>
        public CalibrationItem()
        {
            this.BalanceWeight = "5000";
            this.MaxWeight = "9999";
            this.Digit = "1";
            this.Constant = "1000000";
        }

        /// <summary>
        /// 평형 추 무게
        /// </summary>
        public string BalanceWeight
        {
            get { return this.m_BalanceWeight; }
            set { this.m_BalanceWeight = value; }
        }
       
        /// <summary>
        /// 최고 계량 무게
        /// </summary>
        public string MaxWeight
        {
            get { return this.m_MaxWeight; }
            set { this.m_MaxWeight = value; }
        }

        /// <summary>
        /// 과부하 무게
        /// </summary>
        public string OverloadWeightString
        {
            // Parses MaxWeight, scales it by 1.1, floors it and right-aligns it in five
            // characters: 9999 gives 10998.9, shown as "10998", and 5000 gives " 5500"; a null or
            // non-numeric MaxWeight makes double.Parse throw.
            get { return string.Format("{0, 5}", Math.Floor(double.Parse(this.MaxWeight) * 1.1)); }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Digit
        {
            get { return this.m_Digit; }
            set { this.m_Digit = value; }
        }

        public string Constant
        {
            get { return this.m_Constant; }
            set { this.m_Constant = value; }
        }
	}
}
