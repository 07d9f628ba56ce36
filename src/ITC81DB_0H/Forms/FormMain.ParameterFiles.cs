/*
 * Device settings are stored as fixed-layout structures at offset 0 of .cfg files in the SD card
 * system folder, and every read and write goes through the one shared smartFileIO object. Each
 * Load or Save method sets smartFileIO.FilePathName, checks whether the file exists, and opens it
 * with BufferSmartUart. When the file is missing, the matching Create method writes a first record
 * built from the current parameter object after its Initialization call. Load methods copy the
 * stored fields into memory and show message dialog 17 if reading fails, while Save methods
 * overwrite the record with the caller's values. Because each call reassigns the shared path and
 * then opens and closes the file, one call must finish before another starts.
 */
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
		/// <summary>
		/// Fills SystemConfig2 from the record stored in system2.cfg, creating that file first when
		/// it does not exist.
		/// </summary>
		public void LoadSystemConfigurationFile2()
		{
			string FilePathName = "";
			// Existence is checked before Open because both branches open the file the same way;
			// only the result of this check decides whether CreateSystemConfigurationFile2 runs
			// and writes a first record.
			bool blnExists = false;
			FilePathName = this.PathSDCardSystemFile1Folder + "system2.cfg";
			this.smartFileIO.FilePathName = FilePathName;
			FileInfo fileInfo = new FileInfo(FilePathName);
			blnExists = fileInfo.Exists;
			if (blnExists)
			{
				this.smartFileIO.Open(this.BufferSmartUart);
			}
			else
			{
				// The file is opened before CreateSystemConfigurationFile2 runs, so that call
				// writes into the already-opened smartFileIO. The record is then read back below
				// as if it had always been there.
				this.smartFileIO.Open(this.BufferSmartUart);
				this.CreateSystemConfigurationFile2();
			}
			try
			{
				// The record sits at offset 0 and is read as StructSystemConfigurationItem2. If
				// the read or the cast throws, no field below has been copied yet, so
				// SystemConfig2 keeps all of its earlier values.
				StructSystemConfigurationItem2 structSystemConfigurationItem2 = (StructSystemConfigurationItem2)this.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem2));
				// The stored struct names these fields Alarm1 and Alarm2, while SystemConfig2
				// names them CountingOutput1 and CountingOutput2. The mapping is by position in
				// these assignments, so renaming one side must keep the pairs lined up.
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
				// The Markoprint and Draviria settings are kept separately for COM1, COM3, COM4
				// and Ethernet. Each value is copied one to one, with no range check on what the
				// file holds.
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
				this.SystemConfig2.MarkoprintLineNumberEthernet = structSystemConfigurationItem2.MarkoprintLineNumberEthernet;
				this.SystemConfig2.DraviriaRoomNumberEthernet = structSystemConfigurationItem2.DraviriaRoomNumberEthernet;
				this.SystemConfig2.MarkoprintDateSettingEthernet = structSystemConfigurationItem2.MarkoprintDateSettingEthernet;
				this.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet = structSystemConfigurationItem2.IsMarkoprintTodaytDatePrintEthernet;
				this.SystemConfig2.IsMarkoprintDatePrintEthernet = structSystemConfigurationItem2.IsMarkoprintDatePrintEthernet;
				// Five per-group random-mode flags come next. Adding a group means adding a field
				// to the stored struct as well as another line here.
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
				string ethernetAddress = structSystemConfigurationItem2.EthernetAddress;
				if (ethernetAddress == "")
				{
					ethernetAddress = this.SystemConfig2.EthernetAddress;
				}
				this.SystemConfig2.EthernetAddress = ethernetAddress;
			}
			catch
			{
				// Dialog 17 is shown in the language taken from SystemConfig1, so SystemConfig1
				// should already be loaded before this method runs.
				DialogFormMessage dialogFormMessage = new DialogFormMessage(17, this.SystemConfig1.Language);
				dialogFormMessage.ShowDialog();
				this.smartFileIO.Close();
			}
			this.smartFileIO.Close();
		}


		/// <summary>
		/// Writes the first record of SystemParameter1.cfg from CurrentSystemParameter1 after
		/// calling its Initialization. It expects smartFileIO to be open already and leaves it
		/// open, because its callers do the closing.
		/// </summary>
		private void CreateSystemParameter1File()
		{
			// Initialization runs on the shared CurrentSystemParameter1 object, not on a copy.
			// Creating the file therefore also replaces whatever values that object held in
			// memory.
			this.CurrentSystemParameter1.Initialization();
			// The struct is a local that is never newed, so C# definite assignment requires every
			// field to be set before WriteStructure. Adding a field to StructSystemParameter1
			// means adding a line here, or this will not compile.
			StructSystemParameter1 structSystemParameter;
			structSystemParameter.BuzzerOnTime = this.CurrentSystemParameter1.BuzzerOnTime;
			structSystemParameter.RelayOnTime = this.CurrentSystemParameter1.RelayOnTime;
			structSystemParameter.Chattering = this.CurrentSystemParameter1.Chattering;
			structSystemParameter.SorterDoubleEntry = this.CurrentSystemParameter1.SorterDoubleEntry;
			structSystemParameter.SorterExternalNgInput = this.CurrentSystemParameter1.SorterExternalNgInput;
			// The in-memory property SorterEtcNg is stored under the struct field
			// SorterEtcNgInput. Load maps it back in the reverse direction.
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
			// The filler fields are always written as "0", so unused slots hold a fixed value in
			// every record this code writes.
			structSystemParameter.Dummy1 = "0";
			structSystemParameter.Dummy2 = "0";
			structSystemParameter.Dummy3 = "0";
			// Offset 0 means each write replaces the single record in the file instead of adding a
			// new one.
			this.smartFileIO.WriteStructure(structSystemParameter, 0);
		}

		/// <summary>
		/// Stores the caller's SystemParameter1 values in SystemParameter1.cfg, replacing any
		/// record already there.
		/// </summary>
		public void SaveSystemParameter1File(SystemParameter1 item)
		{
			string FilePathName = "";
			bool blnExists = false;
			FilePathName = this.PathSDCardSystemFile1Folder + "SystemParameter1.cfg";
			this.smartFileIO.FilePathName = FilePathName;
			FileInfo fileInfo = new FileInfo(FilePathName);
			blnExists = fileInfo.Exists;
			if (blnExists)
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
			// Close is reached only on success. An exception from Open or WriteStructure leaves
			// this method without reaching it.
			this.smartFileIO.Close();
		}

		/// <summary>
		/// Copies the stored SystemParameter1.cfg record into pItem, creating the file with its
		/// first record when it is missing. pItem is passed by ref so the caller's variable
		/// receives the values.
		/// </summary>
		public void LoadSystemParameter1File(ref SystemParameter1 pItem)
		{
			string FilePathName = "";
			bool blnExists = false;
			FilePathName = this.PathSDCardSystemFile1Folder + "SystemParameter1.cfg";
			this.smartFileIO.FilePathName = FilePathName;
			FileInfo fileInfo = new FileInfo(FilePathName);
			blnExists = fileInfo.Exists;
			if (blnExists)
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
				// As with system2.cfg, a failure here happens before any copy, so pItem stays as
				// the caller passed it and dialog 17 is shown.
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
				// An empty EquipmentType is normalized to "0" before it reaches pItem. A blank
				// value from the file therefore reads back as "0", the same as the value the
				// filler fields are given.
				if (structSystemParameter.EquipmentType == "")
				{
					structSystemParameter.EquipmentType = "0";
				}
				// Only the local struct copy is changed by the normalization above; the file
				// itself still holds the empty string until the next Save writes "0".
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
		/// Writes the first record of SystemParameter2.cfg from CurrentSystemParameter2 after
		/// calling its Initialization. Like the other Create methods, it needs smartFileIO already
		/// open and leaves the closing to its caller.
		/// </summary>
		private void CreateSystemParameter2File()
		{
			this.CurrentSystemParameter2.Initialization();
			// All ten OPT1 and OPT2 fields and all seven filler fields must be assigned before the
			// write, because the struct is used without being constructed.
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
			// Seven filler fields are written as "0" here, compared with three in
			// StructSystemParameter1. The count follows the struct definition, so changing one
			// requires changing the other.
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
		/// Stores the caller's SystemParameter2 values in SystemParameter2.cfg, using the same
		/// open, create-if-missing and overwrite-at-0 steps as the SystemParameter1 save.
		/// </summary>
		public void SaveSystemParameter2File(SystemParameter2 item)
		{
			string FilePathName = "";
			bool blnExists = false;
			FilePathName = this.PathSDCardSystemFile1Folder + "SystemParameter2.cfg";
			this.smartFileIO.FilePathName = FilePathName;
			FileInfo fileInfo = new FileInfo(FilePathName);
			blnExists = fileInfo.Exists;
			if (blnExists)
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
		/// Copies the SystemParameter2.cfg record into pItem and creates the file first when it
		/// does not exist. Unlike the SystemParameter1 load, no field is normalized, so stored
		/// values pass through unchanged.
		/// </summary>
		public void LoadSystemParameter2File(ref SystemParameter2 pItem)
		{
			string FilePathName = "";
			bool blnExists = false;
			FilePathName = this.PathSDCardSystemFile1Folder + "SystemParameter2.cfg";
			this.smartFileIO.FilePathName = FilePathName;
			FileInfo fileInfo = new FileInfo(FilePathName);
			blnExists = fileInfo.Exists;
			if (blnExists)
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
				// Reading at offset 0 with typeof(StructSystemParameter2) depends on the file
				// layout matching the current struct. A mismatch is handled only by the catch
				// block with dialog 17.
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
		/// Writes the first record of SystemParameter3.cfg from CurrentSystemParameter3 after its
		/// Initialization. It expects an open smartFileIO and does not close it.
		/// </summary>
		private void CreateSystemParameter3File()
		{
			this.CurrentSystemParameter3.Initialization();
			StructSystemParameter3 structSystemParameter;
			// Six external outputs each store a mode, a delay time and a run time, giving eighteen
			// fields. They are set in output order, but the write uses the struct's field layout,
			// not the order of these lines.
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
			// Two filler fields written as "0" complete the structure. Every field must be
			// assigned here for the unconstructed local to be written.
			structSystemParameter.Dummy1 = "0";
			structSystemParameter.Dummy2 = "0";
			this.smartFileIO.WriteStructure(structSystemParameter, 0);
		}
	}
}
