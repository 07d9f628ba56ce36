/*
 * Accumulates weighing results: error flags, under, pass, over and exception counts with weight
 * sums, a ten-bin weight histogram, board-reported counters and two received identifiers.
 * Assigning JudgmentStatus increments the matching count. WeightSum separately adds the current
 * Weight to the matching sum, so Weight must hold the new reading before WeightSum runs. Ratios,
 * averages, kilogram totals and totals are recomputed from the stored counts and sums on every
 * read. ClearCount zeroes counts, sums, times and histogram in place; the constructor's
 * Initialization also sets weight, statuses and board counters and builds the histogram.
 */
using System;
using System.Collections.ObjectModel;

namespace ITC81DB_0H
{
	/// <summary>
	/// 무게 데이터 적재 클래스
	/// </summary>
	public class WeightData
	{
		private bool m_IsLoadCellError;
		private bool m_IsEntrySensorError;
		private bool m_IsInverterError;
		private bool m_IsPressureSensingError;
		private bool m_IsMetalError;
		private bool m_IsEmergencyStop;
		private bool m_IsDoorInterlock;
		private bool m_IsSorterError;
		private bool m_IsStackUpSensorError;

		private DateTime m_StartTime;
		private DateTime m_StopTime;
		/// <summary>
		/// Counts are incremented only by the JudgmentStatus setter, which wraps them to 0 past
		/// 10000000, and sums grow only through WeightSum; both can also be assigned directly
		/// through the public setters.
		/// </summary>
		private int m_UnderCount;
		private double m_UnderSumWeight;
		private int m_PassCount;
		private double m_PassSumWeight;
		private int m_OverCount;
		private double m_OverSumWeight;
		private int m_ExNGCount;
		private double m_Weight;
		private DataStore.JudgmentStatus m_JudgmentStatus;
		private DataStore.WeightStatus m_Status;
		private string m_ADCValue;
		private int m_ProductionSpeed;
		/// <summary>
		/// Holds the masked tick count of the previous production-speed reading; it is meaningful
		/// only while IsStart is true.
		/// </summary>
		private int PreviousTimeTickCount;
		private bool m_IsStart;
		private string m_WeightString;

		/// <summary>
		/// Ten counters, one per weight bin, filled by SetNormalDistribution; ClearCount zeroes
		/// them without replacing the collection.
		/// </summary>
		private Collection<int> m_CollectionNormalDistributionCount;

		/// <summary>
		/// Private-set strings written only by Initialization and SetDataIDTransferCount.
		/// </summary>
		private string m_ReceiveDataID;
		private string m_ReceiveTransferCount;

		/// <summary>
		/// Board counters are set by callers and are not incremented anywhere in this class;
		/// ClearCount leaves them untouched.
		/// </summary>
		private int m_BoardProductNumber;
		private int m_BoardUnderCount;
		private int m_BoardPassCount;
		private int m_BoardOverCount;
		private int m_BoardExNGCount;
		private int m_BoardNGCount;
		private int m_BoardTotalCount;
        
        public WeightData()
		{
			Initialization();
		}

        #region 에러 상태
        /// <summary>
        /// 로드셀 에러 상태
        /// </summary>
        public bool IsLoadCellError
        {
            get { return this.m_IsLoadCellError; }
            set { this.m_IsLoadCellError = value; }
        }

        /// <summary>
        /// 투입감지센서 에러 상태
        /// </summary>
        public bool IsEntrySensorError
        {
            get { return this.m_IsEntrySensorError; }
            set { this.m_IsEntrySensorError = value; }
        }

        /// <summary>
        /// 인버터 에러 상태
        /// </summary>
        public bool IsInverterError
        {
            get { return this.m_IsInverterError; }
            set { this.m_IsInverterError = value; }
        }

        /// <summary>
        /// 압력 검출 에러 상태
        /// </summary>
        public bool IsPressureSensingError
        {
            get { return this.m_IsPressureSensingError; }
            set { this.m_IsPressureSensingError = value; }
        }

        /// <summary>
        /// 금속 에러 상태
        /// </summary>
        public bool IsMetalError
        {
            get { return this.m_IsMetalError; }
            set { this.m_IsMetalError = value; }
        }

        /// <summary>
        /// 이머전시 스위치 상태
        /// </summary>
        public bool IsEmergencyStop
        {
            get { return this.m_IsEmergencyStop; }
            set { this.m_IsEmergencyStop = value; }
        }

        /// <summary>
        /// 도어 인터락 상태
        /// </summary>
        public bool IsDoorInterlock
        {
            get { return this.m_IsDoorInterlock; }
            set { this.m_IsDoorInterlock = value; }
        }

        /// <summary>
        /// 소터 에러 상태
        /// </summary>
        public bool IsSorterError
        {
            get { return this.m_IsSorterError; }
            set { this.m_IsSorterError = value; }
        }

        /// <summary>
        /// 적재감지센서 에러 상태
        /// </summary>
        public bool IsStackUpSensorError
        {
            get { return this.m_IsStackUpSensorError; }
            set { this.m_IsStackUpSensorError = value; }
        }
        #endregion

        #region WeighingResult Tab
        /// <summary>
        /// 계량 시작 시간
        /// </summary>
        public DateTime StartTime
        {
            get { return this.m_StartTime; }
            set { this.m_StartTime = value; }
        }

        /// <summary>
        /// 계량 종료 시간
        /// </summary>
        public DateTime StopTime
        {
            get { return this.m_StopTime; }
            set { this.m_StopTime = value; }
        }
        #endregion

        #region Over / Under 부분
        /// <summary>
        /// 미달 건수
        /// </summary>
        public int UnderCount
        {
            get { return this.m_UnderCount; }
            set { this.m_UnderCount = value; }
        }

        /// <summary>
        /// 미달 무게 전체 합
        /// </summary>
        public double UnderSumWeight
        {
            get { return this.m_UnderSumWeight; }
            set { this.m_UnderSumWeight = value; }
        }

        /// <summary>
        /// 미달 비율 %
        /// </summary>
        public string UnderRatio
        {
            get
            {
                string strUnderRatio = "";
                // Returns "0.00" when there are no under items or no items at all, which also
                // keeps the division away from zero. Otherwise the count, as a float, times 100 is
                // divided by TotalCount: 3 under out of 8 gives 37.5, formatted "37.50"; "##0.00"
                // keeps at least one integer digit, so 1 out of 400 gives "0.25".
                if (this.UnderCount == 0 || this.TotalCount == 0)
                    strUnderRatio = "0.00";
                else
                    strUnderRatio = string.Format("{0:##0.00}", ((float.Parse(this.UnderCount.ToString()) * 100) / this.TotalCount));
                
                return strUnderRatio;
            }
        }

        /// <summary>
        /// 미달 무게 평균 값
        /// </summary>
        public double UnderAverage
        {
            get
            {
                double dResult = 0;
                // The zero checks avoid dividing by zero; a zero sum returns 0 directly, the same
                // result the division would give. Otherwise the result is sum over count, e.g.
                // 1500 over 3 gives 500.
                if (this.UnderCount == 0 || this.UnderSumWeight == 0)
                    dResult = 0;
                else
                    dResult = this.UnderSumWeight / this.UnderCount;
            
                return dResult;
            }
        }

        public string UnderSumWeightKG
        {
            get
            {
                string strUnderSumWeight = "";
                string strUnderSumWeightKG = "";
                // "f0" rounds the sum to a whole number first, then integer division by 1000 drops
                // the remainder: 2499.6 becomes "2500" and then 2, while 999 gives 0.
                strUnderSumWeight = string.Format("{0:f0}", this.UnderSumWeight);
                // long.Parse throws if the current culture's number format makes the "f0" text
                // unparsable.
                strUnderSumWeightKG = string.Format("{0}", long.Parse(strUnderSumWeight) / 1000);
          
                return strUnderSumWeightKG;
            }
        }
        #endregion

        #region Pass, NG 부분
        /// <summary>
        /// 적정 건수
        /// </summary>
        public int PassCount
        {
            get { return this.m_PassCount; }
            set { this.m_PassCount = value; }
        }

        /// <summary>
        /// 적정 무게 전체 합
        /// </summary>
        public double PassSumWeight
        {
            get { return this.m_PassSumWeight; }
            set { this.m_PassSumWeight = value; }
        }

        /// <summary>
        /// 적정 비율 %
        /// </summary>
        public string PassRatio
        {
            get
            {
                string strPassRatio = "";
                // Because TotalCount includes ExNGCount, the pass, under and over ratios add to
                // less than 100 once exceptions are counted: 6 pass, 2 under, 1 over and 1
                // exception give 60.00, 20.00 and 10.00.
                if (this.PassCount == 0 || this.TotalCount == 0)
                    strPassRatio = "0.00";
                else
                    strPassRatio = string.Format("{0:##0.00}", ((float.Parse(this.PassCount.ToString()) * 100) / this.TotalCount));
                
                return strPassRatio;
            }
        }

        /// <summary>
        /// 적정 무게 평균 값
        /// </summary>
        public double PassAverage
        {
            get
            {
                double dResult = 0;
                if (this.PassCount == 0 || this.PassSumWeight == 0)
                    dResult = 0;
                else
                    dResult = this.PassSumWeight / this.PassCount;
                
                return dResult;
            }
        }

        public string PassSumWeightKG
        {
            get
            {
                string strPassSumWeight = "";
                string strPassSumWeightKG = "";
                // Uses the same rounding then truncation as UnderSumWeightKG: 12345.7 formats as
                // "12346", which gives 12.
                strPassSumWeight = string.Format("{0:f0}", this.PassSumWeight);
                strPassSumWeightKG = string.Format("{0}", long.Parse(strPassSumWeight) / 1000);
          
                return strPassSumWeightKG;
            }
        }
        #endregion

        #region Over 부분
        /// <summary>
        /// 초과 건수
        /// </summary>
        public int OverCount
        {
            get { return this.m_OverCount; }
            set { this.m_OverCount = value; }
        }

        /// <summary>
        /// 초과 무게 전체 합
        /// </summary>
        public double OverSumWeight
        {
            get { return this.m_OverSumWeight; }
            set { this.m_OverSumWeight = value; }
        }

        /// <summary>
        /// 초과 비율 %
        /// </summary>
        public string OverRatio
        {
            get
            {
                string strOverRatio = "";
                if (this.OverCount == 0 || this.TotalCount == 0)
                    strOverRatio = "0.00";
                else
                    strOverRatio = string.Format("{0:##0.00}", ((float.Parse(this.OverCount.ToString()) * 100) / this.TotalCount));
                
                return strOverRatio;
            }
        }

        /// <summary>
        /// 초과 무게 평균 값
        /// </summary>
        public double OverAverage
        {
            get
            {
                double dResult = 0;
                if (this.OverCount == 0 || this.OverSumWeight == 0)
                    dResult = 0;
                else
                    dResult = this.OverSumWeight / this.OverCount;
                
                return dResult;
            }
        }

        public string OverSumWeightKG
        {
            get
            {
                string strOverSumWeight = "";
                string strOverSumWeightKG = "";
                strOverSumWeight = string.Format("{0:f0}", this.OverSumWeight);
                strOverSumWeightKG = string.Format("{0}", long.Parse(strOverSumWeight) / 1000);
          
                return strOverSumWeightKG;
            }
        }
        #endregion

        #region 예외 처리 NG 횟수
        /// <summary>
        /// 예외처리 결과의 배출 횟수
        /// </summary>
        public int ExNGCount
        {
            get { return this.m_ExNGCount; }
            set { this.m_ExNGCount = value; }
        }
       #endregion

        #region 합계 부분
        /// <summary>
        /// 미달 횟수 + 초과 횟수
        /// </summary>
        public int TotalUnderOverCount
        {
            // Leaves out ExNGCount, unlike TotalNGCount below.
            get { return (this.UnderCount + this.OverCount); }
        }

        /// <summary>
        /// 미달 횟수 + 초과 횟수 + 예외처리 배출 횟수
        /// </summary>
        public int TotalNGCount
        {
            get { return (this.UnderCount + this.OverCount + this.ExNGCount); }
        }

        /// <summary>
        /// 각 배출 값의 합 (미달 + 적정 + 초과 + 예외처리)
        /// </summary>
        public int TotalCount
        {
            // Every category the JudgmentStatus setter counts appears here, so this equals the
            // number of counted status assignments since the last reset, unless a counter wrapped
            // to 0 or was set directly.
            get { return (this.UnderCount + this.PassCount + this.OverCount + this.ExNGCount); }
        }
        #endregion

        #region 무게 부분
        /// <summary>
        /// 계량 무게
        /// </summary>
        public double Weight
        {
            // Written by callers before WeightSum; the class itself only resets it to 0 in
            // Initialization.
            get { return this.m_Weight; }
            set { this.m_Weight = value; }
        }

        /// <summary>
        /// ADC값의 디지털 필터링 후 값
        /// </summary>
        public string ADCValue
        {
            get { return this.m_ADCValue; }
            set { this.m_ADCValue = value; }
        }
        #endregion

        #region 부분판정 - JudgmentStatus : OverUnder 판정 결과 저장용
        /// <summary>
        /// Over / Under 판정 후 결과 저장 Property
        /// </summary>
        public DataStore.JudgmentStatus JudgmentStatus
        {
            get { return this.m_JudgmentStatus; }
            set 
            { 
                // The stored status is replaced before counting, and the setter does not compare
                // it with the previous value, so assigning the same status twice counts two items.
                this.m_JudgmentStatus = value;
                if (value == DataStore.JudgmentStatus.Under)
                {
                    // A count below 10000000 is incremented, and at 10000000 it wraps to 0:
                    // 9999999 becomes 10000000, and the next Under assignment leaves 0.
                    if (this.UnderCount < 10000000)
                        this.UnderCount++;
                    else
                        this.UnderCount = 0;
                }
                else if (value == DataStore.JudgmentStatus.Pass)
                {
                    if (this.PassCount < 10000000)
                        this.PassCount++;
                    else
                        this.PassCount = 0;
                }
                else if (value == DataStore.JudgmentStatus.Over)
                {
                    if (this.OverCount < 10000000)
                        this.OverCount++;
                    else
                        this.OverCount = 0;
                }
                else if (value == DataStore.JudgmentStatus.Double || value == DataStore.JudgmentStatus.Metal || value == DataStore.JudgmentStatus.ExNg || value == DataStore.JudgmentStatus.ExNg1 || value == DataStore.JudgmentStatus.ExNg2)
                {
                    // Double, Metal, ExNg, ExNg1 and ExNg2 all share ExNGCount, with the same wrap
                    // at 10000000; any status not named in these branches is stored without
                    // counting.
                    if (this.ExNGCount < 10000000)
                        this.ExNGCount++;
                    else
                        this.ExNGCount = 0;
                }
            }
        }
        #endregion
        
        #region 상태 값 - WeightStatus : Calibration - Zero, Span용
        /// <summary>
        /// Calibration 화면에서 Zero, Span 상태 표시를 위한 Property
        /// </summary>
        public DataStore.WeightStatus Status
        {
            get { return this.m_Status; }
            set { this.m_Status = value; }
        }
        #endregion

        #region 생산속도
        /// <summary>
        /// 생산 속도 : 1분당 생산 되는 제품 수
        /// </summary>
        public int ProductionSpeed
        {
            get { return this.m_ProductionSpeed; }
            set { this.m_ProductionSpeed = value; }
        }

        /// <summary>
        /// 생산속도 계산 bool
        /// </summary>
        public bool IsStart
        {
            // Public, so a caller can set it to false and make the next speed calculation restart
            // timing without producing a value.
            get { return this.m_IsStart; }
            set { this.m_IsStart = value; }
        }
        #endregion

        /// <summary>
        /// 무게 문자열
        /// </summary>
        public string WeightString
        {
            get { return this.m_WeightString; }
            set { this.m_WeightString = value; }
        }

        /// <summary>
        /// 정규분포 Count
        /// 범위 별 count 갯수
        /// </summary>
        public Collection<int> CollectionNormalDistributionCount
        {
            // The setter replaces the whole collection; ClearCount and SetNormalDistribution then
            // work on the new one and use its size.
            get { return this.m_CollectionNormalDistributionCount; }
            set { this.m_CollectionNormalDistributionCount = value; }
        }
        
        /// <summary>
        /// ITC270으로 부터 계속 전달 되는 데이터 ID
        /// 데이터가 변경되었는지 확인하기 위한 변수
        /// </summary>
        public string ReceiveDataID
        {
            get { return this.m_ReceiveDataID; }
            private set { this.m_ReceiveDataID = value; }
        }

        /// <summary>
        /// ITC270으로 부터 전달받은 TransferCount
        /// </summary>
        public string ReceiveTransferCount
        {
            get { return this.m_ReceiveTransferCount; }
            private set { this.m_ReceiveTransferCount = value; }
        }

        /// <summary>
        /// 보드 생산 수
        /// </summary>
        public int BoardProductNumber
        {
            get { return this.m_BoardProductNumber; }
            set { this.m_BoardProductNumber = value; }
        }

        /// <summary>
        /// 보드 미달 횟수
        /// </summary>
        public int BoardUnderCount
        {
            get { return this.m_BoardUnderCount; }
            set { this.m_BoardUnderCount = value; }
        }

        /// <summary>
        /// 보드 적정 횟수
        /// </summary>
        public int BoardPassCount
        {
            get { return this.m_BoardPassCount; }
            set { this.m_BoardPassCount = value; }
        }

        /// <summary>
        /// 보드 초과 횟수
        /// </summary>
        public int BoardOverCount
        {
            get { return this.m_BoardOverCount; }
            set { this.m_BoardOverCount = value; }
        }

        /// <summary>
        /// 보드 예외처리 NG 횟수
        /// </summary>
        public int BoardExNGCount
        {
            get { return this.m_BoardExNGCount; }
            set { this.m_BoardExNGCount = value; }
        }

        /// <summary>
        /// 보드 NG횟수 (미달 + 초과)
        /// </summary>
        public int BoardNGCount
        {
            // Unlike TotalNGCount, this leaves out the exception count.
            get { return this.BoardUnderCount + this.BoardOverCount; }
        }

        /// <summary>
        /// 보드 총 갯수
        /// </summary>
        public int BoardTotalCount
        {
            // Includes BoardExNGCount, so BoardTotalCount minus BoardNGCount equals pass plus
            // exception.
            get { return (this.BoardUnderCount + this.BoardPassCount + this.BoardOverCount + this.BoardExNGCount); }
        }

		/// <summary>
        /// WeightData 카운트 값 초기화
        /// </summary>
        public void ClearCount()
        {
            // Resets only run statistics; error flags, Weight, statuses, board counters and
            // received IDs keep their values.
            this.UnderCount = 0;
            this.UnderSumWeight = 0;
            this.PassCount = 0;
            this.PassSumWeight = 0;
            this.OverCount = 0;
            this.OverSumWeight = 0;
			this.ExNGCount = 0;
            // Both times are set to the same fixed date Initialization uses, so a cleared object
            // and a new one report identical times.
            this.StartTime = new DateTime(1111, 11, 11, 11, 11, 11);
            this.StopTime = new DateTime(1111, 11, 11, 11, 11, 11);
            
            // Zeroes the existing entries in place rather than creating a new collection, so any
            // caller holding the same collection reference sees the reset, and the bin count stays
            // as it was.
            for (int i = 0; i < this.CollectionNormalDistributionCount.Count; i++)
            {
                this.CollectionNormalDistributionCount[i] = 0;
            }
        }

        /// <summary>
        /// WeightData 멤버 초기화
        /// </summary>
        private void Initialization()
        {
            this.IsLoadCellError = false;
            this.IsEntrySensorError = false;
            this.IsInverterError = false;
            this.IsPressureSensingError = false;
            this.IsMetalError = false;
            this.IsDoorInterlock = false;
            this.IsSorterError = false;
            this.IsStackUpSensorError = false;
            this.StartTime = new DateTime(1111, 11, 11, 11, 11, 11);
            this.StopTime = new DateTime(1111, 11, 11, 11, 11, 11);
            this.UnderCount = 0;
            this.UnderSumWeight = 0;
            this.PassCount = 0;
            this.PassSumWeight = 0;
            this.OverCount = 0;
            this.OverSumWeight = 0;
			this.ExNGCount = 0;
            this.Weight = 0;
            this.ADCValue = "12345";
            // The counts are zeroed above before this assignment because the setter counts
            // whatever status it receives; Empty is not one of the statuses it counts, so all
            // counts stay at 0.
            this.JudgmentStatus = DataStore.JudgmentStatus.Empty;
            this.Status = DataStore.WeightStatus.Empty;
            this.ProductionSpeed = 0;
			this.WeightString = "0";

            // A fresh collection of ten zeros fixes the histogram size, and SetNormalDistribution
            // works on at most these ten bins.
            this.CollectionNormalDistributionCount = new Collection<int>();
            this.CollectionNormalDistributionCount.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.CollectionNormalDistributionCount.Add(0);
            }

            this.ReceiveDataID = "0";
            this.ReceiveTransferCount = "0";

			// BoardProductNumber starts at 1, while the board counts start at 0.
			this.BoardProductNumber = 1;
			this.BoardOverCount = 0;
			this.BoardPassCount = 0;
			this.BoardUnderCount = 0;
			this.BoardExNGCount = 0;
        }

        /// <summary>
        /// 생산 속도 계산을 위한 method
        /// </summary>
        private void ProductionSpeedCalculation()
        {
            int intCurrentTimeTickCount = 0;
            int intRunningMillisecond = 0;
            double doubleRunningSecond = 0;
            double doubleResult = 0;

            // The first call, or any call after IsStart is set back to false, only records the
            // start tick; no speed is produced until the next call.
            if (this.IsStart == false)
            {
                // Masking with int.MaxValue clears the sign bit, so the stored tick stays between
                // 0 and int.MaxValue even after TickCount turns negative.
                this.PreviousTimeTickCount = Environment.TickCount & int.MaxValue;
                this.IsStart = true;
            }
            else
            {
                intCurrentTimeTickCount = Environment.TickCount & int.MaxValue;
                // Elapsed milliseconds between calls become items per minute as 60 divided by
                // seconds: 750 ms gives 0.75 s and 60 / 0.75 = 80, while 1700 ms gives 35.29,
                // which "f0" turns into "35" before int.Parse.
                intRunningMillisecond = Math.Abs(intCurrentTimeTickCount - this.PreviousTimeTickCount);
                doubleRunningSecond = intRunningMillisecond / 1000.0;
                doubleResult = 60 / doubleRunningSecond;
                this.ProductionSpeed = int.Parse(string.Format("{0:f0}", doubleResult));
                // Reads TickCount again rather than reusing the value read above, so the next
                // interval starts after this calculation.
                this.PreviousTimeTickCount = Environment.TickCount & int.MaxValue;
            }
        }

        /// <summary>
        /// Over / Pass / Under 중 Over와 Pass, Under의 무게 전체 합 계산
        /// </summary>
        /// <param name="status"></param>
        public void WeightSum(DataStore.JudgmentStatus status)
        {
            // Uses the current Weight, so Weight must already hold the reading being judged. Under
            // adds only positive weights, and any status other than Over, Pass or Under changes no
            // sum; counts are not touched here.
            if (status == DataStore.JudgmentStatus.Over)
                this.OverSumWeight = this.OverSumWeight + this.Weight;
            else if (status == DataStore.JudgmentStatus.Pass)
                this.PassSumWeight = this.PassSumWeight + this.Weight;
            else if(status == DataStore.JudgmentStatus.Under && this.Weight > 0)
                this.UnderSumWeight = this.UnderSumWeight + this.Weight;
        }

        /// <summary>
        /// 정규 분포 Count
        /// </summary>
        /// <param name="collectionRange"></param>
        /// <param name="weight"></param>
        public void SetNormalDistribution(Collection<int> collectionRange, string weight)
        {
            int intWeight = 0;
            // int.Parse requires a whole-number string; "12.5" or null throws before any bin
            // changes.
            intWeight = int.Parse(weight);

            // Bin i is the first whose threshold collectionRange[i] is strictly below the weight,
            // and weights at or under every threshold go to the bin just past the last threshold.
            // With thresholds 500, 400 and 300, a weight of 600 goes to bin 0, 450 to bin 1, 400
            // to bin 2 because 400 < 400 fails, and 250 to bin 3.
            for (int i = 0; i < this.CollectionNormalDistributionCount.Count; i++)
            {
                // The overflow bin is checked before indexing collectionRange, so the index never
                // passes the end of a range list shorter than the bin count; if the list has ten
                // or more entries and the weight is not above any of the first ten, the loop ends
                // and nothing is counted.
                if( i == collectionRange.Count)
                {
                    this.CollectionNormalDistributionCount[i] = this.CollectionNormalDistributionCount[i] + 1; 
                    // Returning right after the increment means each call adds to one bin at most.
                    return;
                }
                
                if ( collectionRange[i] < intWeight )
                {
                    this.CollectionNormalDistributionCount[i] = this.CollectionNormalDistributionCount[i] + 1;
                    return;
                }
            }
        }

        /// <summary>
        /// Data ID 와 Transfer Count 프로퍼티 set
        /// </summary>
        /// <param name="dataId"></param>
        /// <param name="transferCount"></param>
        public void SetDataIDTransferCount(string dataId, string transferCount)
        {
            // This is the only way to change these two values from outside the class, since their
            // setters are private; both strings are stored as given, without checking.
            this.ReceiveDataID = dataId;
            this.ReceiveTransferCount = transferCount;
        }
    }
}
