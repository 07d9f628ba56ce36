using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Text;
using System.Net.Sockets;
using ITC81DB_0H;
using System.Net.NetworkInformation;
using ITC81DB_0H.DialogForms;
using System.Media;
using SmartX;

namespace ITC81DB_0H.Forms
{
	public partial class FormMain : global::System.Windows.Forms.Form
	{
		public void LoadSystemConfigurationFile2()
		{
			string text = "";
			bool flag = false;
			// Every settings file is opened the same way. The path is set on the shared
			// smartFileIO object, and the file is opened whether or not it exists. A missing file
			// is then filled with defaults, so the read below always has a record at offset 0.
			text = this.PathSDCardSystemFile1Folder + "system2.cfg";
			this.smartFileIO.FilePathName = text;
			FileInfo fileInfo = new FileInfo(text);
			flag = fileInfo.Exists;
			if (flag)
			{
				this.smartFileIO.Open(this.BufferSmartUart);
			}
			else
			{
				this.smartFileIO.Open(this.BufferSmartUart);
				// This must run after Open, because CreateSystemConfigurationFile2 writes through
				// the handle that is already open.
				this.CreateSystemConfigurationFile2();
			}
			try
			{
				// The whole record is read as one structure from offset 0. If the read or cast
				// throws, the catch shows message 17 and SystemConfig2 keeps whatever values it
				// already held.
				StructSystemConfigurationItem2 structSystemConfigurationItem2 = (StructSystemConfigurationItem2)this.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem2));
				this.SystemConfig2.CountingOutput1Mode = structSystemConfigurationItem2.Alarm1Mode;
				this.SystemConfig2.CountingOutput1Number = structSystemConfigurationItem2.Alarm1Number;
				this.SystemConfig2.IsCountingOutput1Continuous = structSystemConfigurationItem2.IsAlarm1Continuous;
				this.SystemConfig2.IsCountingOutput1ConveyorStop = structSystemConfigurationItem2.IsAlarm1ConveyorStop;
				this.SystemConfig2.IsCountingOutput1BuzzerOn = structSystemConfigurationItem2.IsAlarm1BuzzerOn;
				this.SystemConfig2.IsCountingOutput1ExternalOutput = structSystemConfigurationItem2.IsAlarm1ExternalOutput;
				this.SystemConfig2.CountingOutput2Mode = structSystemConfigurationItem2.Alarm2Mode;
				this.SystemConfig2.CountingOutput2Number = structSystemConfigurationItem2.Alarm2Number;
				this.SystemConfig2.IsCountingOutput2Continuous = structSystemConfigurationItem2.IsAlarm2Continuous;
				this.SystemConfig2.IsCountingOutput2ConveyorStop = structSystemConfigurationItem2.IsAlarm2ConveyorStop;
				this.SystemConfig2.IsCountingOutput2BuzzerOn = structSystemConfigurationItem2.IsAlarm2BuzzerOn;
				this.SystemConfig2.IsCountingOutput2ExternalOutput = structSystemConfigurationItem2.IsAlarm2ExternalOutput;
				this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = structSystemConfigurationItem2.IsMarkoprintTodaytDatePrintCOM1;
				this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = structSystemConfigurationItem2.IsMarkoprintTodaytDatePrintCOM3;
				this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = structSystemConfigurationItem2.IsMarkoprintTodaytDatePrintCOM4;
				this.SystemConfig2.IsMarkoprintDatePrintCOM1 = structSystemConfigurationItem2.IsMarkoprintDatePrintCOM1;
				this.SystemConfig2.IsMarkoprintDatePrintCOM3 = structSystemConfigurationItem2.IsMarkoprintDatePrintCOM3;
				this.SystemConfig2.IsMarkoprintDatePrintCOM4 = structSystemConfigurationItem2.IsMarkoprintDatePrintCOM4;
				this.SystemConfig2.MarkoprintLineNumberCOM1 = structSystemConfigurationItem2.MarkoprintLineNumberCOM1;
				this.SystemConfig2.MarkoprintLineNumberCOM3 = structSystemConfigurationItem2.MarkoprintLineNumberCOM3;
				this.SystemConfig2.MarkoprintLineNumberCOM4 = structSystemConfigurationItem2.MarkoprintLineNumberCOM4;
				this.SystemConfig2.DraviriaRoomNumberCOM1 = structSystemConfigurationItem2.DraviriaRoomNumberCOM1;
				this.SystemConfig2.DraviriaRoomNumberCOM3 = structSystemConfigurationItem2.DraviriaRoomNumberCOM3;
				this.SystemConfig2.DraviriaRoomNumberCOM4 = structSystemConfigurationItem2.DraviriaRoomNumberCOM4;
				this.SystemConfig2.IsDraviriaBlankToNoneCOM1 = structSystemConfigurationItem2.IsDraviriaBlankToNoneCOM1;
				this.SystemConfig2.IsDraviriaBlankToNoneCOM3 = structSystemConfigurationItem2.IsDraviriaBlankToNoneCOM3;
				this.SystemConfig2.IsDraviriaBlankToNoneCOM4 = structSystemConfigurationItem2.IsDraviriaBlankToNoneCOM4;
				this.SystemConfig2.MarkoprintDateSettingCOM1 = structSystemConfigurationItem2.MarkoprintDateSettingCOM1;
				this.SystemConfig2.MarkoprintDateSettingCOM3 = structSystemConfigurationItem2.MarkoprintDateSettingCOM3;
				this.SystemConfig2.MarkoprintDateSettingCOM4 = structSystemConfigurationItem2.MarkoprintDateSettingCOM4;
				this.SystemConfig2.IsGroup1UsingRandomMode = structSystemConfigurationItem2.IsGroup1UsingRandomMode;
				this.SystemConfig2.IsGroup2UsingRandomMode = structSystemConfigurationItem2.IsGroup2UsingRandomMode;
				this.SystemConfig2.IsGroup3UsingRandomMode = structSystemConfigurationItem2.IsGroup3UsingRandomMode;
				this.SystemConfig2.IsGroup4UsingRandomMode = structSystemConfigurationItem2.IsGroup4UsingRandomMode;
				this.SystemConfig2.IsGroup5UsingRandomMode = structSystemConfigurationItem2.IsGroup5UsingRandomMode;
				this.SystemConfig2.FileNameExtension = structSystemConfigurationItem2.FileNameExtension;
				this.SystemConfig2.EthernetPort = structSystemConfigurationItem2.EthernetPort;
				this.SystemConfig2.EthernetCommMode = structSystemConfigurationItem2.EthernetCommMode;
				this.SystemConfig2.EthernetOperationMode = structSystemConfigurationItem2.EthernetOperationMode;
				this.SystemConfig2.IsBypassOnce = structSystemConfigurationItem2.IsBypassOnce;
				this.SystemConfig2.IsBypassDirectionPass = structSystemConfigurationItem2.IsBypassDirectionPass;
				this.SystemConfig2.IsCommunicationOption = structSystemConfigurationItem2.IsCommunicationOption;
				this.SystemConfig2.ConveyorLength = structSystemConfigurationItem2.ConveyorLength;
				this.SystemConfig2.SortingPointLength = structSystemConfigurationItem2.SortingPointLength;
				// An empty address stored in the file does not overwrite the address already held
				// in SystemConfig2. A blank field therefore keeps the current or default address
				// instead of clearing it.
				string text2 = structSystemConfigurationItem2.EthernetAddress;
				bool flag2 = text2 == "";
				if (flag2)
				{
					text2 = this.SystemConfig2.EthernetAddress;
				}
				this.SystemConfig2.EthernetAddress = text2;
			}
			catch
			{
				// After the dialog is shown, loading continues with partly assigned settings. Any
				// fields assigned before the failure keep their new values, and the rest keep
				// their old ones.
				DialogFormMessage dialogFormMessage = new DialogFormMessage(17, this.SystemConfig1.Language);
				dialogFormMessage.ShowDialog();
				this.smartFileIO.Close();
			}
			// Close runs on both the success path and the failure path. On failure it has already
			// been called once inside the catch.
			this.smartFileIO.Close();
		}

		/// <summary>
		/// This sends system parameter block 1 to the main board as a single string of fixed-width
		/// fields. The board reads fields by position, so the order and widths here must match what
		/// it expects. The values come fresh from SystemParameter1.cfg each time, not from any
		/// cached copy.
		/// </summary>
		public void TransferParameter1()
		{
			StringBuilder stringBuilder = new StringBuilder();
			SystemParameter1 systemParameter = new SystemParameter1();
			this.LoadSystemParameter1File(ref systemParameter);
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.BuzzerOnTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.RelayOnTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.SorterDoubleEntry.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.Chattering.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.SorterExternalNgInput.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.SorterEtcNg.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.StopWeighing.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OptionBoard.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.InitialDrive.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.PI2.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.PI3.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.PI4.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.PI5.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.PI6.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.PI7.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.PI8.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.EquipmentType.ToString()));
			// These three "0000" blocks pad the frame to its full field count. Removing one would
			// shift every later field the board reads.
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite1, stringBuilder.ToString());
		}

		/// <summary>
		/// This sends block 2. OPT1OverRange and OPT1UnderRange use the 7-character helper and
		/// every other field uses the 4-character helper, so the frame mixes widths. Both are
		/// needed to keep positions aligned.
		/// </summary>
		public void TransferParameter2()
		{
			StringBuilder stringBuilder = new StringBuilder();
			SystemParameter2 systemParameter = new SystemParameter2();
			this.LoadSystemParameter2File(ref systemParameter);
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OPT1SamplingCount.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OPT1DelayCount.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OPT1PulseWidth.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OPT1IsWeightSetting.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(systemParameter.OPT1OverRange.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(systemParameter.OPT1UnderRange.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OPT1Port.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OPT2Port.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OPT2DelayTime1.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.OPT2DelayTime2.ToString()));
			// The reserved tail is two 7-character blocks followed by five 4-character blocks. It
			// must stay this exact length.
			stringBuilder.Append("0000000");
			stringBuilder.Append("0000000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite2, stringBuilder.ToString());
		}

		/// <summary>
		/// This sends block 3: six external outputs, each as a mode, delay time and run time
		/// triple, in output order 1 to 6. Two reserved 4-character blocks follow.
		/// </summary>
		public void TransferParameter3()
		{
			StringBuilder stringBuilder = new StringBuilder();
			SystemParameter3 systemParameter = new SystemParameter3();
			this.LoadSystemParameter3File(ref systemParameter);
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut1Mode.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut1DelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut1RunTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut2Mode.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut2DelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut2RunTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut3Mode.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut3DelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut3RunTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut4Mode.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut4DelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut4RunTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut5Mode.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut5DelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut5RunTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut6Mode.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut6DelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.ExternalOut6RunTime.ToString()));
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite3, stringBuilder.ToString());
		}

		/// <summary>
		/// This sends block 4. The file values are passed to the helper directly, without ToString,
		/// unlike the other blocks. The field order here is Time, Range, Variate, Mode for
		/// auto-zero 1 but Mode, Time, Range, Variate for auto-zero 2. Both orders are as sent and
		/// must not be made uniform unless the board side changes too.
		/// </summary>
		public void TransferParameter4()
		{
			StringBuilder stringBuilder = new StringBuilder();
			SystemParameter4 systemParameter = new SystemParameter4();
			this.LoadSystemParameter4File(ref systemParameter);
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.LCDAutoZero1Time));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.LCDAutoZero1Range));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.LCDAutoZero1Variate));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.LCDAutoZero1Mode));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.LCDAutoZero2Mode));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.LCDAutoZero2Time));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.LCDAutoZero2Range));
			stringBuilder.Append(Helper.StringZeroFillDigits4(systemParameter.LCDAutoZero2Variate));
			// Six reserved 4-character blocks complete the frame.
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite4, stringBuilder.ToString());
		}

		/// <summary>
		/// This sends the five random-mode groups in one frame. Each group is a 4-character product
		/// label, a 4-character on/off flag, and under, over and tare ranges of 7 characters each.
		/// Each group is 29 characters, so the frame is 145 characters.
		/// </summary>
		public void TransferRandomMode()
		{
			ProductItem productItem = new ProductItem();
			StringBuilder stringBuilder = new StringBuilder();
			// CollectionProductItem is zero-based. Index 995 is product 996, which is why the
			// label written is "0996". Indexes 996 to 999 map to labels "0997" to "1000" in the
			// same way. The collection must therefore hold at least 1000 items.
			productItem = this.CollectionProductItem[995];
			stringBuilder.Append("0996");
			// Convert.ToInt32 on a bool gives 1 for true and 0 for false. The flag field therefore
			// carries 1 or 0 in a 4-character slot.
			stringBuilder.Append(Helper.StringZeroFillDigits4(global::System.Convert.ToInt32(this.SystemConfig2.IsGroup1UsingRandomMode).ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.UnderRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.OverRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.TareRange));
			productItem = this.CollectionProductItem[996];
			stringBuilder.Append("0997");
			stringBuilder.Append(Helper.StringZeroFillDigits4(global::System.Convert.ToInt32(this.SystemConfig2.IsGroup2UsingRandomMode).ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.UnderRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.OverRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.TareRange));
			productItem = this.CollectionProductItem[997];
			stringBuilder.Append("0998");
			stringBuilder.Append(Helper.StringZeroFillDigits4(global::System.Convert.ToInt32(this.SystemConfig2.IsGroup3UsingRandomMode).ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.UnderRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.OverRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.TareRange));
			productItem = this.CollectionProductItem[998];
			stringBuilder.Append("0999");
			stringBuilder.Append(Helper.StringZeroFillDigits4(global::System.Convert.ToInt32(this.SystemConfig2.IsGroup4UsingRandomMode).ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.UnderRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.OverRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.TareRange));
			productItem = this.CollectionProductItem[999];
			stringBuilder.Append("1000");
			stringBuilder.Append(Helper.StringZeroFillDigits4(global::System.Convert.ToInt32(this.SystemConfig2.IsGroup5UsingRandomMode).ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.UnderRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.OverRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.TareRange));
			this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.RandomModeWrite, stringBuilder.ToString());
		}

		/// <summary>
		/// productNumber is 1-based, and item productNumber - 1 is read from both the product and
		/// judgment collections. Passing 0 or a number past the end of either collection throws
		/// before anything is sent.
		/// </summary>
		public void TransferProductParameter(int productNumber)
		{
			StringBuilder stringBuilder = new StringBuilder();
			ProductItem productItem = new ProductItem();
			JudgmentSetItem judgmentSetItem = new JudgmentSetItem();
			productItem = this.CollectionProductItem[productNumber - 1];
			judgmentSetItem = this.CollectionJudgmentItem[productNumber - 1];
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.UnderRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.PassRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.OverRange));
			stringBuilder.Append(Helper.StringZeroFillDigits7(productItem.TareRange));
			// MovingAverage is sent in a 7-character field, although the judgment values after it
			// use 4-character fields.
			stringBuilder.Append(Helper.StringZeroFillDigits7(judgmentSetItem.MovingAverage.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.Filter.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.JudgmentDelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.DoubleDelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.JudgmentCount.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.AscendDelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.DescendDelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.FeedSpeed1.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.FeedSpeed2.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.FeedSpeed3.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.ProductLength.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.AutoJudgment1.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.AutoJudgment2.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.AutoJudgment3.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.Sorter1Mode.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.Sorter1DelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.Sorter1RunTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.Sorter2Mode.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.Sorter2DelayTime.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits4(judgmentSetItem.Sorter2RunTime.ToString()));
			// EquipmentID and DecimalPlaces come from the system configuration, not the product,
			// so every product frame carries the current machine-wide values.
			stringBuilder.Append(Helper.StringZeroFillDigits4(this.SystemConfig1.EquipmentID.ToString()));
			stringBuilder.Append("0000000");
			stringBuilder.Append("0000000");
			stringBuilder.Append("0000");
			stringBuilder.Append("0000");
			stringBuilder.Append(Helper.StringZeroFillDigits4(this.SystemConfig1.DecimalPlaces.ToString()));
			// The product number goes last in the frame, after the reserved blocks.
			stringBuilder.Append(Helper.StringZeroFillDigits4(productNumber.ToString()));
			// The main board is written before any serial option device is notified. Each port
			// below is checked on its own, so several ports can receive the notice.
			this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWriteAll, stringBuilder.ToString());
			string text = "";
			// This builds a two-character product code for the option device. Above 100 only the
			// last two digits are kept: product 123 gives "23" and product 205 gives "05". At 100
			// or below, "{0:00}" is used instead: 7 gives "07", 45 gives "45", and 100 gives "100"
			// because the test is strictly greater than.
			bool flag = productNumber > 100;
			if (flag)
			{
				text = productNumber.ToString().Substring(productNumber.ToString().Length - 2, 2);
			}
			else
			{
				text = string.Format("{0:00}", productNumber);
			}
			// Mode 14 sends "200" followed by the code, built through Transfer_14_OPT1. Product 7
			// sends "20007".
			bool flag2 = this.SystemConfig1.SerialCOM1Mode == 14;
			if (flag2)
			{
				this.TransferSerialCOM1(this.Transfer_14_OPT1("200" + text));
			}
			bool flag3 = this.SystemConfig1.SerialCOM3Mode == 14;
			if (flag3)
			{
				this.TransferSerialCOM3(this.Transfer_14_OPT1("200" + text));
			}
			bool flag4 = this.SystemConfig1.SerialCOM4Mode == 14;
			if (flag4)
			{
				this.TransferSerialCOM4(this.Transfer_14_OPT1("200" + text));
			}
			// Mode 15 sends the frame from ResponseFrameOPT2 instead. The product number is not
			// passed in. The 14 and 15 checks are separate, but one port holds only one mode, so
			// at most one of the two fires per port.
			bool flag5 = this.SystemConfig1.SerialCOM1Mode == 15;
			if (flag5)
			{
				this.TransferSerialCOM1(this.ResponseFrameOPT2());
			}
			bool flag6 = this.SystemConfig1.SerialCOM3Mode == 15;
			if (flag6)
			{
				this.TransferSerialCOM3(this.ResponseFrameOPT2());
			}
			bool flag7 = this.SystemConfig1.SerialCOM4Mode == 15;
			if (flag7)
			{
				this.TransferSerialCOM4(this.ResponseFrameOPT2());
			}
		}

		/// <summary>
		/// This sends the stored counters of one product to the main board. productNumber is
		/// 1-based, as in TransferProductParameter. The frame is the 4-character product number,
		/// then the ExNG, Over, Pass and Under counts at 7 characters each, then reserved blocks.
		/// </summary>
		public void TransferCountData(int productNumber)
		{
			StringBuilder stringBuilder = new StringBuilder();
			WeightData weightData = new WeightData();
			weightData = this.CollectionWeightData[productNumber - 1];
			stringBuilder.Append(Helper.StringZeroFillDigits4(productNumber.ToString()));
			// A count longer than 7 digits cannot fit its field. The frame's layout then depends
			// on what the helper does with too-long input.
			stringBuilder.Append(Helper.StringZeroFillDigits7(weightData.ExNGCount.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(weightData.OverCount.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(weightData.PassCount.ToString()));
			stringBuilder.Append(Helper.StringZeroFillDigits7(weightData.UnderCount.ToString()));
			stringBuilder.Append("0000");
			stringBuilder.Append("0000000");
			stringBuilder.Append("0000000");
			stringBuilder.Append("0000000");
			stringBuilder.Append("0000000");
			this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ParameterCount, stringBuilder.ToString());
		}

		/// <summary>
		/// This runs only while the file is already open; it writes defaults at offset 0 and does
		/// not close the file. It also calls Initialization on CurrentSystemParameter1, so the
		/// in-memory current parameters are reset to defaults as a side effect.
		/// </summary>
		private void CreateSystemParameter1File()
		{
			this.CurrentSystemParameter1.Initialization();
			StructSystemParameter1 structSystemParameter;
			structSystemParameter.BuzzerOnTime = this.CurrentSystemParameter1.BuzzerOnTime;
			structSystemParameter.RelayOnTime = this.CurrentSystemParameter1.RelayOnTime;
			structSystemParameter.Chattering = this.CurrentSystemParameter1.Chattering;
			structSystemParameter.SorterDoubleEntry = this.CurrentSystemParameter1.SorterDoubleEntry;
			structSystemParameter.SorterExternalNgInput = this.CurrentSystemParameter1.SorterExternalNgInput;
			structSystemParameter.SorterEtcNgInput = this.CurrentSystemParameter1.SorterEtcNg;
			structSystemParameter.StopWeighing = this.CurrentSystemParameter1.StopWeighing;
			structSystemParameter.InitialDrive = this.CurrentSystemParameter1.InitialDrive;
			structSystemParameter.OptionBoard = this.CurrentSystemParameter1.OptionBoard;
			structSystemParameter.PI2 = this.CurrentSystemParameter1.PI2;
			structSystemParameter.PI3 = this.CurrentSystemParameter1.PI3;
			structSystemParameter.PI4 = this.CurrentSystemParameter1.PI4;
			structSystemParameter.PI5 = this.CurrentSystemParameter1.PI5;
			structSystemParameter.PI6 = this.CurrentSystemParameter1.PI6;
			structSystemParameter.PI7 = this.CurrentSystemParameter1.PI7;
			structSystemParameter.PI8 = this.CurrentSystemParameter1.PI8;
			structSystemParameter.EquipmentType = this.CurrentSystemParameter1.EquipmentType;
			// The Dummy fields are always written as "0" so that the stored record keeps a fixed
			// layout.
			structSystemParameter.Dummy1 = "0";
			structSystemParameter.Dummy2 = "0";
			structSystemParameter.Dummy3 = "0";
			this.smartFileIO.WriteStructure(structSystemParameter, 0);
		}

		/// <summary>
		/// When the file is missing, defaults are written first and then overwritten at the same
		/// offset 0 by the item's values. The saved result is the same either way. The file is
		/// closed here, unlike in the Create method.
		/// </summary>
		public void SaveSystemParameter1File(SystemParameter1 item)
		{
			string text = "";
			bool flag = false;
			text = this.PathSDCardSystemFile1Folder + "SystemParameter1.cfg";
			this.smartFileIO.FilePathName = text;
			FileInfo fileInfo = new FileInfo(text);
			flag = fileInfo.Exists;
			if (flag)
			{
				this.smartFileIO.Open(this.BufferSmartUart);
			}
			else
			{
				this.smartFileIO.Open(this.BufferSmartUart);
				this.CreateSystemParameter1File();
			}
			StructSystemParameter1 structSystemParameter;
			structSystemParameter.BuzzerOnTime = item.BuzzerOnTime;
			structSystemParameter.RelayOnTime = item.RelayOnTime;
			structSystemParameter.SorterDoubleEntry = item.SorterDoubleEntry;
			structSystemParameter.Chattering = item.Chattering;
			structSystemParameter.SorterExternalNgInput = item.SorterExternalNgInput;
			// The property is named SorterEtcNg in SystemParameter1 but SorterEtcNgInput in the
			// stored structure. Keep this pairing in both Save and Load.
			structSystemParameter.SorterEtcNgInput = item.SorterEtcNg;
			structSystemParameter.StopWeighing = item.StopWeighing;
			structSystemParameter.OptionBoard = item.OptionBoard;
			structSystemParameter.InitialDrive = item.InitialDrive;
			structSystemParameter.PI2 = item.PI2;
			structSystemParameter.PI3 = item.PI3;
			structSystemParameter.PI4 = item.PI4;
			structSystemParameter.PI5 = item.PI5;
			structSystemParameter.PI6 = item.PI6;
			structSystemParameter.PI7 = item.PI7;
			structSystemParameter.PI8 = item.PI8;
			structSystemParameter.EquipmentType = item.EquipmentType;
			structSystemParameter.Dummy1 = "0";
			structSystemParameter.Dummy2 = "0";
			structSystemParameter.Dummy3 = "0";
			this.smartFileIO.WriteStructure(structSystemParameter, 0);
			this.smartFileIO.Close();
		}

		/// <summary>
		/// This fills the caller's SystemParameter1 from the file and creates the file with
		/// defaults if it is missing. If the read fails, pItem keeps whatever values were already
		/// assigned.
		/// </summary>
		public void LoadSystemParameter1File(ref SystemParameter1 pItem)
		{
			string text = "";
			bool flag = false;
			text = this.PathSDCardSystemFile1Folder + "SystemParameter1.cfg";
			this.smartFileIO.FilePathName = text;
			FileInfo fileInfo = new FileInfo(text);
			flag = fileInfo.Exists;
			if (flag)
			{
				this.smartFileIO.Open(this.BufferSmartUart);
			}
			else
			{
				this.smartFileIO.Open(this.BufferSmartUart);
				this.CreateSystemParameter1File();
			}
			try
			{
				StructSystemParameter1 structSystemParameter = (StructSystemParameter1)this.smartFileIO.ReadStructure(0, typeof(StructSystemParameter1));
				pItem.BuzzerOnTime = structSystemParameter.BuzzerOnTime;
				pItem.RelayOnTime = structSystemParameter.RelayOnTime;
				pItem.Chattering = structSystemParameter.Chattering;
				pItem.SorterDoubleEntry = structSystemParameter.SorterDoubleEntry;
				pItem.SorterExternalNgInput = structSystemParameter.SorterExternalNgInput;
				pItem.SorterEtcNg = structSystemParameter.SorterEtcNgInput;
				pItem.StopWeighing = structSystemParameter.StopWeighing;
				pItem.InitialDrive = structSystemParameter.InitialDrive;
				pItem.OptionBoard = structSystemParameter.OptionBoard;
				// An empty EquipmentType in the file is read as "0". TransferParameter1 then sends
				// "0" through the fill helper, not an empty field.
				bool flag2 = structSystemParameter.EquipmentType == "";
				if (flag2)
				{
					structSystemParameter.EquipmentType = "0";
				}
				pItem.EquipmentType = structSystemParameter.EquipmentType;
				pItem.PI2 = structSystemParameter.PI2;
				pItem.PI3 = structSystemParameter.PI3;
				pItem.PI4 = structSystemParameter.PI4;
				pItem.PI5 = structSystemParameter.PI5;
				pItem.PI6 = structSystemParameter.PI6;
				pItem.PI7 = structSystemParameter.PI7;
				pItem.PI8 = structSystemParameter.PI8;
			}
			catch
			{
				DialogFormMessage dialogFormMessage = new DialogFormMessage(17, this.SystemConfig1.Language);
				dialogFormMessage.ShowDialog();
				this.smartFileIO.Close();
			}
			this.smartFileIO.Close();
		}

		/// <summary>
		/// This follows the same pattern as CreateSystemParameter1File. It needs an open file,
		/// resets CurrentSystemParameter2 to defaults, and writes seven "0" dummies at offset 0
		/// without closing the file.
		/// </summary>
		private void CreateSystemParameter2File()
		{
			this.CurrentSystemParameter2.Initialization();
			StructSystemParameter2 structSystemParameter;
			structSystemParameter.OPT1SamplingCount = this.CurrentSystemParameter2.OPT1SamplingCount;
			structSystemParameter.OPT1DelayCount = this.CurrentSystemParameter2.OPT1DelayCount;
			structSystemParameter.OPT1PulseWidth = this.CurrentSystemParameter2.OPT1PulseWidth;
			structSystemParameter.OPT1IsWeightSetting = this.CurrentSystemParameter2.OPT1IsWeightSetting;
			structSystemParameter.OPT1OverRange = this.CurrentSystemParameter2.OPT1OverRange;
			structSystemParameter.OPT1UnderRange = this.CurrentSystemParameter2.OPT1UnderRange;
			structSystemParameter.OPT1Port = this.CurrentSystemParameter2.OPT1Port;
			structSystemParameter.OPT2Port = this.CurrentSystemParameter2.OPT2Port;
			structSystemParameter.OPT2DelayTime1 = this.CurrentSystemParameter2.OPT2DelayTime1;
			structSystemParameter.OPT2DelayTime2 = this.CurrentSystemParameter2.OPT2DelayTime2;
			structSystemParameter.Dummy1 = "0";
			structSystemParameter.Dummy2 = "0";
			structSystemParameter.Dummy3 = "0";
			structSystemParameter.Dummy4 = "0";
			structSystemParameter.Dummy5 = "0";
			structSystemParameter.Dummy6 = "0";
			structSystemParameter.Dummy7 = "0";
			this.smartFileIO.WriteStructure(structSystemParameter, 0);
		}

		/// <summary>
		/// The file is opened, or created with defaults if missing, then overwritten at offset 0
		/// with the item's values and closed.
		/// </summary>
		public void SaveSystemParameter2File(SystemParameter2 item)
		{
			string text = "";
			bool flag = false;
			text = this.PathSDCardSystemFile1Folder + "SystemParameter2.cfg";
			this.smartFileIO.FilePathName = text;
			FileInfo fileInfo = new FileInfo(text);
			flag = fileInfo.Exists;
			if (flag)
			{
				this.smartFileIO.Open(this.BufferSmartUart);
			}
			else
			{
				this.smartFileIO.Open(this.BufferSmartUart);
				this.CreateSystemParameter2File();
			}
			StructSystemParameter2 structSystemParameter;
			structSystemParameter.OPT1SamplingCount = item.OPT1SamplingCount;
			structSystemParameter.OPT1DelayCount = item.OPT1DelayCount;
			structSystemParameter.OPT1PulseWidth = item.OPT1PulseWidth;
			structSystemParameter.OPT1IsWeightSetting = item.OPT1IsWeightSetting;
			structSystemParameter.OPT1OverRange = item.OPT1OverRange;
			structSystemParameter.OPT1UnderRange = item.OPT1UnderRange;
			structSystemParameter.OPT1Port = item.OPT1Port;
			structSystemParameter.OPT2Port = item.OPT2Port;
			structSystemParameter.OPT2DelayTime1 = item.OPT2DelayTime1;
			structSystemParameter.OPT2DelayTime2 = item.OPT2DelayTime2;
			structSystemParameter.Dummy1 = "0";
			structSystemParameter.Dummy2 = "0";
			structSystemParameter.Dummy3 = "0";
			structSystemParameter.Dummy4 = "0";
			structSystemParameter.Dummy5 = "0";
			structSystemParameter.Dummy6 = "0";
			structSystemParameter.Dummy7 = "0";
			this.smartFileIO.WriteStructure(structSystemParameter, 0);
			this.smartFileIO.Close();
		}

		/// <summary>
		/// On a read failure, message 17 is shown and pItem keeps its prior values.
		/// </summary>
		public void LoadSystemParameter2File(ref SystemParameter2 pItem)
		{
			string text = "";
			bool flag = false;
			text = this.PathSDCardSystemFile1Folder + "SystemParameter2.cfg";
			this.smartFileIO.FilePathName = text;
			FileInfo fileInfo = new FileInfo(text);
			flag = fileInfo.Exists;
			if (flag)
			{
				this.smartFileIO.Open(this.BufferSmartUart);
			}
			else
			{
				this.smartFileIO.Open(this.BufferSmartUart);
				this.CreateSystemParameter2File();
			}
			try
			{
				StructSystemParameter2 structSystemParameter = (StructSystemParameter2)this.smartFileIO.ReadStructure(0, typeof(StructSystemParameter2));
				pItem.OPT1SamplingCount = structSystemParameter.OPT1SamplingCount;
				pItem.OPT1DelayCount = structSystemParameter.OPT1DelayCount;
				pItem.OPT1PulseWidth = structSystemParameter.OPT1PulseWidth;
				pItem.OPT1IsWeightSetting = structSystemParameter.OPT1IsWeightSetting;
				pItem.OPT1OverRange = structSystemParameter.OPT1OverRange;
				pItem.OPT1UnderRange = structSystemParameter.OPT1UnderRange;
				pItem.OPT1Port = structSystemParameter.OPT1Port;
				pItem.OPT2Port = structSystemParameter.OPT2Port;
				pItem.OPT2DelayTime1 = structSystemParameter.OPT2DelayTime1;
				pItem.OPT2DelayTime2 = structSystemParameter.OPT2DelayTime2;
			}
			catch
			{
				DialogFormMessage dialogFormMessage = new DialogFormMessage(17, this.SystemConfig1.Language);
				dialogFormMessage.ShowDialog();
				this.smartFileIO.Close();
			}
			this.smartFileIO.Close();
		}

		/// <summary>
		/// This needs the file already open. It resets CurrentSystemParameter3 and writes the six
		/// output triples plus two "0" dummies at offset 0, and it does not close the file.
		/// </summary>
		private void CreateSystemParameter3File()
		{
			this.CurrentSystemParameter3.Initialization();
			StructSystemParameter3 structSystemParameter;
			structSystemParameter.ExternalOut1Mode = this.CurrentSystemParameter3.ExternalOut1Mode;
			structSystemParameter.ExternalOut1DelayTime = this.CurrentSystemParameter3.ExternalOut1DelayTime;
			structSystemParameter.ExternalOut1RunTime = this.CurrentSystemParameter3.ExternalOut1RunTime;
			structSystemParameter.ExternalOut2Mode = this.CurrentSystemParameter3.ExternalOut2Mode;
			structSystemParameter.ExternalOut2DelayTime = this.CurrentSystemParameter3.ExternalOut2DelayTime;
			structSystemParameter.ExternalOut2RunTime = this.CurrentSystemParameter3.ExternalOut2RunTime;
			structSystemParameter.ExternalOut3Mode = this.CurrentSystemParameter3.ExternalOut3Mode;
			structSystemParameter.ExternalOut3DelayTime = this.CurrentSystemParameter3.ExternalOut3DelayTime;
			structSystemParameter.ExternalOut3RunTime = this.CurrentSystemParameter3.ExternalOut3RunTime;
			structSystemParameter.ExternalOut4Mode = this.CurrentSystemParameter3.ExternalOut4Mode;
			structSystemParameter.ExternalOut4DelayTime = this.CurrentSystemParameter3.ExternalOut4DelayTime;
			structSystemParameter.ExternalOut4RunTime = this.CurrentSystemParameter3.ExternalOut4RunTime;
			structSystemParameter.ExternalOut5Mode = this.CurrentSystemParameter3.ExternalOut5Mode;
			structSystemParameter.ExternalOut5DelayTime = this.CurrentSystemParameter3.ExternalOut5DelayTime;
			structSystemParameter.ExternalOut5RunTime = this.CurrentSystemParameter3.ExternalOut5RunTime;
			structSystemParameter.ExternalOut6Mode = this.CurrentSystemParameter3.ExternalOut6Mode;
			structSystemParameter.ExternalOut6DelayTime = this.CurrentSystemParameter3.ExternalOut6DelayTime;
			structSystemParameter.ExternalOut6RunTime = this.CurrentSystemParameter3.ExternalOut6RunTime;
			structSystemParameter.Dummy1 = "0";
			structSystemParameter.Dummy2 = "0";
			this.smartFileIO.WriteStructure(structSystemParameter, 0);
		}
	}
}
