/*
 * Holds the first set of system settings: mostly strings plus seven integer PI values with plain
 * setters. Each string setter passes its value through Convert.ToString, which returns a string
 * argument as it is, so null stays null. The constructor calls Initialization, which writes a
 * default into every property, and a later call resets them all.
 */
using System;

namespace ITC81DB_0H
{
	/// <summary>
    /// 设置参数1
	/// </summary>
	public class SystemParameter1
	{
		/// <summary>
		/// String-typed settings; numeric-looking defaults such as "1000" are kept as text and are
		/// not range-checked in this class.
		/// </summary>
		private string m_BuzzerOnTime;
        private string m_RelayOnTime;
		private string m_SorterDoubleEntry;
        private string m_Chattering;
        private string m_SorterExternalNgInput;
        private string m_SorterEtcNg;
        private string m_StopWeighing;
        private string m_OptionBoard;
		private string m_InitialDrive;
        /// <summary>
        /// The PI values are ints with direct setters, unlike the string settings above, so no
        /// conversion runs when they are assigned.
        /// </summary>
        private int m_PI2;
        private int m_PI3;
        private int m_PI4;
        private int m_PI5;
        private int m_PI6;
        private int m_PI7;
        private int m_PI8;
        private string m_Dummy1;
        private string m_Dummy2;
        private string m_Dummy3;
        private string m_EquipmentType;
      

        public SystemParameter1()
		{
			// Because Initialization runs from the constructor, every string property is non-null
			// after construction and reads back its default until a caller sets it.
			this.Initialization();
		}

		#region Property
		/// <summary>
        /// 声音鸣叫时间
		/// </summary>
        public string BuzzerOnTime
		{
            get { return this.m_BuzzerOnTime; }
            // Convert.ToString on a string argument hands back the same value, so this setter
            // stores exactly what it receives; every string setter in this class works the same
            // way.
            set { this.m_BuzzerOnTime = Convert.ToString(value); }
		}

        /// <summary>
        /// 控制继电器时间
        /// </summary>
        public string RelayOnTime
        {
            get { return this.m_RelayOnTime; }
            set { this.m_RelayOnTime = Convert.ToString(value); }
        }

        /// <summary>
        /// 是否投两件
        /// </summary>
        public string SorterDoubleEntry
        {
            get { return this.m_SorterDoubleEntry; }
            set { this.m_SorterDoubleEntry = Convert.ToString(value); }
        }

        /// <summary>
        /// 防抖时间 
        /// </summary>
        public string Chattering
        {
            get { return this.m_Chattering; }
            set { this.m_Chattering = Convert.ToString(value); }
        }

        /// <summary>
        /// 外部剔除不合格信号输入
        /// </summary>
        public string SorterExternalNgInput
        {
            get { return this.m_SorterExternalNgInput; }
            set { this.m_SorterExternalNgInput = Convert.ToString(value); }
        }

        /// <summary>
        /// 外部停止计量信号
        /// </summary>
        public string SorterEtcNg
        {
            get { return this.m_SorterEtcNg; }
            set { this.m_SorterEtcNg = Convert.ToString(value); }
        }

        /// <summary>
        /// 停机计量信号
        /// </summary>
        public string StopWeighing
        {
            get { return this.m_StopWeighing; }
            set { this.m_StopWeighing = Convert.ToString(value); }
        }

        /// <summary>
        /// 选配卡
        /// </summary>
        public string OptionBoard
        {
            get { return this.m_OptionBoard; }
            set { this.m_OptionBoard = Convert.ToString(value); }
        }

		/// <summary>
        /// 接力初始动作
		/// </summary>
		public string InitialDrive
		{
			get { return this.m_InitialDrive; }
			set { this.m_InitialDrive = Convert.ToString(value); }
        }

        /// <summary>
        /// PI2 - Inverter Fixed Frequency Selection 1
        /// </summary>
        public int PI2
        {
            get { return this.m_PI2; }
            set { this.m_PI2 = value; }
        }
        
        /// <summary>
        /// PI3 - Inverter Fixed Frequency Selection 2
        /// </summary>
        public int PI3
        {
            get { return this.m_PI3; }
            set { this.m_PI3 = value; }
        }
        
        /// <summary>
        /// PI4 - Inverter Fixed Frequency Selection 3
        /// </summary>
        public int PI4
        {
            get { return this.m_PI4; }
            set { this.m_PI4 = value; }
        }

        /// <summary>
        /// PI5 - Serial Target Setting Engineering Unit choice R/W Command Code
        /// </summary>
        public int PI5
        {
            get { return this.m_PI5; }
            set { this.m_PI5 = value; }
        }

        /// <summary>
        /// PI6 - Inverter Setting Parameter R/W Code
        /// </summary>
        public int PI6
        {
            get { return this.m_PI6; }
            set { this.m_PI6 = value; }
        }

        /// <summary>
        /// PI7 - Inverter State Monitor C1
        /// </summary>
        public int PI7
        {
            get { return this.m_PI7; }
            set { this.m_PI7 = value; }
        }

        /// <summary>
        /// PI8 - Inverter State Monitor C2 
        /// </summary>
        public int PI8
        {
            get { return this.m_PI8; }
            set { this.m_PI8 = value; }
        }

        /// <summary>
        /// 장비 타입
        /// </summary>
        public string EquipmentType
        {
            // EquipmentType is a string that defaults to "0"; nothing in this class interprets it.
            get { return this.m_EquipmentType; }
            set { this.m_EquipmentType = Convert.ToString(value); }
        }

        /// <summary>
        /// Dummy1 to Dummy3 are stored and reset like the other strings; nothing in this class
        /// reads them.
        /// </summary>
        public string Dummy1
        {
            get { return this.m_Dummy1; }
            set { this.m_Dummy1 = Convert.ToString(value); }
        }

        public string Dummy2
        {
            get { return this.m_Dummy2; }
            set { this.m_Dummy2 = Convert.ToString(value); }
        }

        public string Dummy3
        {
            get { return this.m_Dummy3; }
            set { this.m_Dummy3 = Convert.ToString(value); }
        }
        #endregion

        /// <summary>
        ///初始化
        /// </summary>
        public void Initialization()
		{
            // BuzzerOnTime and RelayOnTime both default to "1000" and Chattering to "100"; the
            // remaining string settings default to "0".
            this.BuzzerOnTime = "1000";
            this.RelayOnTime = "1000";
            this.Chattering = "100";
            // SorterDoubleEntry is assigned after Chattering, the reverse of field order; the
            // order has no effect because no setter reads another property.
            this.SorterDoubleEntry = "0";
            this.SorterExternalNgInput = "0";
            this.SorterEtcNg = "0";
            this.StopWeighing = "0";
            this.OptionBoard = "0";
			this.InitialDrive = "0";
			// PI2 through PI8 default, in order, to 0, 1, 2, 0, 0, 0 and 2.
			this.PI2 = 0;
            this.PI3 = 1;
            this.PI4 = 2;
            this.PI5 = 0;
            this.PI6 = 0;
            this.PI7 = 0;
            this.PI8 = 2;
            this.EquipmentType = "0";

            // The dummies are reset to "0" along with everything else, so a reset also clears any
            // value stored in them.
            this.Dummy1 = "0";
            this.Dummy2 = "0";
            this.Dummy3 = "0";
		}

        
    }
}
