/*
 * Stores and retrieves the device's settings as fixed-layout records on the SD card, through the
 * single shared smartFileIO object. Three system parameter files (SystemParameter2, 3 and 4 .cfg)
 * each hold one record at index 0. The product file (ProductItem.int) and the judgment set file
 * (JudgmentSetItem.int) each hold one record per product slot. Every public method follows the
 * same order: set FilePathName, Open with BufferSmartUart, seed a missing file with defaults
 * through its Create helper, then read or write, then Close. Each method maps between an in-memory
 * settings class and its Struct counterpart field by field.
 */
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

// Import Ultility
using SmartX;
using SmartX.WinForms;
using SmartX.Archives;
using SmartX.SerialPorts;

// Import Form
using ITC81DB_0H.DialogForms;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        #region 시스템데이터

        /// <summary>
        /// Fills the already opened SystemParameter2.cfg with default values. It does not open or
        /// close the file, so it must only be called between Open and Close. It resets
        /// CurrentSystemParameter2 to defaults as a side effect, because the defaults are read back
        /// from that shared object.
        /// </summary>
        private void CreateSystemParameter2File()
        {
            // Initialization runs before the copy so the record holds factory defaults and not
            // whatever the object held before.
            this.CurrentSystemParameter2.Initialization();

            StructSystemParameter2 SP2;

            SP2.OPT1SamplingCount = this.CurrentSystemParameter2.OPT1SamplingCount;
            SP2.OPT1DelayCount = this.CurrentSystemParameter2.OPT1DelayCount;
            SP2.OPT1PulseWidth = this.CurrentSystemParameter2.OPT1PulseWidth;
            SP2.OPT1IsWeightSetting = this.CurrentSystemParameter2.OPT1IsWeightSetting;
            SP2.OPT1OverRange = this.CurrentSystemParameter2.OPT1OverRange;
            SP2.OPT1UnderRange = this.CurrentSystemParameter2.OPT1UnderRange;
            SP2.OPT1Port = this.CurrentSystemParameter2.OPT1Port;
            SP2.OPT2Port = this.CurrentSystemParameter2.OPT2Port;
            SP2.OPT2DelayTime1 = this.CurrentSystemParameter2.OPT2DelayTime1;
            SP2.OPT2DelayTime2 = this.CurrentSystemParameter2.OPT2DelayTime2;
            // The Dummy fields hold no settings; every writer in this file stores "0" in them, and
            // the loaders never read them back.
            SP2.Dummy1 = "0";
            SP2.Dummy2 = "0";
            SP2.Dummy3 = "0";
            SP2.Dummy4 = "0";
            SP2.Dummy5 = "0";
            SP2.Dummy6 = "0";
            SP2.Dummy7 = "0";

            // Record 0 is the only record in this file, so this one write fills it completely.
            this.smartFileIO.WriteStructure(SP2, 0);
        }
        /// <summary>
        /// Overwrites the single SystemParameter2 record with the values in item. It never reads
        /// the existing record, so every stored field, dummies included, is replaced.
        /// </summary>
        public void SaveSystemParameter2File(SystemParameter2 item)
        {
            string PathFileName = "";
            bool bFileCheck = false;

            // PathSDCardSystemFile1Folder is used as a prefix with no separator added, so it must
            // already end with a path separator.
            PathFileName = this.PathSDCardSystemFile1Folder + "SystemParameter2.cfg";
            this.smartFileIO.FilePathName = PathFileName;

            StructSystemParameter2 SP2;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            // Both branches open the file in the same way; the existence check only decides
            // whether default contents must be written first.
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                // Create runs after Open because it writes through the handle Open just set up.
                // For a new file the defaults written here are overwritten at once by the record
                // below, but CurrentSystemParameter2 still ends up reset to defaults.
                this.CreateSystemParameter2File();
            }

            SP2.OPT1SamplingCount = item.OPT1SamplingCount;
            SP2.OPT1DelayCount = item.OPT1DelayCount;
            SP2.OPT1PulseWidth = item.OPT1PulseWidth;
            SP2.OPT1IsWeightSetting = item.OPT1IsWeightSetting;
            SP2.OPT1OverRange = item.OPT1OverRange;
            SP2.OPT1UnderRange = item.OPT1UnderRange;
            SP2.OPT1Port = item.OPT1Port;
            SP2.OPT2Port = item.OPT2Port;
            SP2.OPT2DelayTime1 = item.OPT2DelayTime1;
            SP2.OPT2DelayTime2 = item.OPT2DelayTime2;
            SP2.Dummy1 = "0";
            SP2.Dummy2 = "0";
            SP2.Dummy3 = "0";
            SP2.Dummy4 = "0";
            SP2.Dummy5 = "0";
            SP2.Dummy6 = "0";
            SP2.Dummy7 = "0";

            // Close follows the single write, so nothing stays open for the next method that
            // reuses smartFileIO.
            this.smartFileIO.WriteStructure(SP2, 0);
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Copies the stored SystemParameter2 record into pItem, first creating the file with
        /// defaults if it is missing. In that case pItem receives the fresh default values.
        /// </summary>
        public void LoadSystemParameter2File(ref SystemParameter2 pItem)
        {
            string PathFileName = "";
            bool bFileCheck = false;

            PathFileName = this.PathSDCardSystemFile1Folder + "SystemParameter2.cfg";
            this.smartFileIO.FilePathName = PathFileName;

            StructSystemParameter2 SP2;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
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
                // The cast needs ReadStructure to return a boxed StructSystemParameter2; any
                // failure here or in the read jumps to the catch before a single field of pItem
                // changes.
                SP2 = (StructSystemParameter2)this.smartFileIO.ReadStructure(0, typeof(StructSystemParameter2));

                pItem.OPT1SamplingCount = SP2.OPT1SamplingCount;
                pItem.OPT1DelayCount = SP2.OPT1DelayCount;
                pItem.OPT1PulseWidth = SP2.OPT1PulseWidth;
                pItem.OPT1IsWeightSetting = SP2.OPT1IsWeightSetting;
                pItem.OPT1OverRange = SP2.OPT1OverRange;
                pItem.OPT1UnderRange = SP2.OPT1UnderRange;
                pItem.OPT1Port = SP2.OPT1Port;
                pItem.OPT2Port = SP2.OPT2Port;
                pItem.OPT2DelayTime1 = SP2.OPT2DelayTime1;
                pItem.OPT2DelayTime2 = SP2.OPT2DelayTime2;

            }
            catch
            {
                // On a failed read the user sees message 17 in the configured language, and pItem
                // keeps the values it held on entry.
                DialogFormMessage dlg = new DialogFormMessage(17, this.SystemConfig1.Language);
                dlg.ShowDialog();

                this.smartFileIO.Close();

            }
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Fills the open SystemParameter3.cfg with the defaults of CurrentSystemParameter3,
        /// resetting that object as it does so. Like the other Create helpers it leaves opening and
        /// closing to its caller.
        /// </summary>
        private void CreateSystemParameter3File()
        {
            this.CurrentSystemParameter3.Initialization();

            StructSystemParameter3 SP3;

            // Six external outputs are stored, each as a Mode, DelayTime and RunTime triple in
            // output order.
            SP3.ExternalOut1Mode = this.CurrentSystemParameter3.ExternalOut1Mode;
            SP3.ExternalOut1DelayTime = this.CurrentSystemParameter3.ExternalOut1DelayTime;
            SP3.ExternalOut1RunTime = this.CurrentSystemParameter3.ExternalOut1RunTime;
            SP3.ExternalOut2Mode = this.CurrentSystemParameter3.ExternalOut2Mode;
            SP3.ExternalOut2DelayTime = this.CurrentSystemParameter3.ExternalOut2DelayTime;
            SP3.ExternalOut2RunTime = this.CurrentSystemParameter3.ExternalOut2RunTime;
            SP3.ExternalOut3Mode = this.CurrentSystemParameter3.ExternalOut3Mode;
            SP3.ExternalOut3DelayTime = this.CurrentSystemParameter3.ExternalOut3DelayTime;
            SP3.ExternalOut3RunTime = this.CurrentSystemParameter3.ExternalOut3RunTime;
            SP3.ExternalOut4Mode = this.CurrentSystemParameter3.ExternalOut4Mode;
            SP3.ExternalOut4DelayTime = this.CurrentSystemParameter3.ExternalOut4DelayTime;
            SP3.ExternalOut4RunTime = this.CurrentSystemParameter3.ExternalOut4RunTime;
            SP3.ExternalOut5Mode = this.CurrentSystemParameter3.ExternalOut5Mode;
            SP3.ExternalOut5DelayTime = this.CurrentSystemParameter3.ExternalOut5DelayTime;
            SP3.ExternalOut5RunTime = this.CurrentSystemParameter3.ExternalOut5RunTime;
            SP3.ExternalOut6Mode = this.CurrentSystemParameter3.ExternalOut6Mode;
            SP3.ExternalOut6DelayTime = this.CurrentSystemParameter3.ExternalOut6DelayTime;
            SP3.ExternalOut6RunTime = this.CurrentSystemParameter3.ExternalOut6RunTime;
            // Only two Dummy fields exist in this record, against seven in the SystemParameter2
            // record.
            SP3.Dummy1 = "0";
            SP3.Dummy2 = "0";

            this.smartFileIO.WriteStructure(SP3, 0);

        }
        /// <summary>
        /// Replaces the single SystemParameter3 record with all eighteen external output values
        /// from item, writing "0" into both dummy fields.
        /// </summary>
        public void SaveSystemParameter3File(SystemParameter3 item)
        {
            string PathFileName = "";
            bool bFileCheck = false;

            PathFileName = this.PathSDCardSystemFile1Folder + "SystemParameter3.cfg";
            this.smartFileIO.FilePathName = PathFileName;

            StructSystemParameter3 SP3;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter3File();
            }

            // The copy order matches the struct field order, output 1 through output 6, so a new
            // output can be added by extending each group of three.
            SP3.ExternalOut1Mode = item.ExternalOut1Mode;
            SP3.ExternalOut1DelayTime = item.ExternalOut1DelayTime;
            SP3.ExternalOut1RunTime = item.ExternalOut1RunTime;
            SP3.ExternalOut2Mode = item.ExternalOut2Mode;
            SP3.ExternalOut2DelayTime = item.ExternalOut2DelayTime;
            SP3.ExternalOut2RunTime = item.ExternalOut2RunTime;
            SP3.ExternalOut3Mode = item.ExternalOut3Mode;
            SP3.ExternalOut3DelayTime = item.ExternalOut3DelayTime;
            SP3.ExternalOut3RunTime = item.ExternalOut3RunTime;
            SP3.ExternalOut4Mode = item.ExternalOut4Mode;
            SP3.ExternalOut4DelayTime = item.ExternalOut4DelayTime;
            SP3.ExternalOut4RunTime = item.ExternalOut4RunTime;
            SP3.ExternalOut5Mode = item.ExternalOut5Mode;
            SP3.ExternalOut5DelayTime = item.ExternalOut5DelayTime;
            SP3.ExternalOut5RunTime = item.ExternalOut5RunTime;
            SP3.ExternalOut6Mode = item.ExternalOut6Mode;
            SP3.ExternalOut6DelayTime = item.ExternalOut6DelayTime;
            SP3.ExternalOut6RunTime = item.ExternalOut6RunTime;
            SP3.Dummy1 = "0";
            SP3.Dummy2 = "0";

            this.smartFileIO.WriteStructure(SP3, 0);
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Reads record 0 of SystemParameter3.cfg into pItem, creating a default file first when
        /// none exists.
        /// </summary>
        public void LoadSystemParameter3File(ref SystemParameter3 pItem)
        {
            string PathFileName = "";
            bool bFileCheck = false;

            PathFileName = this.PathSDCardSystemFile1Folder + "SystemParameter3.cfg";
            this.smartFileIO.FilePathName = PathFileName;

            StructSystemParameter3 SP3;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter3File();
            }

            try
            {
                // Only the eighteen output fields are copied back; the dummies read from the file
                // are dropped.
                SP3 = (StructSystemParameter3)this.smartFileIO.ReadStructure(0, typeof(StructSystemParameter3));

                pItem.ExternalOut1Mode = SP3.ExternalOut1Mode;
                pItem.ExternalOut1DelayTime = SP3.ExternalOut1DelayTime;
                pItem.ExternalOut1RunTime = SP3.ExternalOut1RunTime;
                pItem.ExternalOut2Mode = SP3.ExternalOut2Mode;
                pItem.ExternalOut2DelayTime = SP3.ExternalOut2DelayTime;
                pItem.ExternalOut2RunTime = SP3.ExternalOut2RunTime;
                pItem.ExternalOut3Mode = SP3.ExternalOut3Mode;
                pItem.ExternalOut3DelayTime = SP3.ExternalOut3DelayTime;
                pItem.ExternalOut3RunTime = SP3.ExternalOut3RunTime;
                pItem.ExternalOut4Mode = SP3.ExternalOut4Mode;
                pItem.ExternalOut4DelayTime = SP3.ExternalOut4DelayTime;
                pItem.ExternalOut4RunTime = SP3.ExternalOut4RunTime;
                pItem.ExternalOut5Mode = SP3.ExternalOut5Mode;
                pItem.ExternalOut5DelayTime = SP3.ExternalOut5DelayTime;
                pItem.ExternalOut5RunTime = SP3.ExternalOut5RunTime;
                pItem.ExternalOut6Mode = SP3.ExternalOut6Mode;
                pItem.ExternalOut6DelayTime = SP3.ExternalOut6DelayTime;
                pItem.ExternalOut6RunTime = SP3.ExternalOut6RunTime;
            }
            catch
            {
                DialogFormMessage dlg = new DialogFormMessage(17, this.SystemConfig1.Language);
                dlg.ShowDialog();

                this.smartFileIO.Close();

            }
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Seeds the open SystemParameter4.cfg from CurrentSystemParameter4 after resetting that
        /// object to its defaults.
        /// </summary>
        private void CreateSystemParameter4File()
        {
            this.CurrentSystemParameter4.Initialization();

            StructSystemParameter4 SP4;

            // The stored names differ from the in-memory names: LCDAutoZero1Range is kept in
            // AutoZero1UserSettingRange, and the same pairing holds for Time, Variate and Mode of
            // both auto zero sets.
            SP4.AutoZero1UserSettingRange = this.CurrentSystemParameter4.LCDAutoZero1Range;
            SP4.AutoZero1UserSettingTime = this.CurrentSystemParameter4.LCDAutoZero1Time;
            SP4.AutoZero1UserSettingVariate = this.CurrentSystemParameter4.LCDAutoZero1Variate;
            SP4.AutoZero1Mode = this.CurrentSystemParameter4.LCDAutoZero1Mode;
            SP4.AutoZero2UserSettingRange = this.CurrentSystemParameter4.LCDAutoZero2Range;
            SP4.AutoZero2UserSettingTime = this.CurrentSystemParameter4.LCDAutoZero2Time;
            SP4.AutoZero2UserSettingVariate = this.CurrentSystemParameter4.LCDAutoZero2Variate;
            SP4.AutoZero2Mode = this.CurrentSystemParameter4.LCDAutoZero2Mode;
            SP4.Dummy1 = "0";
            SP4.Dummy2 = "0";
            SP4.Dummy3 = "0";
            SP4.Dummy4 = "0";
            SP4.Dummy5 = "0";
            SP4.Dummy6 = "0";

            this.smartFileIO.WriteStructure(SP4, 0);
        }
        /// <summary>
        /// Writes the eight auto zero values from item into record 0 of SystemParameter4.cfg under
        /// their stored field names, plus six "0" dummies.
        /// </summary>
        public void SaveSystemParameter4File(SystemParameter4 item)
        {
            string PathFileName = "";
            bool bFileCheck = false;

            PathFileName = this.PathSDCardSystemFile1Folder + "SystemParameter4.cfg";
            this.smartFileIO.FilePathName = PathFileName;

            StructSystemParameter4 SP4;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter4File();
            }

            SP4.AutoZero1UserSettingRange = item.LCDAutoZero1Range;
            SP4.AutoZero1UserSettingTime = item.LCDAutoZero1Time;
            SP4.AutoZero1UserSettingVariate = item.LCDAutoZero1Variate;
            SP4.AutoZero1Mode = item.LCDAutoZero1Mode;
            SP4.AutoZero2UserSettingRange = item.LCDAutoZero2Range;
            SP4.AutoZero2UserSettingTime = item.LCDAutoZero2Time;
            SP4.AutoZero2UserSettingVariate = item.LCDAutoZero2Variate;
            SP4.AutoZero2Mode = item.LCDAutoZero2Mode;
            SP4.Dummy1 = "0";
            SP4.Dummy2 = "0";
            SP4.Dummy3 = "0";
            SP4.Dummy4 = "0";
            SP4.Dummy5 = "0";
            SP4.Dummy6 = "0";

            this.smartFileIO.WriteStructure(SP4, 0);
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Fills pItem from the SystemParameter4 record, mapping each stored AutoZero field back to
        /// its LCD-prefixed property.
        /// </summary>
        public void LoadSystemParameter4File(ref SystemParameter4 pItem)
        {
            string PathFileName = "";
            bool bFileCheck = false;

            PathFileName = this.PathSDCardSystemFile1Folder + "SystemParameter4.cfg";
            this.smartFileIO.FilePathName = PathFileName;

            StructSystemParameter4 SP4;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter4File();
            }

            try
            {
                SP4 = (StructSystemParameter4)this.smartFileIO.ReadStructure(0, typeof(StructSystemParameter4));

                // This mapping must mirror the one in SaveSystemParameter4File; swapping two lines
                // in one but not the other would load a value into the wrong setting.
                pItem.LCDAutoZero1Range = SP4.AutoZero1UserSettingRange;
                pItem.LCDAutoZero1Time = SP4.AutoZero1UserSettingTime;
                pItem.LCDAutoZero1Variate = SP4.AutoZero1UserSettingVariate;
                pItem.LCDAutoZero1Mode = SP4.AutoZero1Mode;
                pItem.LCDAutoZero2Range = SP4.AutoZero2UserSettingRange;
                pItem.LCDAutoZero2Time = SP4.AutoZero2UserSettingTime;
                pItem.LCDAutoZero2Variate = SP4.AutoZero2UserSettingVariate;
                pItem.LCDAutoZero2Mode = SP4.AutoZero2Mode;
            }
            catch
            {
                DialogFormMessage dlg = new DialogFormMessage(17, this.SystemConfig1.Language);
                dlg.ShowDialog();

                this.smartFileIO.Close();

            }
            this.smartFileIO.Close();
        }

        #endregion 시스템데이터
        #region 제품데이터

        /// <summary>
        /// Seeds the open ProductItem.int with 1000 product records that share the default ranges
        /// of CurrentProductItem, which is reset to defaults first. Only the number, name and lot
        /// differ between records.
        /// </summary>
        private void CreateProductFile()
        {
            this.CurrentProductItem.Initialization();

            StructProductItem PI;
            // Record i holds product i + 1: for i = 0 that gives Number 1, Name "Product 1" and
            // LotNo "Lot 1"; the last pass, i = 999, gives Number 1000.
            for (int i = 0; i < 1000; i++)
            {
                PI.Number = i + 1;
                PI.Name = string.Format("Product {0}", i + 1);
                PI.LotNo = string.Format("Lot {0}", i + 1);
                PI.PassRange = this.CurrentProductItem.PassRange;
                PI.OverRange = this.CurrentProductItem.OverRange;
                PI.UnderRange = this.CurrentProductItem.UnderRange;
                PI.TareRange = this.CurrentProductItem.TareRange;
                PI.DummyString1 = "0";
                PI.DummyString2 = "0";
                PI.DummyString3 = "0";
                PI.DummyString4 = "0";

                // WriteStructure_Begin is called once per record with its position, and
                // WriteStructure_End once after the loop ends the batch.
                this.smartFileIO.WriteStructure_Begin(PI, i);
            }
            this.smartFileIO.WriteStructure_End();
        }
        /// <summary>
        /// Opens ProductItem.int through the shared smartFileIO only when the file already exists;
        /// it never creates one. It pairs with CloseSmartFileIO for callers that manage the open
        /// file themselves.
        /// </summary>
        public void OpenSmartFileIO()
        {
            bool bFileCheck = false;
            string PathFileName = "";

            PathFileName = this.PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = PathFileName;

            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            // When the file is missing nothing is opened, yet FilePathName has still been changed
            // to the product file path.
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
        }
        /// <summary>
        /// Closes whatever file smartFileIO currently has open, whichever method opened it.
        /// </summary>
        public void CloseSmartFileIO()
        {
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Writes one product into the record at index, creating the 1000-record default file first
        /// when it is missing. The record position comes only from index.
        /// </summary>
        public void SaveProductFile(ProductItem item, int index)
        {
            bool bFileCheck = false;
            string PathFileName = "";

            PathFileName = this.PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = PathFileName;

            StructProductItem PI;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateProductFile();
            }

            // The Number field stored in the record is taken from item and is separate from index;
            // on a freshly created file record index holds Number index + 1.
            PI.Number = item.Number;
            PI.Name = item.Name;
            PI.LotNo = item.LotNo;
            PI.OverRange = item.OverRange;
            PI.PassRange = item.PassRange;
            PI.UnderRange = item.UnderRange;
            PI.TareRange = item.TareRange;
            PI.DummyString1 = "0";
            PI.DummyString2 = "0";
            PI.DummyString3 = "0";
            PI.DummyString4 = "0";

            // A single record still needs the Begin and End pair, as in the batch writers, before
            // the file is closed.
            this.smartFileIO.WriteStructure_Begin(PI, index);
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Writes the first ProductCount entries of items to records 0 through ProductCount - 1 of
        /// ProductItem.int, leaving any later records unchanged.
        /// </summary>
        public void SaveProductFile(Collection<ProductItem> items)
        {
            bool bFileCheck = false;
            string PathFileName = "";

            PathFileName = this.PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = PathFileName;

            StructProductItem PI;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateProductFile();
            }

            // The loop bound is ProductCount and not items.Count, so items must hold at least
            // ProductCount entries; with ProductCount = 3, entries 0, 1 and 2 go to records 0, 1
            // and 2.
            for (int i = 0; i < this.ProductCount; i++)
            {
                PI.Number = items[i].Number;
                PI.Name = items[i].Name;
                PI.LotNo = items[i].LotNo;
                PI.OverRange = items[i].OverRange;
                PI.PassRange = items[i].PassRange;
                PI.UnderRange = items[i].UnderRange;
                PI.TareRange = items[i].TareRange;
                PI.DummyString1 = "0";
                PI.DummyString2 = "0";
                PI.DummyString3 = "0";
                PI.DummyString4 = "0";

                this.smartFileIO.WriteStructure_Begin(PI, i);
            }

            // One End call closes the whole batch of Begin writes made in the loop.
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Reads the product record at the zero-based index into item, creating the default product
        /// file first if it is missing. On a fresh file, index 4 returns Number 5, Name "Product 5"
        /// and the default ranges.
        /// </summary>
        public void LoadProductFile(ref ProductItem item, int index)
        {
            bool bFileCheck = false;
            string PathFileName = "";

            PathFileName = this.PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = PathFileName;

            StructProductItem PI;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateProductFile();
            }

            try
            {
                // ReadStructure takes the record position first and the struct type second; the
                // order is reversed in ReadStructureBuffer below.
                PI = (StructProductItem)this.smartFileIO.ReadStructure(index, typeof(StructProductItem));

                item.Number = PI.Number;
                item.Name = PI.Name;
                item.LotNo = PI.LotNo;
                item.PassRange = PI.PassRange;
                item.OverRange = PI.OverRange;
                item.UnderRange = PI.UnderRange;
                item.TareRange = PI.TareRange;

            }
            catch
            {
                // Any read or cast error shows message 17 and leaves item unchanged.
                DialogFormMessage dlg = new DialogFormMessage(17, this.SystemConfig1.Language);
                dlg.ShowDialog();

                this.smartFileIO.Close();

            }
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Rebuilds values as the list of product names in record order, one per record for the
        /// first ProductCount records. Unlike the other loaders it neither checks for nor creates
        /// the file, and it has no error dialog.
        /// </summary>
        public void LoadProductName(ref Collection<string> values)
        {
            string PathFileName = "";

            // values is cleared before anything is read, so a failed buffer load leaves it empty
            // and not holding stale names.
            values.Clear();

            PathFileName = this.PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = PathFileName;
            this.smartFileIO.Open(this.BufferSmartUart);

            StructProductItem PI;
            // ReadStructureAllBuffer loads the whole file at once; only when it returns true are
            // the records taken from that buffer, otherwise the loop is skipped.
            if (this.smartFileIO.ReadStructureAllBuffer() == true)
            {
                for (int i = 0; i < this.ProductCount; i++)
                {
                    // ReadStructureBuffer takes the struct type first and the record position
                    // second, unlike ReadStructure.
                    PI = (StructProductItem)this.smartFileIO.ReadStructureBuffer(typeof(StructProductItem), i);

                    values.Add(PI.Name);
                }
            }


            this.smartFileIO.Close();
        }
        /// <summary>
        /// Refreshes the first ProductCount entries of items from ProductItem.int through the
        /// buffered read, creating a default file first when none exists. It updates the existing
        /// ProductItem objects in place and never adds entries, so items must already hold
        /// ProductCount elements.
        /// </summary>
        private void LoadProductFile(ref Collection<ProductItem> items)
        {
            bool bFileCheck = false;
            string PathFileName = "";

            PathFileName = this.PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = PathFileName;

            StructProductItem PI;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateProductFile();
            }
            try
            {
                if (this.smartFileIO.ReadStructureAllBuffer() == true)
                {
                    for (int i = 0; i < this.ProductCount; i++)
                    {
                        PI = (StructProductItem)this.smartFileIO.ReadStructureBuffer(typeof(StructProductItem), i);

                        // Each stored field is written into the object already at items[i], so any
                        // other reference to that object sees the new values.
                        items[i].Number = PI.Number;
                        items[i].Name = PI.Name;
                        items[i].LotNo = PI.LotNo;
                        items[i].OverRange = PI.OverRange;
                        items[i].PassRange = PI.PassRange;
                        items[i].UnderRange = PI.UnderRange;
                        items[i].TareRange = PI.TareRange;
                    }
                }
            }
            catch
            {
                DialogFormMessage dlg = new DialogFormMessage(17, this.SystemConfig1.Language);
                dlg.ShowDialog();

                this.smartFileIO.Close();
            }
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Reloads the shared CollectionProductItem from the SD card, updating its entries in
        /// place.
        /// </summary>
        public void ReLoadProductFile()
        {
            this.LoadProductFile(ref this.CollectionProductItem);
        }

        /// <summary>
        /// Seeds the open JudgmentSetItem.int with 1000 records, all identical copies of the
        /// defaults in CurrentJudgmentSetItem, which is reset first.
        /// </summary>
        private void CreateJudgmentSetFile()
        {
            this.CurrentJudgmentSetItem.Initialization();

            StructJudgmentSetItem SIS2;
            // Unlike CreateProductFile, nothing in the record depends on i, so every product slot
            // starts with the same judgment settings.
            for (int i = 0; i < 1000; i++)
            {
                SIS2.Filter = this.CurrentJudgmentSetItem.Filter;
                SIS2.JudgmentDelayTime = this.CurrentJudgmentSetItem.JudgmentDelayTime;
                SIS2.DoubleDelayTime = this.CurrentJudgmentSetItem.DoubleDelayTime;
                SIS2.JudgmentCount = this.CurrentJudgmentSetItem.JudgmentCount;
                SIS2.FeedSpeed1 = this.CurrentJudgmentSetItem.FeedSpeed1;
                SIS2.FeedSpeed2 = this.CurrentJudgmentSetItem.FeedSpeed2;
                SIS2.FeedSpeed3 = this.CurrentJudgmentSetItem.FeedSpeed3;
                SIS2.DynamicCorrection = this.CurrentJudgmentSetItem.DynamicCorrection;
                SIS2.AscendDelayTime = this.CurrentJudgmentSetItem.AscendDelayTime;
                SIS2.DescendDelayTime = this.CurrentJudgmentSetItem.DescendDelayTime;
                SIS2.Sorter1Mode = this.CurrentJudgmentSetItem.Sorter1Mode;
                SIS2.Sorter1DelayTime = this.CurrentJudgmentSetItem.Sorter1DelayTime;
                SIS2.Sorter1RunTime = this.CurrentJudgmentSetItem.Sorter1RunTime;
                SIS2.Sorter2Mode = this.CurrentJudgmentSetItem.Sorter2Mode;
                SIS2.Sorter2DelayTime = this.CurrentJudgmentSetItem.Sorter2DelayTime;
                SIS2.Sorter2RunTime = this.CurrentJudgmentSetItem.Sorter2RunTime;
                SIS2.ProductLength = this.CurrentJudgmentSetItem.ProductLength;
                SIS2.AutoJudgment1 = this.CurrentJudgmentSetItem.AutoJudgment1;
                SIS2.AutoJudgment2 = this.CurrentJudgmentSetItem.AutoJudgment2;
                SIS2.AutoJudgment3 = this.CurrentJudgmentSetItem.AutoJudgment3;
                SIS2.MovingAverage = this.CurrentJudgmentSetItem.MovingAverage;
                // This record has two integer dummies stored as 0 besides five string dummies
                // stored as "0".
                SIS2.DummyInt1 = 0;
                SIS2.DummyInt2 = 0;
                SIS2.DummyString1 = "0";
                SIS2.DummyString2 = "0";
                SIS2.DummyString3 = "0";
                SIS2.DummyString4 = "0";
                SIS2.DummyString5 = "0";

                this.smartFileIO.WriteStructure_Begin(SIS2, i);
            }
            this.smartFileIO.WriteStructure_End();
        }
        /// <summary>
        /// Writes one judgment set record at index into JudgmentSetItem.int, creating the default
        /// 1000-record file first if it is missing. Record index is meant to line up with the
        /// product record at the same index.
        /// </summary>
        public void SaveJudgmentSetFile(JudgmentSetItem item, int index)
        {
            bool bFileCheck = false;
            string PathFileName = "";

            PathFileName = this.PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            this.smartFileIO.FilePathName = PathFileName;

            StructJudgmentSetItem SIS2;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateJudgmentSetFile();
            }

            // The assignment order here differs from the struct order, placing the ascend and
            // descend delays after the auto judgments; each field is still set once, so the stored
            // record is complete.
            SIS2.Filter = item.Filter;
            SIS2.JudgmentDelayTime = item.JudgmentDelayTime;
            SIS2.DoubleDelayTime = item.DoubleDelayTime;
            SIS2.JudgmentCount = item.JudgmentCount;
            SIS2.FeedSpeed1 = item.FeedSpeed1;
            SIS2.FeedSpeed2 = item.FeedSpeed2;
            SIS2.FeedSpeed3 = item.FeedSpeed3;
            SIS2.DynamicCorrection = item.DynamicCorrection;
            SIS2.Sorter1Mode = item.Sorter1Mode;
            SIS2.Sorter1DelayTime = item.Sorter1DelayTime;
            SIS2.Sorter1RunTime = item.Sorter1RunTime;
            SIS2.Sorter2Mode = item.Sorter2Mode;
            SIS2.Sorter2DelayTime = item.Sorter2DelayTime;
            SIS2.Sorter2RunTime = item.Sorter2RunTime;
            SIS2.ProductLength = item.ProductLength;
            SIS2.AutoJudgment1 = item.AutoJudgment1;
            SIS2.AutoJudgment2 = item.AutoJudgment2;
            SIS2.AutoJudgment3 = item.AutoJudgment3;
            SIS2.AscendDelayTime = item.AscendDelayTime;
            SIS2.DescendDelayTime = item.DescendDelayTime;
            SIS2.MovingAverage = item.MovingAverage;
            SIS2.DummyInt1 = 0;
            SIS2.DummyInt2 = 0;
            SIS2.DummyString1 = "0";
            SIS2.DummyString2 = "0";
            SIS2.DummyString3 = "0";
            SIS2.DummyString4 = "0";
            SIS2.DummyString5 = "0";

            // As with products, one record is written with a matching Begin and End pair before
            // the file is closed.
            this.smartFileIO.WriteStructure_Begin(SIS2, index);
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Writes judgment sets 0 through ProductCount - 1 from items into the matching records, so
        /// items needs at least ProductCount entries.
        /// </summary>
        public void SaveJudgmentSetFile(Collection<JudgmentSetItem> items)
        {
            bool bFileCheck = false;
            string PathFileName = "";

            PathFileName = this.PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            this.smartFileIO.FilePathName = PathFileName;

            StructJudgmentSetItem SIS2;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateJudgmentSetFile();
            }


            // The bound is ProductCount, shared with the product file, which keeps the two files'
            // records in step by position.
            for (int i = 0; i < this.ProductCount; i++)
            {
                SIS2.Filter = items[i].Filter;
                SIS2.JudgmentDelayTime = items[i].JudgmentDelayTime;
                SIS2.DoubleDelayTime = items[i].DoubleDelayTime;
                SIS2.JudgmentCount = items[i].JudgmentCount;
                SIS2.FeedSpeed1 = items[i].FeedSpeed1;
                SIS2.FeedSpeed2 = items[i].FeedSpeed2;
                SIS2.FeedSpeed3 = items[i].FeedSpeed3;
                SIS2.DynamicCorrection = items[i].DynamicCorrection;
                SIS2.Sorter1Mode = items[i].Sorter1Mode;
                SIS2.Sorter1DelayTime = items[i].Sorter1DelayTime;
                SIS2.Sorter1RunTime = items[i].Sorter1RunTime;
                SIS2.Sorter2Mode = items[i].Sorter2Mode;
                SIS2.Sorter2DelayTime = items[i].Sorter2DelayTime;
                SIS2.Sorter2RunTime = items[i].Sorter2RunTime;
                SIS2.ProductLength = items[i].ProductLength;
                SIS2.AutoJudgment1 = items[i].AutoJudgment1;
                SIS2.AutoJudgment2 = items[i].AutoJudgment2;
                SIS2.AutoJudgment3 = items[i].AutoJudgment3;
                SIS2.AscendDelayTime = items[i].AscendDelayTime;
                SIS2.DescendDelayTime = items[i].DescendDelayTime;
                SIS2.MovingAverage = items[i].MovingAverage;
                SIS2.DummyInt1 = 0;
                SIS2.DummyInt2 = 0;
                SIS2.DummyString1 = "0";
                SIS2.DummyString2 = "0";
                SIS2.DummyString3 = "0";
                SIS2.DummyString4 = "0";
                SIS2.DummyString5 = "0";

                this.smartFileIO.WriteStructure_Begin(SIS2, i);
            }
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Copies the judgment set record at the zero-based index into item, creating a default
        /// file first if it is missing.
        /// </summary>
        public void LoadJudgmentSetFile(ref JudgmentSetItem item, int index)
        {
            bool bFileCheck = false;
            string PathFileName = "";

            PathFileName = this.PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            this.smartFileIO.FilePathName = PathFileName;

            StructJudgmentSetItem SIS2;
            FileInfo fi = new FileInfo(PathFileName);
            bFileCheck = fi.Exists;
            if (bFileCheck == true)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateJudgmentSetFile();
            }

            try
            {
                // On success all twenty-one settings are copied into item; on any failure the
                // catch shows message 17 and item is left as it was.
                SIS2 = (StructJudgmentSetItem)this.smartFileIO.ReadStructure(index, typeof(StructJudgmentSetItem));

                item.Filter = SIS2.Filter;
                item.JudgmentDelayTime = SIS2.JudgmentDelayTime;
                item.DoubleDelayTime = SIS2.DoubleDelayTime;
                item.JudgmentCount = SIS2.JudgmentCount;
                item.FeedSpeed1 = SIS2.FeedSpeed1;
                item.FeedSpeed2 = SIS2.FeedSpeed2;
                item.FeedSpeed3 = SIS2.FeedSpeed3;
                item.DynamicCorrection = SIS2.DynamicCorrection;
                item.MovingAverage = SIS2.MovingAverage;
                item.Sorter1Mode = SIS2.Sorter1Mode;
                item.Sorter1DelayTime = SIS2.Sorter1DelayTime;
                item.Sorter1RunTime = SIS2.Sorter1RunTime;
                item.Sorter2Mode = SIS2.Sorter2Mode;
                item.Sorter2DelayTime = SIS2.Sorter2DelayTime;
                item.Sorter2RunTime = SIS2.Sorter2RunTime;
                item.ProductLength = SIS2.ProductLength;
                item.AutoJudgment1 = SIS2.AutoJudgment1;
                item.AutoJudgment2 = SIS2.AutoJudgment2;
                item.AutoJudgment3 = SIS2.AutoJudgment3;
                item.AscendDelayTime = SIS2.AscendDelayTime;
                item.DescendDelayTime = SIS2.DescendDelayTime;

            }
            catch
            {
                DialogFormMessage dlg = new DialogFormMessage(17, this.SystemConfig1.Language);
                dlg.ShowDialog();

                this.smartFileIO.Close();

            }
            // The file is closed on the way out of both the success path and the failure path, so
            // smartFileIO is free for the next caller.
            this.smartFileIO.Close();
        }

        #endregion 제품데이터
    }
}
