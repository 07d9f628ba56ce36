/*
 * Sends stored settings and counters to the main board as write commands. Each method takes its
 * values either from a file read through the matching LoadSystemParameterNFile method or from the
 * in-memory collections and SystemConfig objects, appends them in a fixed order through the 4- and
 * 7-digit zero-fill helpers and literal zero blocks, and passes the finished string to
 * TransferDataStream with its own CommunicationAddress. The order of appends is the order of
 * fields in the payload, so moving, adding or removing one shifts every later field the board
 * receives. TransferProductParameter also sends frames to serial ports set to modes 14 and 15.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace ITC81DB_0H.Forms
{
	public partial class FormMain : Form
	{
		#region Transfer Methods

		// 장치의 초기 실행 시 SD 카드에서 시스템 파라미터 1을 메인 보드로 전송한다.
		public void TransferParameter1()
		{
			string value = "";
			StringBuilder sb = new StringBuilder();
			
			// Values come from the file rather than CurrentSystemParameter1, so the payload
			// reflects what was last saved to the SD card; a missing file is created by
			// LoadSystemParameter1File before the read.
			SystemParameter1 sp1 = new SystemParameter1();
			LoadSystemParameter1File(ref sp1);
			
			// The payload order differs from the order CreateSystemParameter1File assigns the
			// struct fields (SorterDoubleEntry comes before Chattering, and OptionBoard before
			// InitialDrive), so the two orders must not be assumed to match.
			sb.Append(Helper.StringZeroFillDigits4(sp1.BuzzerOnTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.RelayOnTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.SorterDoubleEntry.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.Chattering.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.SorterExternalNgInput.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.SorterEtcNg.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.StopWeighing.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.OptionBoard.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.InitialDrive.ToString()));
			
			sb.Append(Helper.StringZeroFillDigits4(sp1.PI2.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.PI3.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.PI4.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.PI5.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.PI6.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.PI7.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.PI8.ToString()));
			
			// EquipmentType is never empty here because the load replaces "" with "0"; the payload
			// ends with 17 values followed by three literal "0000" blocks.
			sb.Append(Helper.StringZeroFillDigits4(sp1.EquipmentType.ToString()));
			sb.Append("0000");
			sb.Append("0000");
			sb.Append("0000");
			
			TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite1, sb.ToString());
		}
		
		public void TransferParameter2()
		{
			string value = "";
			StringBuilder sb = new StringBuilder();
			
			SystemParameter2 sp1 = new SystemParameter2();
			LoadSystemParameter2File(ref sp1);
			
			sb.Append(Helper.StringZeroFillDigits4(sp1.OPT1SamplingCount.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.OPT1DelayCount.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.OPT1PulseWidth.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.OPT1IsWeightSetting.ToString()));
			// OPT1OverRange and OPT1UnderRange are the only 7-digit fields in this payload, and
			// the over value comes before the under value.
			sb.Append(Helper.StringZeroFillDigits7(sp1.OPT1OverRange.ToString()));
			sb.Append(Helper.StringZeroFillDigits7(sp1.OPT1UnderRange.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.OPT1Port.ToString()));
			
			sb.Append(Helper.StringZeroFillDigits4(sp1.OPT2Port.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.OPT2DelayTime1.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp1.OPT2DelayTime2.ToString()));
			
			// Filler after the OPT2 values: two 7-digit and five 4-digit zero blocks.
			sb.Append("0000000");
			sb.Append("0000000");
			sb.Append("0000");
			sb.Append("0000");
			sb.Append("0000");
			sb.Append("0000");
			sb.Append("0000");
			
			TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite2, sb.ToString());
		}
		
		public void TransferParameter3()
		{
			string value = "";
			StringBuilder sb = new StringBuilder();
			
			SystemParameter3 sp3 = new SystemParameter3();
			LoadSystemParameter3File(ref sp3);
			
			// Six external outputs, each sent as mode, delay time and run time, give 18 values,
			// followed by two "0000" blocks.
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut1Mode.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut1DelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut1RunTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut2Mode.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut2DelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut2RunTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut3Mode.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut3DelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut3RunTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut4Mode.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut4DelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut4RunTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut5Mode.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut5DelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut5RunTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut6Mode.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut6DelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(sp3.ExternalOut6RunTime.ToString()));
			sb.Append("0000");
			sb.Append("0000");
			
			TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite3, sb.ToString());
		}
		
		public void TransferParameter4()
		{
			string value = "";
			StringBuilder sb = new StringBuilder();
			
			SystemParameter4 sp4 = new SystemParameter4();
			LoadSystemParameter4File(ref sp4);
			
			// The auto-zero values go to the helper directly, without ToString; group 1 is sent as
			// time, range, variate, mode, but group 2 as mode, time, range, variate.
			sb.Append(Helper.StringZeroFillDigits4(sp4.LCDAutoZero1Time));
			sb.Append(Helper.StringZeroFillDigits4(sp4.LCDAutoZero1Range));
			sb.Append(Helper.StringZeroFillDigits4(sp4.LCDAutoZero1Variate));
			sb.Append(Helper.StringZeroFillDigits4(sp4.LCDAutoZero1Mode));
			sb.Append(Helper.StringZeroFillDigits4(sp4.LCDAutoZero2Mode));
			sb.Append(Helper.StringZeroFillDigits4(sp4.LCDAutoZero2Time));
			sb.Append(Helper.StringZeroFillDigits4(sp4.LCDAutoZero2Range));
			sb.Append(Helper.StringZeroFillDigits4(sp4.LCDAutoZero2Variate));
			
			// Six "0000" filler blocks complete the payload.
			sb.Append("0000");
			sb.Append("0000");
			sb.Append("0000");
			sb.Append("0000");
			sb.Append("0000");
			sb.Append("0000");
			
			TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite4, sb.ToString());
		}
		
		public void TransferRandomMode()
		{
			string value = "";
			
			ProductItem pi = new ProductItem();
			StringBuilder sb = new StringBuilder();
			
			// Indexes 995 to 999 of the 0-based collection are product numbers 996 to 1000 under
			// the productNumber-1 mapping used by TransferProductParameter, which is why the
			// literal labels run from "0996" to "1000".
			pi = CollectionProductItem[995];
			
			sb.Append("0996");
			// Convert.ToInt32 turns the group flag into 1 for true and 0 for false, so each block
			// is label, flag, then under, over and tare ranges; group N pairs with index 994 + N,
			// for example group 3 with index 997 and label "0998".
			sb.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(SystemConfig2.IsGroup1UsingRandomMode).ToString()));
			sb.Append(Helper.StringZeroFillDigits7(pi.UnderRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.OverRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.TareRange));
			
			pi = CollectionProductItem[996];
			
			sb.Append("0997");
			sb.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(SystemConfig2.IsGroup2UsingRandomMode).ToString()));
			sb.Append(Helper.StringZeroFillDigits7(pi.UnderRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.OverRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.TareRange));
			
			pi = CollectionProductItem[997];
			
			sb.Append("0998");
			sb.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(SystemConfig2.IsGroup3UsingRandomMode).ToString()));
			sb.Append(Helper.StringZeroFillDigits7(pi.UnderRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.OverRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.TareRange));
			
			pi = CollectionProductItem[998];
			
			sb.Append("0999");
			sb.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(SystemConfig2.IsGroup4UsingRandomMode).ToString()));
			sb.Append(Helper.StringZeroFillDigits7(pi.UnderRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.OverRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.TareRange));
			
			pi = CollectionProductItem[999];
			
			sb.Append("1000");
			sb.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(SystemConfig2.IsGroup5UsingRandomMode).ToString()));
			sb.Append(Helper.StringZeroFillDigits7(pi.UnderRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.OverRange));
			sb.Append(Helper.StringZeroFillDigits7(pi.TareRange));
			
			// All five groups go in a single write to RandomModeWrite.
			TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.RandomModeWrite, sb.ToString());
		}
		
		/// <summary>
		/// 프로그램 초기화 시 메인 보드에 전송한다.
		/// </summary>
		/// <param name="productNumber">The product number.</param>
		public void TransferProductParameter(int productNumber)
		{
			string value = "";

			StringBuilder sb = new StringBuilder();
			
			ProductItem productItem = new ProductItem();
			JudgmentSetItem judgmentItem = new JudgmentSetItem();
			
			// productNumber is 1-based: product 1 reads index 0 of both collections, so it must
			// lie between 1 and the size of the collections.
			productItem = CollectionProductItem[productNumber-1];
			judgmentItem = CollectionJudgmentItem[productNumber-1];
			
			// The four ranges are sent as 7-digit values in the order under, pass, over, tare.
			sb.Append(Helper.StringZeroFillDigits7(productItem.UnderRange));
			sb.Append(Helper.StringZeroFillDigits7(productItem.PassRange));
			sb.Append(Helper.StringZeroFillDigits7(productItem.OverRange));
			sb.Append(Helper.StringZeroFillDigits7(productItem.TareRange));
			
			// DynamicCorrection is formatted by DoubleToString with 6 as its second argument, and
			// the decimal point is then removed, so a string such as "1.000000" becomes the
			// 7-character "1000000" before zero-fill.
			value = Helper.DoubleToString(judgmentItem.DynamicCorrection, 6);
			value = value.Replace(".", "");
			sb.Append(Helper.StringZeroFillDigits7(value));

			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.Filter.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.JudgmentDelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.DoubleDelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.JudgmentCount.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.AscendDelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.DescendDelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.FeedSpeed1.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.FeedSpeed2.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.FeedSpeed3.ToString()));			
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.ProductLength.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.AutoJudgment1.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.AutoJudgment2.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.AutoJudgment3.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.Sorter1Mode.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.Sorter1DelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.Sorter1RunTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.Sorter2Mode.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.Sorter2DelayTime.ToString()));
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.Sorter2RunTime.ToString()));

			sb.Append(Helper.StringZeroFillDigits4(SystemConfig1.EquipmentID.ToString()));	// 장치 종류
			
			// Filler between the equipment value and MovingAverage: two 7-digit blocks and one
			// 4-digit block.
			sb.Append("0000000");
			sb.Append("0000000");
			sb.Append("0000");
			
			sb.Append(Helper.StringZeroFillDigits4(judgmentItem.MovingAverage.ToString()));		// StructData_CountOption.movingAverage
			
			sb.Append(Helper.StringZeroFillDigits4(SystemConfig1.DecimalPlaces.ToString()));		// 소수 점 위치.
			sb.Append(Helper.StringZeroFillDigits4(productNumber.ToString()));	// 품목 번호.
			
			// The main-board write completes before any serial frame below is sent.
			TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWriteAll, sb.ToString());
			
			string pn = "";
			// pn is two characters for any product number from 1 up: numbers of 100 or more keep
			// their last two decimal digits (123 gives "23", 1000 gives "00"), and smaller ones
			// are zero-padded (7 gives "07"); the OPT1 argument is then "200" + pn, for example
			// "20007".
			if (productNumber >= 100) {
				pn = productNumber.ToString().Substring(productNumber.ToString().Length-2, 2);
			} else {
				pn = String.Format("{0:00}", productNumber);
			}
			
			// 피딩 파워서플라이를 사용하는지의 여부(통신방식 = 14)
			if(SystemConfig1.SerialCOM1Mode == 14) TransferSerialCOM1(Transfer_14_OPT1("200" + pn));
			// Each port is tested on its own, so every port set to mode 14 receives the same OPT1
			// frame.
			if(SystemConfig1.SerialCOM3Mode == 14) TransferSerialCOM3(Transfer_14_OPT1("200" + pn));
			if(SystemConfig1.SerialCOM4Mode == 14) TransferSerialCOM4(Transfer_14_OPT1("200" + pn));
			
			// ResponseFrameOPT2 is called once for each port set to mode 15.
			if(SystemConfig1.SerialCOM1Mode == 15) TransferSerialCOM1(ResponseFrameOPT2());
			if(SystemConfig1.SerialCOM3Mode == 15) TransferSerialCOM3(ResponseFrameOPT2());
			if(SystemConfig1.SerialCOM4Mode == 15) TransferSerialCOM4(ResponseFrameOPT2());
		} 
		
		/// <summary>
		/// Sends the stored counters of one product; productNumber is 1-based into
		/// CollectionWeightData, as in TransferProductParameter.
		/// </summary>
		public void TransferCountData(int productNumber)
		{
			StringBuilder sb = new StringBuilder();
			
			WeightData weightData = new WeightData();
			
			weightData = CollectionWeightData[productNumber-1];
			
			// Payload: the 4-digit product number, then the ExNG, over, pass and under counts as
			// 7-digit values, then one 4-digit and four 7-digit zero blocks.
			sb.Append(Helper.StringZeroFillDigits4(productNumber.ToString()));
			sb.Append(Helper.StringZeroFillDigits7(weightData.ExNGCount.ToString()));
			sb.Append(Helper.StringZeroFillDigits7(weightData.OverCount.ToString()));
			sb.Append(Helper.StringZeroFillDigits7(weightData.PassCount.ToString()));
			sb.Append(Helper.StringZeroFillDigits7(weightData.UnderCount.ToString()));
			
			sb.Append("0000");
			sb.Append("0000000");
			sb.Append("0000000");
			sb.Append("0000000");
			sb.Append("0000000");
			
			TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ParameterCount, sb.ToString());
		}
		#endregion
	}
}
