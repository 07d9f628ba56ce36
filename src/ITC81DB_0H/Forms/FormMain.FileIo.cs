/*
 * Stores two settings records on the SD card and reads them back: the system configuration 2
 * record in system2.cfg and the system parameter 1 record in SystemParameter1.cfg, both under
 * PathSDCardSystemFile1Folder. Every save and load uses the shared smartFileIO object in the same
 * order: set FilePathName, test whether the file exists, Open with BufferSmartUart, run the
 * matching Create method if the file was missing, then write or read one structure at index 0 and
 * Close. Each method opens and closes smartFileIO within a single call. Loads copy the structure
 * field by field into SystemConfig2 or the caller's SystemParameter1, and show message 17 when the
 * read or copy throws.
 */
using System.IO;
using System.Windows.Forms;

using SmartX;

using ITC81DB_0H.Controls;
using ITC81DB_0H.Forms;
using ITC81DB_0H.DialogForms;

namespace ITC81DB_0H.Forms
{
	public partial class FormMain : Form
	{
		#region System Config
		#region Save
		/// <summary>
		/// 시스템 콩피귈 파일 2의 정보를 저장할 때 사용한다.
		/// </summary>
		/// <param name="item">The item.</param>
		public void SaveSystemConfigurationFile2(SystemConfigurationItem2 item)
		{
			string pathFileName = "";
			bool isExist = false;
			
			// The path is built from PathSDCardSystemFile1Folder plus a fixed name, so the folder
			// value must end with a separator for the file to land inside it.
			pathFileName = PathSDCardSystemFile1Folder + "system2.cfg";
			smartFileIO.FilePathName = pathFileName;
			// The existence test runs before Open, so it reports whether the file was there before
			// this call opened it.
			FileInfo fileInfo = new FileInfo(pathFileName);
			isExist = fileInfo.Exists;
			
			if (isExist) {
				smartFileIO.Open(BufferSmartUart);
			} else {
				// Open comes first in both branches so that CreateSystemConfigurationFile2 runs
				// against the already opened file at this path.
				smartFileIO.Open(BufferSmartUart);
				CreateSystemConfigurationFile2();
			}

			// A struct local that C# requires to be fully assigned before it can be passed to
			// WriteStructure; any field added to StructSystemConfigurationItem2 needs an
			// assignment in this method or the code will not compile.
			StructSystemConfigurationItem2 structSystemConfig2;
			
			// The struct's Alarm1 and Alarm2 fields carry the item's CountingOutput1 and
			// CountingOutput2 settings; the load method maps them back the same way, so a rename
			// on one side must be mirrored on the other.
			structSystemConfig2.Alarm1Mode = item.CountingOutput1Mode;
			structSystemConfig2.Alarm1Number = item.CountingOutput1Number;
			structSystemConfig2.IsAlarm1Continuous = item.IsCountingOutput1Continuous;
			structSystemConfig2.IsAlarm1ConveyorStop = item.IsCountingOutput1ConveyorStop;
			structSystemConfig2.IsAlarm1BuzzerOn = item.IsCountingOutput1BuzzerOn;
			structSystemConfig2.IsAlarm1ExternalOutput = item.IsCountingOutput1ExternalOutput;
			
			structSystemConfig2.Alarm2Mode = item.CountingOutput2Mode;
			structSystemConfig2.Alarm2Number = item.CountingOutput2Number;
			structSystemConfig2.IsAlarm2Continuous = item.IsCountingOutput2Continuous;
			structSystemConfig2.IsAlarm2ConveyorStop = item.IsCountingOutput2ConveyorStop;
			structSystemConfig2.IsAlarm2BuzzerOn = item.IsCountingOutput2BuzzerOn;
			structSystemConfig2.IsAlarm2ExternalOutput = item.IsCountingOutput2ExternalOutput;
			
			// Reserved slots are written as false, 0 and "0" on every save, so they always hold
			// the same filler; the load method never copies them back.
			structSystemConfig2.DummyBool1 = false;
			
			structSystemConfig2.IsCommunicationOption = item.IsCommunicationOption;
			structSystemConfig2.IsBypassOnce = item.IsBypassOnce;
			structSystemConfig2.IsBypassDirectionPass = item.IsBypassDirectionPass;
			structSystemConfig2.IsDraviriaBlankToNoneCOM4 = item.IsDraviriaBlankToNoneCOM4;
			structSystemConfig2.IsDraviriaBlankToNoneCOM3 = item.IsDraviriaBlankToNoneCOM3;
			structSystemConfig2.IsDraviriaBlankToNoneCOM1 = item.IsDraviriaBlankToNoneCOM1;
			structSystemConfig2.IsMarkoprintTodaytDatePrintEthernet = item.IsMarkoprintTodaytDatePrintEthernet;
			structSystemConfig2.IsMarkoprintDatePrintEthernet = item.IsMarkoprintDatePrintEthernet;
			structSystemConfig2.IsGroup1UsingRandomMode = item.IsGroup1UsingRandomMode;
			structSystemConfig2.IsGroup2UsingRandomMode = item.IsGroup2UsingRandomMode;
			structSystemConfig2.IsGroup3UsingRandomMode = item.IsGroup3UsingRandomMode;
			structSystemConfig2.IsGroup4UsingRandomMode = item.IsGroup4UsingRandomMode;
			structSystemConfig2.IsGroup5UsingRandomMode = item.IsGroup5UsingRandomMode;
			structSystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = item.IsMarkoprintTodaytDatePrintCOM4;
			structSystemConfig2.IsMarkoprintDatePrintCOM4 = item.IsMarkoprintDatePrintCOM4;
			structSystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = item.IsMarkoprintTodaytDatePrintCOM3;
			structSystemConfig2.IsMarkoprintDatePrintCOM3 = item.IsMarkoprintDatePrintCOM3;
			structSystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = item.IsMarkoprintTodaytDatePrintCOM1;
			structSystemConfig2.IsMarkoprintDatePrintCOM1 = item.IsMarkoprintDatePrintCOM1;
			
			structSystemConfig2.DummyInt1 = 0;
			structSystemConfig2.DummyInt2 = 0;
			structSystemConfig2.DummyInt3 = 0;
			structSystemConfig2.DummyInt4 = 0;
			structSystemConfig2.DummyInt5 = 0;
			structSystemConfig2.DummyInt6 = 0;
			structSystemConfig2.DummyInt7 = 0;
			structSystemConfig2.DummyInt8 = 0;
			structSystemConfig2.DummyInt9 = 0;
			structSystemConfig2.DummyInt10 = 0;
			
			structSystemConfig2.ModbusRTUSelectFunction = item.ModbusRTUSelectFunction;
			structSystemConfig2.ModbusRTUSlaveIDCOM1 = item.ModbusRTUSlaveIDCOM1;
			structSystemConfig2.ModbusRTUSlaveIDCOM3 = item.ModbusRTUSlaveIDCOM3;
			structSystemConfig2.ModbusRTUSlaveIDCOM4 = item.ModbusRTUSlaveIDCOM4;
			
			structSystemConfig2.Barcode = item.Barcode;
			structSystemConfig2.EthernetLocalPort = item.EthernetLocalPort;
			structSystemConfig2.SortingPointLength = item.SortingPointLength;
			structSystemConfig2.ConveyorLength = item.ConveyorLength;
			structSystemConfig2.MarkoprintLineNumberEthernet = item.MarkoprintLineNumberEthernet;
			structSystemConfig2.DraviriaRoomNumberEthernet = item.DraviriaRoomNumberEthernet;
			structSystemConfig2.EthernetPort = item.EthernetPort;
			structSystemConfig2.EthernetCommMode = item.EthernetCommMode;
			structSystemConfig2.EthernetOperationMode = item.EthernetOperationMode;
			structSystemConfig2.FileNameExtension = item.FileNameExtension;
			structSystemConfig2.MarkoprintLineNumberCOM4 = item.MarkoprintLineNumberCOM4;
			structSystemConfig2.DraviriaRoomNumberCOM4 = item.DraviriaRoomNumberCOM4;
			structSystemConfig2.MarkoprintLineNumberCOM3 = item.MarkoprintLineNumberCOM3;
			structSystemConfig2.DraviriaRoomNumberCOM3 = item.DraviriaRoomNumberCOM3;
			structSystemConfig2.MarkoprintLineNumberCOM1 = item.MarkoprintLineNumberCOM1;
			structSystemConfig2.DraviriaRoomNumberCOM1 = item.DraviriaRoomNumberCOM1;
			structSystemConfig2.DummyString1 = "0";
			structSystemConfig2.DummyString2 = "0";
			structSystemConfig2.DummyString3 = "0";
			structSystemConfig2.DummyString4 = "0";
			structSystemConfig2.DummyString5 = "0";
			structSystemConfig2.DummyString6 = "0";
			structSystemConfig2.DummyString7 = "0";
			structSystemConfig2.DummyString8 = "0";
			structSystemConfig2.DummyString9 = "0";
			structSystemConfig2.DummyString10 = "0";
			structSystemConfig2.MarkoprintDateSettingEthernet = item.MarkoprintDateSettingEthernet;
			structSystemConfig2.EthernetAddress = item.EthernetAddress;
			structSystemConfig2.MarkoprintDateSettingCOM4 = item.MarkoprintDateSettingCOM4;
			structSystemConfig2.MarkoprintDateSettingCOM3 = item.MarkoprintDateSettingCOM3;
			structSystemConfig2.MarkoprintDateSettingCOM1 = item.MarkoprintDateSettingCOM1;
			// The whole configuration is one structure at record index 0, the same index the load
			// method reads.
			smartFileIO.WriteStructure(structSystemConfig2, 0);
			smartFileIO.Close();
		}
		#endregion	
		
		#region Load
		/// <summary>
		/// Loads the system configuration file 2 information.
		/// </summary>
		public void LoadSystemConfigurationFile2()
		{
			string pathFileName = "";
			bool isExist = false;
			
			// Same path, existence test and open order as the save method, so loading a missing
			// file first runs CreateSystemConfigurationFile2 and then reads whatever sits at index
			// 0.
			pathFileName = PathSDCardSystemFile1Folder + "system2.cfg";
			smartFileIO.FilePathName = pathFileName;
			FileInfo fileInfo = new FileInfo(pathFileName);
			isExist = fileInfo.Exists;
			
			if (isExist) {
				smartFileIO.Open(BufferSmartUart);
			} else {
				smartFileIO.Open(BufferSmartUart);
				CreateSystemConfigurationFile2();
			}

			try {
				StructSystemConfigurationItem2 structSystemConfig2;
				// ReadStructure returns an object, so the cast must name the same struct type the
				// save method wrote; a failed read or cast jumps to the catch before any field is
				// copied.
				structSystemConfig2 = (StructSystemConfigurationItem2)smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem2));
				
				// Fields are copied one at a time into SystemConfig2, so an exception partway
				// through leaves the earlier fields updated and the later ones at their previous
				// values.
				SystemConfig2.CountingOutput1Mode = structSystemConfig2.Alarm1Mode;
				SystemConfig2.CountingOutput1Number = structSystemConfig2.Alarm1Number;
				SystemConfig2.IsCountingOutput1Continuous = structSystemConfig2.IsAlarm1Continuous;
				SystemConfig2.IsCountingOutput1ConveyorStop = structSystemConfig2.IsAlarm1ConveyorStop;
				SystemConfig2.IsCountingOutput1BuzzerOn = structSystemConfig2.IsAlarm1BuzzerOn;
				SystemConfig2.IsCountingOutput1ExternalOutput = structSystemConfig2.IsAlarm1ExternalOutput;
				
				SystemConfig2.CountingOutput2Mode = structSystemConfig2.Alarm2Mode;
				SystemConfig2.CountingOutput2Number = structSystemConfig2.Alarm2Number;
				SystemConfig2.IsCountingOutput2Continuous = structSystemConfig2.IsAlarm2Continuous;
				SystemConfig2.IsCountingOutput2ConveyorStop = structSystemConfig2.IsAlarm2ConveyorStop;
				SystemConfig2.IsCountingOutput2BuzzerOn = structSystemConfig2.IsAlarm2BuzzerOn;
				SystemConfig2.IsCountingOutput2ExternalOutput = structSystemConfig2.IsAlarm2ExternalOutput;
				
				SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = structSystemConfig2.IsMarkoprintTodaytDatePrintCOM1;
				SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = structSystemConfig2.IsMarkoprintTodaytDatePrintCOM3;
				SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = structSystemConfig2.IsMarkoprintTodaytDatePrintCOM4;
				SystemConfig2.IsMarkoprintDatePrintCOM1 = structSystemConfig2.IsMarkoprintDatePrintCOM1;
				SystemConfig2.IsMarkoprintDatePrintCOM3 = structSystemConfig2.IsMarkoprintDatePrintCOM3;
				SystemConfig2.IsMarkoprintDatePrintCOM4 = structSystemConfig2.IsMarkoprintDatePrintCOM4;
				SystemConfig2.MarkoprintLineNumberCOM1 = structSystemConfig2.MarkoprintLineNumberCOM1;
				SystemConfig2.MarkoprintLineNumberCOM3 = structSystemConfig2.MarkoprintLineNumberCOM3;
				SystemConfig2.MarkoprintLineNumberCOM4 = structSystemConfig2.MarkoprintLineNumberCOM4;
				SystemConfig2.DraviriaRoomNumberCOM1 = structSystemConfig2.DraviriaRoomNumberCOM1;
				SystemConfig2.DraviriaRoomNumberCOM3 = structSystemConfig2.DraviriaRoomNumberCOM3;
				SystemConfig2.DraviriaRoomNumberCOM4 = structSystemConfig2.DraviriaRoomNumberCOM4;
				SystemConfig2.IsDraviriaBlankToNoneCOM1 = structSystemConfig2.IsDraviriaBlankToNoneCOM1;
				SystemConfig2.IsDraviriaBlankToNoneCOM3 = structSystemConfig2.IsDraviriaBlankToNoneCOM3;
				SystemConfig2.IsDraviriaBlankToNoneCOM4 = structSystemConfig2.IsDraviriaBlankToNoneCOM4;
				SystemConfig2.MarkoprintDateSettingCOM1 = structSystemConfig2.MarkoprintDateSettingCOM1;
				SystemConfig2.MarkoprintDateSettingCOM3 = structSystemConfig2.MarkoprintDateSettingCOM3;
				SystemConfig2.MarkoprintDateSettingCOM4 = structSystemConfig2.MarkoprintDateSettingCOM4;
				SystemConfig2.MarkoprintLineNumberEthernet = structSystemConfig2.MarkoprintLineNumberEthernet;
				SystemConfig2.DraviriaRoomNumberEthernet = structSystemConfig2.DraviriaRoomNumberEthernet;
				SystemConfig2.MarkoprintDateSettingEthernet = structSystemConfig2.MarkoprintDateSettingEthernet;
				SystemConfig2.IsMarkoprintTodaytDatePrintEthernet = structSystemConfig2.IsMarkoprintTodaytDatePrintEthernet;
				SystemConfig2.IsMarkoprintDatePrintEthernet = structSystemConfig2.IsMarkoprintDatePrintEthernet;
				
				SystemConfig2.IsGroup1UsingRandomMode = structSystemConfig2.IsGroup1UsingRandomMode;
				SystemConfig2.IsGroup2UsingRandomMode = structSystemConfig2.IsGroup2UsingRandomMode;
				SystemConfig2.IsGroup3UsingRandomMode = structSystemConfig2.IsGroup3UsingRandomMode;
				SystemConfig2.IsGroup4UsingRandomMode = structSystemConfig2.IsGroup4UsingRandomMode;
				SystemConfig2.IsGroup5UsingRandomMode = structSystemConfig2.IsGroup5UsingRandomMode;
				
				SystemConfig2.Barcode = structSystemConfig2.Barcode;
				SystemConfig2.FileNameExtension = structSystemConfig2.FileNameExtension;
				
				SystemConfig2.EthernetPort = structSystemConfig2.EthernetPort;
				SystemConfig2.EthernetCommMode = structSystemConfig2.EthernetCommMode;
				SystemConfig2.EthernetOperationMode = structSystemConfig2.EthernetOperationMode;
				SystemConfig2.EthernetLocalPort = structSystemConfig2.EthernetLocalPort;
				SystemConfig2.IsBypassOnce = structSystemConfig2.IsBypassOnce;
				SystemConfig2.IsBypassDirectionPass = structSystemConfig2.IsBypassDirectionPass;
				SystemConfig2.IsCommunicationOption = structSystemConfig2.IsCommunicationOption;
				SystemConfig2.ModbusRTUSelectFunction = structSystemConfig2.ModbusRTUSelectFunction;
				SystemConfig2.ModbusRTUSlaveIDCOM1 = structSystemConfig2.ModbusRTUSlaveIDCOM1;
				SystemConfig2.ModbusRTUSlaveIDCOM3 = structSystemConfig2.ModbusRTUSlaveIDCOM3;
				SystemConfig2.ModbusRTUSlaveIDCOM4 = structSystemConfig2.ModbusRTUSlaveIDCOM4;
				SystemConfig2.ConveyorLength = structSystemConfig2.ConveyorLength;
				SystemConfig2.SortingPointLength = structSystemConfig2.SortingPointLength;
				
				// An empty stored address does not replace the value in memory: with "" in the
				// file, SystemConfig2.EthernetAddress keeps whatever it held before this load.
				string ethaddress = structSystemConfig2.EthernetAddress;
				if (ethaddress == "") {
					ethaddress = SystemConfig2.EthernetAddress;
				}
				SystemConfig2.EthernetAddress	= ethaddress;
			} catch {
				// Any exception from the read or the copy is caught here: message 17 is shown in
				// SystemConfig1.Language, the file is closed, and the method then continues to its
				// end without rethrowing.
				DialogFormMessage dlg = new DialogFormMessage(17, SystemConfig1.Language);
				dlg.ShowDialog();
				smartFileIO.Close();
			}
			
			smartFileIO.Close();
		}
		#endregion
		#endregion
		
		#region System Parameter 1
		/// <summary>
		/// 시스템 파라미터 1 파일을 만든다.
		/// </summary>
		private void CreateSystemParameter1File()
		{
			// Writes the values CurrentSystemParameter1 holds after its Initialization call as
			// record 0; it neither sets the path nor opens or closes the file, so callers set
			// FilePathName and Open beforehand and Close afterwards.
			CurrentSystemParameter1.Initialization();
			StructSystemParameter1 structSystemParameter1;
			structSystemParameter1.BuzzerOnTime = CurrentSystemParameter1.BuzzerOnTime;
			structSystemParameter1.RelayOnTime = CurrentSystemParameter1.RelayOnTime;
			
			structSystemParameter1.Chattering = CurrentSystemParameter1.Chattering;
			
			structSystemParameter1.SorterDoubleEntry = CurrentSystemParameter1.SorterDoubleEntry;
			structSystemParameter1.SorterExternalNgInput = CurrentSystemParameter1.SorterExternalNgInput;
			// The struct's SorterEtcNgInput field pairs with the SorterEtcNg property, here and in
			// the save and load methods.
			structSystemParameter1.SorterEtcNgInput = CurrentSystemParameter1.SorterEtcNg;
			structSystemParameter1.StopWeighing = CurrentSystemParameter1.StopWeighing;
			structSystemParameter1.InitialDrive = CurrentSystemParameter1.InitialDrive;
			structSystemParameter1.OptionBoard = CurrentSystemParameter1.OptionBoard;
			
			structSystemParameter1.PI2 = CurrentSystemParameter1.PI2;
			structSystemParameter1.PI3 = CurrentSystemParameter1.PI3;
			structSystemParameter1.PI4 = CurrentSystemParameter1.PI4;
			structSystemParameter1.PI5 = CurrentSystemParameter1.PI5;
			structSystemParameter1.PI6 = CurrentSystemParameter1.PI6;
			structSystemParameter1.PI7 = CurrentSystemParameter1.PI7;
			structSystemParameter1.PI8 = CurrentSystemParameter1.PI8;
			
			structSystemParameter1.EquipmentType = CurrentSystemParameter1.EquipmentType;
			
			// The three reserved strings are written as "0" so the struct is fully assigned before
			// WriteStructure.
			structSystemParameter1.Dummy1 = "0";
			structSystemParameter1.Dummy2 = "0";
			structSystemParameter1.Dummy3 = "0";
			
			smartFileIO.WriteStructure(structSystemParameter1, 0);
		}
		
		/// <summary>
		/// 시스템 파라미터 1 파일을 저장한다.
		/// </summary>
		/// <param name="item">The item.</param>
		public void SaveSystemParameter1File(SystemParameter1 item)
		{
			string pathFileName = "";
			bool isExist = false;
			
			// Same SD card folder as system2.cfg, but a separate file with its own struct layout.
			pathFileName = PathSDCardSystemFile1Folder + "SystemParameter1.cfg";
			smartFileIO.FilePathName = pathFileName;
			FileInfo fileInfo = new FileInfo(pathFileName);
			isExist = fileInfo.Exists;
			
			// When the file is missing, CreateSystemParameter1File first writes its values at
			// index 0, and the item's values written below then go to that same index.
			if (isExist) {
				smartFileIO.Open(BufferSmartUart);
			} else {
				smartFileIO.Open(BufferSmartUart);
				CreateSystemParameter1File();
			}
			
			// As with the configuration struct, every field must be assigned before it can be
			// passed to WriteStructure, including the three reserved strings.
			StructSystemParameter1 structSystemParameter1;
			
			structSystemParameter1.BuzzerOnTime = item.BuzzerOnTime;
			structSystemParameter1.RelayOnTime = item.RelayOnTime;

			structSystemParameter1.SorterDoubleEntry = item.SorterDoubleEntry;
			structSystemParameter1.Chattering = item.Chattering;
			structSystemParameter1.SorterExternalNgInput = item.SorterExternalNgInput;
			structSystemParameter1.SorterEtcNgInput = item.SorterEtcNg;
			structSystemParameter1.StopWeighing = item.StopWeighing;
			structSystemParameter1.OptionBoard = item.OptionBoard;
			structSystemParameter1.InitialDrive = item.InitialDrive;
			
			structSystemParameter1.PI2 = item.PI2;
			structSystemParameter1.PI3 = item.PI3;
			structSystemParameter1.PI4 = item.PI4;
			structSystemParameter1.PI5 = item.PI5;
			structSystemParameter1.PI6 = item.PI6;
			structSystemParameter1.PI7 = item.PI7;
			structSystemParameter1.PI8 = item.PI8;
			structSystemParameter1.EquipmentType = item.EquipmentType;
			
			structSystemParameter1.Dummy1 = "0";
			structSystemParameter1.Dummy2 = "0";
			structSystemParameter1.Dummy3 = "0";
			
			// Index 0 matches the index LoadSystemParameter1File reads and
			// CreateSystemParameter1File writes.
			smartFileIO.WriteStructure(structSystemParameter1, 0);
			smartFileIO.Close();
		}
		
		/// <summary>
		/// Fills the caller's pItem from index 0 of SystemParameter1.cfg, creating the file first
		/// if it is missing; on a failed read pItem keeps its prior values, apart from any fields
		/// copied before the failure.
		/// </summary>
		public void LoadSystemParameter1File(ref SystemParameter1 pItem)
		{
			string pathFileName = "";
			bool isExist = false;
			
			pathFileName = PathSDCardSystemFile1Folder + "SystemParameter1.cfg";
			smartFileIO.FilePathName = pathFileName;
			FileInfo fileInfo = new FileInfo(pathFileName);
			isExist = fileInfo.Exists;
			
			if (isExist) {
				smartFileIO.Open(BufferSmartUart);
			} else {
				smartFileIO.Open(BufferSmartUart);
				CreateSystemParameter1File();
			}

			StructSystemParameter1 structSystemParameter1;
			try {
				structSystemParameter1 = (StructSystemParameter1)smartFileIO.ReadStructure(0, typeof(StructSystemParameter1));

				pItem.BuzzerOnTime = structSystemParameter1.BuzzerOnTime;
				pItem.RelayOnTime = structSystemParameter1.RelayOnTime;

				pItem.Chattering = structSystemParameter1.Chattering;

				pItem.SorterDoubleEntry = structSystemParameter1.SorterDoubleEntry;
				pItem.SorterExternalNgInput = structSystemParameter1.SorterExternalNgInput;
				pItem.SorterEtcNg = structSystemParameter1.SorterEtcNgInput;
				pItem.StopWeighing = structSystemParameter1.StopWeighing;
				pItem.InitialDrive = structSystemParameter1.InitialDrive;
				pItem.OptionBoard = structSystemParameter1.OptionBoard;
				
				// An empty stored EquipmentType is replaced by "0" before it is copied, so "" in
				// the file reaches pItem as "0" while a value such as "3" passes through
				// unchanged.
				if (structSystemParameter1.EquipmentType == "") {
					structSystemParameter1.EquipmentType = "0";
				}
				
				pItem.EquipmentType = structSystemParameter1.EquipmentType;
				pItem.PI2 = structSystemParameter1.PI2;
				pItem.PI3 = structSystemParameter1.PI3;
				pItem.PI4 = structSystemParameter1.PI4;
				pItem.PI5 = structSystemParameter1.PI5;
				pItem.PI6 = structSystemParameter1.PI6;
				pItem.PI7 = structSystemParameter1.PI7;
				pItem.PI8 = structSystemParameter1.PI8; 
			} catch {
				// As in the configuration load, the exception is caught, message 17 is shown, the
				// file is closed and the method continues to its end.
				DialogFormMessage dlg = new DialogFormMessage(17, SystemConfig1.Language);
				dlg.ShowDialog();
				smartFileIO.Close();
			}
			
			smartFileIO.Close();
		}
		#endregion
	}
}
