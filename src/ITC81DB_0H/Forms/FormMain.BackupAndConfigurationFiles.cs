/*
 * Writes weighing results as comma-separated rows to a daily backup file, and saves and loads the
 * two binary system configuration files. Each backup method builds the file name from the current
 * date, the configured USB ID and the current product name. It creates the backup folder if needed
 * and writes a header row only when the file is new, then appends one row per call. The
 * configuration methods all share one file-IO object: each sets its path, opens it and writes or
 * reads a single record at index 0. When the file is missing, a Create method first writes a
 * record of initialized defaults, and the caller then closes the object.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using SmartX;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        #region 流程與參數

        /// <summary>
        /// Appends one row for a single weighing, taking product data from CurrentProductItem and
        /// the weight and grade from item, so CurrentProductItem must be set before this is called.
        /// </summary>
        private void DataBackup0(WeightData item)
        {
            bool fileExist = false;
            bool dirExist = false;
            string path = "";
            string Extension = "";
            // This timestamp supplies the Date and Time columns of the row; the file name reads
            // the clock again on its own.
            System.DateTime now = System.DateTime.Now;
            // Runs before the path is built and before any file is opened, so whatever it changes
            // in the backup area happens before this row is written.
            RemoveUsbBackupFile();
            // Only the value 0 selects .csv and any other value selects .txt; the content is
            // comma-separated either way.
            if (this.SystemConfig2.FileNameExtension == 0)
            {
                Extension = ".csv";
            }
            else
            {
                Extension = ".txt";
            }
            // PathDataBackupFolder is joined directly to the date, so it must already end with a
            // directory separator. With UsbID 3, product name A and extension 0, the name becomes
            // <folder>yyyyMMdd_3_A.csv for today's date, giving one file per day, USB ID and
            // product name, with every later row appended to it.
            path = string.Format("{0}{1:yyyyMMdd}_{2}_{3}{4}", this.PathDataBackupFolder, System.DateTime.Now, this.SystemConfig1.UsbID, CurrentProductItem.Name, Extension);                             
            DirectoryInfo dir;
            // Create builds the whole missing folder path, so the later StreamWriter does not fail
            // for lack of a directory.
            dir = new DirectoryInfo(this.PathDataBackupFolder);           
            dirExist = dir.Exists;
            if (dirExist == false)
            {
                dir.Create();
            }

            FileInfo file;
            file = new FileInfo(path);
            // Existence must be checked before the StreamWriter is created, because opening in
            // append mode creates the file, and a later check would then never write the header.
            fileExist = file.Exists;

            // The true argument appends to an existing file instead of truncating it, and the text
            // is written as UTF-8.
            StreamWriter sw = new StreamWriter(path, true, Encoding.UTF8);

            // The header names eleven columns, in the same order as the eleven values written
            // below; a change to one list must be matched in the other.
            if (fileExist == false)
            {
                sw.Write("Date");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("Time");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("P_No");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("Name");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("Lot");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("UnderRange");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("PassRange");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("OverRange");
                sw.Write(",");
                sw.Write("TareRange");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("Weight");
                sw.Write(",");
                sw.Write("Grade");

                sw.WriteLine(); // 寫完一行之後換行
            }

            // Fields are written without quotes, so a product name or lot containing a comma would
            // shift the later columns.
            sw.Write(string.Format("{0:yyyy-MM-dd}", now));
            sw.Write(","); // CSV格式，以","來區分每个欄位
            sw.Write(string.Format("{0:HH:mm:ss}", now));
            sw.Write(","); // CSV格式，以","來區分每个欄位
            sw.Write(CurrentProductItem.Number);
            sw.Write(","); // CSV格式，以","來區分每个欄位
            sw.Write(CurrentProductItem.Name);
            sw.Write(","); // CSV格式，以","來區分每个欄位
            sw.Write(CurrentProductItem.LotNo);
            sw.Write(","); // CSV格式，以","來區分每个欄位
            // The four range values are formatted to the configured number of decimal places, so
            // every row uses the same precision as the displayed weight.
            sw.Write(Helper.StringToDecimalPlaces(CurrentProductItem.UnderRange, this.SystemConfig1.DecimalPlaces));
            sw.Write(","); // CSV格式，以","來區分每个欄位
            sw.Write(Helper.StringToDecimalPlaces(CurrentProductItem.PassRange, this.SystemConfig1.DecimalPlaces));
            sw.Write(","); // CSV格式，以","來區分每个欄位
            sw.Write(Helper.StringToDecimalPlaces(CurrentProductItem.OverRange, this.SystemConfig1.DecimalPlaces));
            sw.Write(",");
            sw.Write(Helper.StringToDecimalPlaces(CurrentProductItem.TareRange, this.SystemConfig1.DecimalPlaces));
            sw.Write(","); // CSV格式，以","來區分每个欄位
            // A reading exactly equal to OverloadWeight is written as the text O.L instead of a
            // number. Any other weight is formatted with the configured decimal places.
            if (item.Weight == this.OverloadWeight)
            {
                sw.Write("O.L");
            }
            else
            {
                sw.Write(Helper.DoubleToString(item.Weight, this.SystemConfig1.DecimalPlaces));
            }
            sw.Write(",");
            // The grade column holds JudgmentStatus in whatever text form its Write overload
            // produces.
            sw.Write(item.JudgmentStatus);
            sw.WriteLine(); // 寫完一行之後換行
            // Close flushes the buffered text to the file; until then the row may not be on disk.
            sw.Close();
        }

        /// <summary> 
        /// 備份USB文件，確認有無文件。
        /// </summary>
        private void DataBackup1(DataBackupOPT1 item)
        {
            // Appends one row built entirely from the prepared strings in item, with a ten-column
            // layout in a different order from DataBackup0. Only the file name reads
            // CurrentProductItem, through its Name.
            bool fileExist = false;
            bool dirExist = false;
            string path = "";
            string Extension = "";
            // Same preparation as DataBackup0: it runs before the file name is chosen and before
            // the writer opens the file.
            RemoveUsbBackupFile();
            if (this.SystemConfig2.FileNameExtension == 0)
            {
                Extension = ".csv";
            }
            else
            {
                Extension = ".txt";
            }

            // The naming rule matches DataBackup0, so both layouts can land in the same daily file
            // when they share a USB ID, product name and extension.
            path = string.Format("{0}{1:yyyyMMdd}_{2}_{3}{4}",this.PathDataBackupFolder, System.DateTime.Now, this.SystemConfig1.UsbID, CurrentProductItem.Name, Extension);
            // 搜尋路徑
            DirectoryInfo dir;
            dir = new DirectoryInfo(this.PathDataBackupFolder);            
            dirExist= dir.Exists;
            if (dirExist == false)
            {
                dir.Create();
            }
            FileInfo file;
            file = new FileInfo(path);
            fileExist = file.Exists;
            // The writer opens in append mode with UTF-8, as in DataBackup0, after the existence
            // check so the header decision stays correct.
            StreamWriter sw = new StreamWriter(path, true, Encoding.UTF8);
            // The header names ten columns; the value writes below follow the same order, ending
            // with Status.
            if (fileExist == false)
            {
                sw.Write("Name");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("LOT");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("OverRange");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("UnderRange");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("Weight");
                sw.Write(",");
                sw.Write("Date");
                sw.Write(","); // CSV格式，以","來區分每个欄位
                sw.Write("Time");
                sw.Write(",");
                sw.Write("Pass Count");
                sw.Write(",");
                sw.Write("Grade");
                sw.Write(",");
                sw.Write("Status");
                sw.WriteLine(); // 寫完一行之後換行                                            
            }
            // Values are written exactly as item holds them, with no decimal formatting, so item
            // must already carry display-ready text.
            sw.Write(item.Name);
            sw.Write(","); // CSV格式，以","來區分每个欄位

            sw.Write(item.Lot);
            sw.Write(","); // CSV格式，以","來區分每个欄位
            sw.Write(item.OverRange);
            sw.Write(","); // CSV格式，以","來區分每个欄位
            sw.Write(item.UnderRange);
            sw.Write(","); // CSV格式，以","來區分每个欄位
            // Weight is parsed with double.Parse under the current culture, so it must be numeric
            // text or this throws before the row is finished. An exact match with OverloadWeight
            // writes O.L in place of the number.
            if (double.Parse(item.Weight) == this.OverloadWeight)
            {
                sw.Write("O.L");
            }
            else
            {
                sw.Write(item.Weight);
            }
            sw.Write(",");
            // Date and Time come from item rather than the clock, so the row records whatever
            // moment the caller stored.
            sw.Write(item.Date);
            sw.Write(","); // CSV格式，以","來區分每个欄位

            sw.Write(item.Time);
            sw.Write(",");
            sw.Write(item.PassCount);
            sw.Write(",");
            sw.Write(item.Grade);
            sw.Write(",");
            sw.Write(item.Status);
            sw.WriteLine(); // 寫完一行之後換行            
            // Close flushes and releases the file so the next call can reopen it for appending.
            sw.Close();
        }

        #endregion

        #region 系統相關

        #region System Configuration 文件相關

        /// <summary>
        /// Writes a default system.cfg record to the file-IO object, which the caller must already
        /// have opened on the target path. Closing is also left to the caller.
        /// </summary>
        private void CreateSystemConfigurationFile1()
        {
            // Initialization runs on the live SystemConfig1 object, so the in-memory settings are
            // changed before their values are copied into the record.
            SystemConfig1.Initialization();

            // A struct local must have every field assigned before it is passed, so a new field
            // added to this record type must also be set here, in the save method and read back in
            // the load method.
            StructSystemConfigurationItem1 buf;
            buf.IsDataBackup = this.SystemConfig1.IsDataBackup;
            buf.IsLogin = this.SystemConfig1.IsLogin;
            buf.EquipmentID = this.SystemConfig1.EquipmentID;
            buf.DecimalPlaces = this.SystemConfig1.DecimalPlaces;
            buf.ProductNumber = this.SystemConfig1.ProductNumber;
            buf.UsbID = this.SystemConfig1.UsbID;
            buf.Serial1BaudRate = this.SystemConfig1.SerialCOM1BaudRate;
            buf.Serial1Mode = this.SystemConfig1.SerialCOM1Mode;
            // The record fields Serial1/2/3 hold the settings of COM1, COM3 and COM4 respectively.
            // Load reverses this same mapping, so the pairing must stay identical in all three
            // methods.
            buf.Serial2BaudRate = this.SystemConfig1.SerialCOM3BaudRate;
            buf.Serial2Mode = this.SystemConfig1.SerialCOM3Mode;
            buf.Serial3BaudRate = this.SystemConfig1.SerialCOM4BaudRate;
            buf.Serial3Mode = this.SystemConfig1.SerialCOM4Mode;
            buf.SerialNumber = this.SystemConfig1.SerialNumber;
            buf.Language= this.SystemConfig1.Language;
            buf.Unit = this.SystemConfig1.Unit;
            // The dummy fields get fixed values in both Create and Save, so whatever the file held
            // in them is overwritten on each write.
            buf.DummyBool1 = false;
            buf.IsExternalInputLamp=this.SystemConfig1.IsExternalInputLamp;
            buf.IsExternalInputBuzzer = this.SystemConfig1.IsExternalInputBuzzer;
            buf.IsPrintPerProductEnable= this.SystemConfig1.IsPrintPerProductEnable;
            buf.IsBarcodeEnable= this.SystemConfig1.IsBarcodeEnable;            
            buf.TransmissionDelayTimeCOM1 = this.SystemConfig1.TransmissionDelayTimeCOM1;
            buf.TransmissionDelayTimeCOM3 = this.SystemConfig1.TransmissionDelayTimeCOM3;
            buf.TransmissionDelayTimeCOM4 = this.SystemConfig1.TransmissionDelayTimeCOM4;
            buf.StatisticsPrintFormat = this.SystemConfig1.StatisticsPrintFormat;
            buf.DatabackupFormat = this.SystemConfig1.DatabackupFormat;
            buf.DummyString1 = "0";
            buf.UserDefineCOM1 = this.SystemConfig1.UserDefineCOM1;
            buf.UserDefineCOM3 = this.SystemConfig1.UserDefineCOM3;
            buf.UserDefineCOM4 = this.SystemConfig1.UserDefineCOM4;
            buf.DummyString5 = "0";
            // The record goes to index 0, the same index that Load reads from.
            this.smartFileIO.WriteStructure(buf, 0);
        }

        /// <summary>
        /// Writes every field of item into system.cfg as a single record. The file is created with
        /// defaults first if it is missing.
        /// </summary>
        public void SaveSystemConfigurationFile1(SystemConfigurationItem1 item)
        {
            string path = "";
            bool fileExist = false;
            // system.cfg sits directly in PathSDCardSystemFile1Folder, so that path must end with
            // a separator.
            path = this.PathSDCardSystemFile1Folder + "system.cfg";
            this.smartFileIO.FilePathName = path;
            FileInfo file = new FileInfo(path);
            fileExist = file.Exists;
            // Both branches open the file the same way; only the missing-file branch then writes a
            // default record.
            if (fileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                // On this branch SystemConfig1 itself is reset by Initialization before item is
                // saved, so an item that is the same object as SystemConfig1 would have its values
                // replaced first.
                CreateSystemConfigurationFile1();
            }

            // The field-by-field copy mirrors CreateSystemConfigurationFile1, including the
            // COM1/COM3/COM4 to Serial1/2/3 mapping.
            StructSystemConfigurationItem1 buf;
            buf.IsDataBackup = item.IsDataBackup;
            buf.IsLogin = item.IsLogin;
            buf.EquipmentID = item.EquipmentID;
            buf.DecimalPlaces = item.DecimalPlaces;
            buf.ProductNumber = item.ProductNumber;
            buf.UsbID = item.UsbID;
            buf.Serial1BaudRate = item.SerialCOM1BaudRate;
            buf.Serial1Mode = item.SerialCOM1Mode;
            buf.Serial2BaudRate = item.SerialCOM3BaudRate;
            buf.Serial2Mode = item.SerialCOM3Mode;
            buf.Serial3BaudRate = item.SerialCOM4BaudRate;
            buf.Serial3Mode = item.SerialCOM4Mode;
            buf.SerialNumber = item.SerialNumber;
            buf.Language = item.Language;
            buf.Unit = item.Unit;
            buf.DummyBool1 = false;
            buf.IsExternalInputLamp = item.IsExternalInputLamp;
            buf.IsExternalInputBuzzer = item.IsExternalInputBuzzer;
            buf.IsPrintPerProductEnable = item.IsPrintPerProductEnable;
            buf.IsBarcodeEnable = item.IsBarcodeEnable;
            buf.TransmissionDelayTimeCOM1 = item.TransmissionDelayTimeCOM1;
            buf.TransmissionDelayTimeCOM3 = item.TransmissionDelayTimeCOM3;
            buf.TransmissionDelayTimeCOM4 = item.TransmissionDelayTimeCOM4;
            buf.StatisticsPrintFormat = item.StatisticsPrintFormat;
            buf.DatabackupFormat = item.DatabackupFormat;
            buf.DummyString1 = "0";
            buf.UserDefineCOM1 = item.UserDefineCOM1;
            buf.UserDefineCOM3 = item.UserDefineCOM3;
            buf.UserDefineCOM4 = item.UserDefineCOM4;
            buf.DummyString5 = "0";
            // Index 0 overwrites any record written by the Create step above, so the file ends up
            // holding item's values.
            this.smartFileIO.WriteStructure(buf, 0);

            // Closing releases the shared file-IO object for the next configuration operation.
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Reads system.cfg into SystemConfig1. A missing file is first filled with defaults, which
        /// are then read straight back.
        /// </summary>
        public void LoadSystemConfigurationFile1()
        {
            string path = "";
            bool fileExist = false;

            path = this.PathSDCardSystemFile1Folder + "system.cfg";
            this.smartFileIO.FilePathName = path;
            FileInfo file = new FileInfo(path);
            fileExist = file.Exists;
            // When the file is missing, the Create step writes the defaults from
            // SystemConfig1.Initialization, so a first start loads the initialized values.
            if (fileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                CreateSystemConfigurationFile1();
            }

            StructSystemConfigurationItem1 buf;
            try
            {

                // If ReadStructure throws, none of the assignments after it run, and SystemConfig1
                // keeps its earlier values.
                buf = (StructSystemConfigurationItem1)this.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem1));
                this.SystemConfig1.IsDataBackup = buf.IsDataBackup;
                this.SystemConfig1.IsLogin = buf.IsLogin;          
                this.SystemConfig1.IsBarcodeEnable = buf.IsBarcodeEnable;
                this.SystemConfig1.IsPrintPerProductEnable = buf.IsPrintPerProductEnable;
                this.SystemConfig1.IsExternalInputBuzzer = buf.IsExternalInputBuzzer;
                this.SystemConfig1.IsExternalInputLamp = buf.IsExternalInputLamp;

                this.SystemConfig1.EquipmentID = buf.EquipmentID;
                this.SystemConfig1.DecimalPlaces = buf.DecimalPlaces;
                this.SystemConfig1.ProductNumber = buf.ProductNumber;
                this.SystemConfig1.UsbID = buf.UsbID;
                this.SystemConfig1.SerialCOM1BaudRate = buf.Serial1BaudRate;
                this.SystemConfig1.SerialCOM1Mode = buf.Serial1Mode;
                // Serial2 fills COM3 and Serial3 fills COM4, the reverse of the mapping used when
                // saving.
                this.SystemConfig1.SerialCOM3BaudRate = buf.Serial2BaudRate;
                this.SystemConfig1.SerialCOM3Mode = buf.Serial2Mode;
                this.SystemConfig1.SerialCOM4BaudRate = buf.Serial3BaudRate;
                this.SystemConfig1.SerialCOM4Mode = buf.Serial3Mode;
                this.SystemConfig1.DatabackupFormat = buf.DatabackupFormat;
                this.SystemConfig1.TransmissionDelayTimeCOM1 = buf.TransmissionDelayTimeCOM1;
                this.SystemConfig1.TransmissionDelayTimeCOM3 = buf.TransmissionDelayTimeCOM3;
                this.SystemConfig1.TransmissionDelayTimeCOM4 = buf.TransmissionDelayTimeCOM4;
                this.SystemConfig1.StatisticsPrintFormat = buf.StatisticsPrintFormat;
                this.SystemConfig1.SerialNumber = buf.SerialNumber;
                this.SystemConfig1.Language = buf.Language;
                this.SystemConfig1.Unit = buf.Unit;

                this.SystemConfig1.UserDefineCOM1 = buf.UserDefineCOM1;
                this.SystemConfig1.UserDefineCOM3 = buf.UserDefineCOM3;
                this.SystemConfig1.UserDefineCOM4 = buf.UserDefineCOM4;

            }
            catch
            {
                // A read failure shows the message dialog modally in the currently configured
                // language, so loading waits until the operator dismisses it.
                ITC81DB_0H.DialogForms.DialogFormMessage wd = new ITC81DB_0H.DialogForms.DialogFormMessage(17, this.SystemConfig1.Language);
                wd.ShowDialog();
                this.smartFileIO.Close();
            }

            // This Close runs on both the success and the failure path.
            this.smartFileIO.Close();
        }


        /// <summary>
        /// Writes a default system2.cfg record to the already opened file-IO object after running
        /// Initialization on SystemConfig2. Closing is left to the caller.
        /// </summary>
        private void CreateSystemConfigurationFile2()
        {
            SystemConfig2.Initialization();

            StructSystemConfigurationItem2 buf;

            // Settings named CountingOutput1 and CountingOutput2 are stored in record fields named
            // Alarm1 and Alarm2, and the save method uses the same pairing.
            buf.Alarm1Mode = this.SystemConfig2.CountingOutput1Mode;
            buf.Alarm1Number = this.SystemConfig2.CountingOutput1Number;
            buf.IsAlarm1Continuous = this.SystemConfig2.IsCountingOutput1Continuous;
            buf.IsAlarm1ConveyorStop = this.SystemConfig2.IsCountingOutput1ConveyorStop;
            buf.IsAlarm1BuzzerOn = this.SystemConfig2.IsCountingOutput1BuzzerOn;
            buf.IsAlarm1ExternalOutput = this.SystemConfig2.IsCountingOutput1ExternalOutput;

            buf.Alarm2Mode = this.SystemConfig2.CountingOutput2Mode;
            buf.Alarm2Number = this.SystemConfig2.CountingOutput2Number;
            buf.IsAlarm2Continuous = this.SystemConfig2.IsCountingOutput2Continuous;
            buf.IsAlarm2ConveyorStop = this.SystemConfig2.IsCountingOutput2ConveyorStop;
            buf.IsAlarm2BuzzerOn = this.SystemConfig2.IsCountingOutput2BuzzerOn;
            buf.IsAlarm2ExternalOutput = this.SystemConfig2.IsCountingOutput2ExternalOutput;
            buf.DummyBool1 = false;

            buf.IsCommunicationOption = this.SystemConfig2.IsCommunicationOption;

            buf.IsBypassOnce = this.SystemConfig2.IsBypassOnce;
            buf.IsBypassDirectionPass = this.SystemConfig2.IsBypassDirectionPass;

            buf.IsDraviriaBlankToNoneCOM4 = this.SystemConfig2.IsDraviriaBlankToNoneCOM4;
            buf.IsDraviriaBlankToNoneCOM3 = this.SystemConfig2.IsDraviriaBlankToNoneCOM3;
            buf.IsDraviriaBlankToNoneCOM1 = this.SystemConfig2.IsDraviriaBlankToNoneCOM1;

            buf.IsMarkoprintTodaytDatePrintEthernet = this.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet;
            buf.IsMarkoprintDatePrintEthernet = this.SystemConfig2.IsMarkoprintDatePrintEthernet;

            buf.IsGroup1UsingRandomMode = this.SystemConfig2.IsGroup1UsingRandomMode;
            buf.IsGroup2UsingRandomMode = this.SystemConfig2.IsGroup2UsingRandomMode;
            buf.IsGroup3UsingRandomMode = this.SystemConfig2.IsGroup3UsingRandomMode;
            buf.IsGroup4UsingRandomMode = this.SystemConfig2.IsGroup4UsingRandomMode;
            buf.IsGroup5UsingRandomMode = this.SystemConfig2.IsGroup5UsingRandomMode;


            buf.IsMarkoprintTodaytDatePrintCOM4 = this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4;
            buf.IsMarkoprintDatePrintCOM4 = this.SystemConfig2.IsMarkoprintDatePrintCOM4;

            buf.IsMarkoprintTodaytDatePrintCOM3 = this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3;
            buf.IsMarkoprintDatePrintCOM3 = this.SystemConfig2.IsMarkoprintDatePrintCOM3;

            buf.IsMarkoprintTodaytDatePrintCOM1 = this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1;
            buf.IsMarkoprintDatePrintCOM1 = this.SystemConfig2.IsMarkoprintDatePrintCOM1;

            // The sixteen integer and ten string dummies are always written as 0 and "0" by both
            // Create and Save.
            buf.DummyInt1 = 0;
            buf.DummyInt2 = 0;
            buf.DummyInt3 = 0;
            buf.DummyInt4 = 0;
            buf.DummyInt5 = 0;
            buf.DummyInt6 = 0;
            buf.DummyInt7 = 0;
            buf.DummyInt8 = 0;
            buf.DummyInt9 = 0;
            buf.DummyInt10 = 0;
            buf.DummyInt11 = 0;
            buf.DummyInt12 = 0;
            buf.DummyInt13 = 0;
            buf.DummyInt14 = 0;
            buf.DummyInt15 = 0;
            buf.DummyInt16 = 0;

            buf.SortingPointLength = this.SystemConfig2.SortingPointLength;
            buf.ConveyorLength = this.SystemConfig2.ConveyorLength;
            buf.MarkoprintLineNumberEthernet = this.SystemConfig2.MarkoprintLineNumberEthernet;
            buf.DraviriaRoomNumberEthernet = this.SystemConfig2.DraviriaRoomNumberEthernet;
            buf.EthernetPort = this.SystemConfig2.EthernetPort;
            buf.EthernetCommMode = this.SystemConfig2.EthernetCommMode;
            buf.EthernetOperationMode= this.SystemConfig2.EthernetOperationMode;
            // This stored value later decides between .csv and .txt in the backup methods, where 0
            // means .csv.
            buf.FileNameExtension = this.SystemConfig2.FileNameExtension;
            buf.MarkoprintLineNumberCOM4 = this.SystemConfig2.MarkoprintLineNumberCOM4;
            buf.DraviriaRoomNumberCOM4 = this.SystemConfig2.DraviriaRoomNumberCOM4;
            buf.MarkoprintLineNumberCOM3 = this.SystemConfig2.MarkoprintLineNumberCOM3;
            buf.DraviriaRoomNumberCOM3 = this.SystemConfig2.DraviriaRoomNumberCOM3;
            buf.MarkoprintLineNumberCOM1 = this.SystemConfig2.MarkoprintLineNumberCOM1;
            buf.DraviriaRoomNumberCOM1 = this.SystemConfig2.DraviriaRoomNumberCOM1;

            buf.DummyString1 = "0";
            buf.DummyString2 = "0";
            buf.DummyString3 = "0";
            buf.DummyString4 = "0";
            buf.DummyString5 = "0";
            buf.DummyString6 = "0";
            buf.DummyString7 = "0";
            buf.DummyString8 = "0";
            buf.DummyString9 = "0";
            buf.DummyString10 = "0";

            buf.MarkoprintDateSettingEthernet = this.SystemConfig2.MarkoprintDateSettingEthernet;
            buf.EthernetAddress= this.SystemConfig2.EthernetAddress;
            buf.MarkoprintDateSettingCOM4 = this.SystemConfig2.MarkoprintDateSettingCOM4;
            buf.MarkoprintDateSettingCOM3 = this.SystemConfig2.MarkoprintDateSettingCOM3;
            buf.MarkoprintDateSettingCOM1 = this.SystemConfig2.MarkoprintDateSettingCOM1;

            // A single record at index 0 holds the whole second configuration.
            this.smartFileIO.WriteStructure(buf, 0);
        }

        /// <summary>
        /// Writes every field of item into system2.cfg, creating the file with defaults first if it
        /// is missing.
        /// </summary>
        public void SaveSystemConfigurationFile2(SystemConfigurationItem2 item)
        {
            string path = "";
            bool fileExist = false;
            // system2.cfg lives in the same folder as system.cfg.
            path = this.PathSDCardSystemFile1Folder + "system2.cfg";
            this.smartFileIO.FilePathName = path;
            FileInfo file = new FileInfo(path);
            fileExist = file.Exists;
            if (fileExist == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                // This resets SystemConfig2 through Initialization before item's values are
                // written.
                CreateSystemConfigurationFile2();
            }

            StructSystemConfigurationItem2 buf;

            // Field order and names here must match CreateSystemConfigurationFile2, because the
            // same record type is filled in both places.
            buf.Alarm1Mode = item.CountingOutput1Mode;
            buf.Alarm1Number = item.CountingOutput1Number;
            buf.IsAlarm1Continuous = item.IsCountingOutput1Continuous;
            buf.IsAlarm1ConveyorStop = item.IsCountingOutput1ConveyorStop;
            buf.IsAlarm1BuzzerOn = item.IsCountingOutput1BuzzerOn;
            buf.IsAlarm1ExternalOutput = item.IsCountingOutput1ExternalOutput;

            buf.Alarm2Mode = item.CountingOutput2Mode;
            buf.Alarm2Number = item.CountingOutput2Number;
            buf.IsAlarm2Continuous = item.IsCountingOutput2Continuous;
            buf.IsAlarm2ConveyorStop = item.IsCountingOutput2ConveyorStop;
            buf.IsAlarm2BuzzerOn = item.IsCountingOutput2BuzzerOn;
            buf.IsAlarm2ExternalOutput = item.IsCountingOutput2ExternalOutput;
            buf.DummyBool1 = false;

            buf.IsCommunicationOption = item.IsCommunicationOption;

            buf.IsBypassOnce = item.IsBypassOnce;
            buf.IsBypassDirectionPass = item.IsBypassDirectionPass;

            buf.IsDraviriaBlankToNoneCOM4 = item.IsDraviriaBlankToNoneCOM4;
            buf.IsDraviriaBlankToNoneCOM3 = item.IsDraviriaBlankToNoneCOM3;
            buf.IsDraviriaBlankToNoneCOM1 = item.IsDraviriaBlankToNoneCOM1;

            buf.IsMarkoprintTodaytDatePrintEthernet = item.IsMarkoprintTodaytDatePrintEthernet;
            buf.IsMarkoprintDatePrintEthernet = item.IsMarkoprintDatePrintEthernet;

            buf.IsGroup1UsingRandomMode = item.IsGroup1UsingRandomMode;
            buf.IsGroup2UsingRandomMode = item.IsGroup2UsingRandomMode;
            buf.IsGroup3UsingRandomMode = item.IsGroup3UsingRandomMode;
            buf.IsGroup4UsingRandomMode = item.IsGroup4UsingRandomMode;
            buf.IsGroup5UsingRandomMode = item.IsGroup5UsingRandomMode;


            buf.IsMarkoprintTodaytDatePrintCOM4 = item.IsMarkoprintTodaytDatePrintCOM4;
            buf.IsMarkoprintDatePrintCOM4 = item.IsMarkoprintDatePrintCOM4;

            buf.IsMarkoprintTodaytDatePrintCOM3 = item.IsMarkoprintTodaytDatePrintCOM3;
            buf.IsMarkoprintDatePrintCOM3 = item.IsMarkoprintDatePrintCOM3;

            buf.IsMarkoprintTodaytDatePrintCOM1 = item.IsMarkoprintTodaytDatePrintCOM1;
            buf.IsMarkoprintDatePrintCOM1 = item.IsMarkoprintDatePrintCOM1;

            buf.DummyInt1 = 0;
            buf.DummyInt2 = 0;
            buf.DummyInt3 = 0;
            buf.DummyInt4 = 0;
            buf.DummyInt5 = 0;
            buf.DummyInt6 = 0;
            buf.DummyInt7 = 0;
            buf.DummyInt8 = 0;
            buf.DummyInt9 = 0;
            buf.DummyInt10 = 0;
            buf.DummyInt11 = 0;
            buf.DummyInt12 = 0;
            buf.DummyInt13 = 0;
            buf.DummyInt14 = 0;
            buf.DummyInt15 = 0;
            buf.DummyInt16 = 0;

            buf.SortingPointLength = item.SortingPointLength;
            buf.ConveyorLength = item.ConveyorLength;
            buf.MarkoprintLineNumberEthernet = item.MarkoprintLineNumberEthernet;
            buf.DraviriaRoomNumberEthernet = item.DraviriaRoomNumberEthernet;
            buf.EthernetPort = item.EthernetPort;
            buf.EthernetCommMode = item.EthernetCommMode;
            buf.EthernetOperationMode= item.EthernetOperationMode;
            buf.FileNameExtension = item.FileNameExtension;
            buf.MarkoprintLineNumberCOM4 = item.MarkoprintLineNumberCOM4;
            buf.DraviriaRoomNumberCOM4 = item.DraviriaRoomNumberCOM4;
            buf.MarkoprintLineNumberCOM3 = item.MarkoprintLineNumberCOM3;
            buf.DraviriaRoomNumberCOM3 = item.DraviriaRoomNumberCOM3;
            buf.MarkoprintLineNumberCOM1 = item.MarkoprintLineNumberCOM1;
            buf.DraviriaRoomNumberCOM1 = item.DraviriaRoomNumberCOM1;

            buf.DummyString1 = "0";
            buf.DummyString2 = "0";
            buf.DummyString3 = "0";
            buf.DummyString4 = "0";
            buf.DummyString5 = "0";
            buf.DummyString6 = "0";
            buf.DummyString7 = "0";
            buf.DummyString8 = "0";
            buf.DummyString9 = "0";
            buf.DummyString10 = "0";
            buf.MarkoprintDateSettingEthernet = item.MarkoprintDateSettingEthernet;
            buf.EthernetAddress= item.EthernetAddress;
            buf.MarkoprintDateSettingCOM4 = item.MarkoprintDateSettingCOM4;
            buf.MarkoprintDateSettingCOM3 = item.MarkoprintDateSettingCOM3;
            buf.MarkoprintDateSettingCOM1 = item.MarkoprintDateSettingCOM1;

            // Writing at index 0 replaces any defaults just written, and Close then releases the
            // shared file-IO object.
            this.smartFileIO.WriteStructure(buf, 0);
            this.smartFileIO.Close();
        }

        #endregion

        #endregion
    }
}
