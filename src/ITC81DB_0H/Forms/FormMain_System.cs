/*
 * Persists the form's settings and per-product data to files under two SD card folders through the
 * shared smartFileIO object, converting between the in-memory item classes and fixed struct
 * records. The save and load methods follow one sequence: set smartFileIO.FilePathName, note
 * whether the file exists, open it on BufferSmartUart, write defaults through a Create method when
 * it was absent, then read or write records by position and close. The Create methods shown write
 * 1000 default records to the product, judgment and counter files. The two system parameter files
 * are read and written as a single record at position 0. Most load methods catch read failures and
 * show a message dialog instead of passing the exception on.
 */
using System.Collections.ObjectModel;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain
    {
        #region SaveSystemParameter3File()　システム設定_ファイル内容保存

        /// <summary>
        ///システム設定ファイル(SD3)を保存する
        /// </summary>
        /// <param name="item">SystemParameter3クラス</param>
        /// <returns></returns>
        public void SaveSystemParameter3File(SystemParameter3 item)
        {
            // Each method here sets smartFileIO.FilePathName and opens and closes the same shared
            // object, so file methods must run one after another and never interleave.
            string FilePathName = "";
            bool blnExists = false;

            // The path is built by plain concatenation, so PathSDCardSystemFile1Folder must
            // already end with a directory separator.
            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter3.cfg";
            this.smartFileIO.FilePathName = FilePathName;
            // Existence is read before Open, so the branch below reflects whether the file was
            // there beforehand, not what Open leaves behind.
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            // Both branches open the file the same way; only an absent file also goes through
            // CreateSystemParameter3File, which runs while the file is open.
            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter3File();
            }

            //SD3データ構造体初期化
            StructSystemParameter3 SDWriteData;

            //SD3データ構造体に書き込む値を代入する
            SDWriteData.ExternalOut1Mode = item.ExternalOut1Mode;
            SDWriteData.ExternalOut1DelayTime = item.ExternalOut1DelayTime;
            SDWriteData.ExternalOut1RunTime = item.ExternalOut1RunTime;
            SDWriteData.ExternalOut2Mode = item.ExternalOut2Mode;
            SDWriteData.ExternalOut2DelayTime = item.ExternalOut2DelayTime;
            SDWriteData.ExternalOut2RunTime = item.ExternalOut2RunTime;
            SDWriteData.ExternalOut3Mode = item.ExternalOut3Mode;
            SDWriteData.ExternalOut3DelayTime = item.ExternalOut3DelayTime;
            SDWriteData.ExternalOut3RunTime = item.ExternalOut3RunTime;
            SDWriteData.ExternalOut4Mode = item.ExternalOut4Mode;
            SDWriteData.ExternalOut4DelayTime = item.ExternalOut4DelayTime;
            SDWriteData.ExternalOut4RunTime = item.ExternalOut4RunTime;
            SDWriteData.ExternalOut5Mode = item.ExternalOut5Mode;
            SDWriteData.ExternalOut5DelayTime = item.ExternalOut5DelayTime;
            SDWriteData.ExternalOut5RunTime = item.ExternalOut5RunTime;
            SDWriteData.ExternalOut6Mode = item.ExternalOut6Mode;
            SDWriteData.ExternalOut6DelayTime = item.ExternalOut6DelayTime;
            SDWriteData.ExternalOut6RunTime = item.ExternalOut6RunTime;
            // A struct local declared without new must have every field assigned before it can be
            // passed, so the reserved fields get "0" even though nothing here reads them back.
            SDWriteData.Dummy1 = "0";
            SDWriteData.Dummy2 = "0";

            //SD3書き込み
            this.smartFileIO.WriteStructure(SDWriteData, 0);

            // The record was written at position 0 just above, replacing the whole SD3 record, and
            // all six output groups come from item, so callers pass a fully populated object.
            this.smartFileIO.Close();
        }

        #endregion

        #region LoadSystemParameter3File()　システム設定_ファイル内容読込

        /// <summary>
        ///システム設定ファイル(SD3)に格納されている値を読み出します
        /// </summary>
        /// <param name="pItem">SystemParameter3クラス（ref提供）</param>
        /// <returns></returns>
        public void LoadSystemParameter3File(ref SystemParameter3 pItem)
        {
            // Opening mirrors SaveSystemParameter3File, so an absent file is first handed to
            // CreateSystemParameter3File and the read then runs against that file.
            string FilePathName = "";
            bool blnExists = false;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter3.cfg";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter3File();
            }

            //SD3データ構造体初期化
            StructSystemParameter3 SDReadData;

            // ReadStructure returns object, hence the cast; if the read or the cast throws, no
            // field is copied and pItem keeps its previous values.
            try
            {
                //SD3読込
                SDReadData = (StructSystemParameter3)this.smartFileIO.ReadStructure(0, typeof(StructSystemParameter3));

                // Only the eighteen output settings (mode, delay and run time for outputs 1 to 6)
                // are copied; the reserved Dummy fields in the record are ignored.
                pItem.ExternalOut1Mode = SDReadData.ExternalOut1Mode;
                pItem.ExternalOut1DelayTime = SDReadData.ExternalOut1DelayTime;
                pItem.ExternalOut1RunTime = SDReadData.ExternalOut1RunTime;
                pItem.ExternalOut2Mode = SDReadData.ExternalOut2Mode;
                pItem.ExternalOut2DelayTime = SDReadData.ExternalOut2DelayTime;
                pItem.ExternalOut2RunTime = SDReadData.ExternalOut2RunTime;
                pItem.ExternalOut3Mode = SDReadData.ExternalOut3Mode;
                pItem.ExternalOut3DelayTime = SDReadData.ExternalOut3DelayTime;
                pItem.ExternalOut3RunTime = SDReadData.ExternalOut3RunTime;
                pItem.ExternalOut4Mode = SDReadData.ExternalOut4Mode;
                pItem.ExternalOut4DelayTime = SDReadData.ExternalOut4DelayTime;
                pItem.ExternalOut4RunTime = SDReadData.ExternalOut4RunTime;
                pItem.ExternalOut5Mode = SDReadData.ExternalOut5Mode;
                pItem.ExternalOut5DelayTime = SDReadData.ExternalOut5DelayTime;
                pItem.ExternalOut5RunTime = SDReadData.ExternalOut5RunTime;
                pItem.ExternalOut6Mode = SDReadData.ExternalOut6Mode;
                pItem.ExternalOut6DelayTime = SDReadData.ExternalOut6DelayTime;
                pItem.ExternalOut6RunTime = SDReadData.ExternalOut6RunTime;
            }
            catch
            {
                //読込に失敗した場合、ファイル初期化の警告を出す
                ITC81DB_0H.DialogForms.DialogFormMessage dlgMsg = new DialogForms.DialogFormMessage(17, this.SystemConfig1.Language);
                // ShowDialog blocks until the user dismisses the message, so the file is still
                // open while the dialog is up and is closed only afterwards.
                dlgMsg.ShowDialog();
                this.smartFileIO.Close();
            }

            // Reached after both a successful read and a caught failure, so every path through
            // this method ends with Close called.
            this.smartFileIO.Close();
        }

        #endregion

        #region SaveSystemParameter4File()　システム設定_ファイル内容保存

        /// <summary>
        ///システム設定ファイル(SD4)を初期値で作成する
        /// </summary>
        /// <returns></returns>
        private void CreateSystemParameter4File()
        {
            // Resets the shared CurrentSystemParameter4 to its defaults before copying it, so this
            // replaces the in-memory auto-zero settings as well as the file contents. It writes
            // one record at position 0 without opening or closing smartFileIO, so the caller must
            // have the file open and closes it afterwards.
            this.CurrentSystemParameter4.Initialization();

            //SD4データ構造体
            StructSystemParameter4 SDWriteData;

            // Each LCD-prefixed property maps to the matching UserSetting field of the record:
            // Range, Time and Variate for AutoZero1 and AutoZero2, plus each one's Mode.
            SDWriteData.AutoZero1UserSettingRange = this.CurrentSystemParameter4.LCDAutoZero1Range;
            SDWriteData.AutoZero1UserSettingTime = this.CurrentSystemParameter4.LCDAutoZero1Time;
            SDWriteData.AutoZero1UserSettingVariate = this.CurrentSystemParameter4.LCDAutoZero1Variate;
            SDWriteData.AutoZero1Mode = this.CurrentSystemParameter4.LCDAutoZero1Mode;
            SDWriteData.AutoZero2UserSettingRange = this.CurrentSystemParameter4.LCDAutoZero2Range;
            SDWriteData.AutoZero2UserSettingTime = this.CurrentSystemParameter4.LCDAutoZero2Time;
            SDWriteData.AutoZero2UserSettingVariate = this.CurrentSystemParameter4.LCDAutoZero2Variate;
            SDWriteData.AutoZero2Mode = this.CurrentSystemParameter4.LCDAutoZero2Mode;
            // Six reserved fields are filled with "0" for the same reason as in the SD3 record:
            // the struct must be fully assigned before it is written.
            SDWriteData.Dummy1 = "0";
            SDWriteData.Dummy2 = "0";
            SDWriteData.Dummy3 = "0";
            SDWriteData.Dummy4 = "0";
            SDWriteData.Dummy5 = "0";
            SDWriteData.Dummy6 = "0";

            //SD4書き込み
            this.smartFileIO.WriteStructure(SDWriteData, 0);
        }

        /// <summary>
        ///システム設定ファイル(SD4)を保存する
        /// </summary>
        /// <param name="item">SystemParameter4クラス</param>
        /// <returns></returns>
        public void SaveSystemParameter4File(SystemParameter4 item)
        {
            // Same open-or-create sequence as the SD3 methods but for the SD4 file; when the file
            // is absent, defaults are written first and then immediately overwritten at position 0
            // by item's values.
            string FilePathName = "";
            bool blnExists = false;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter4.cfg";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter4File();
            }

            //SD4データ構造体
            StructSystemParameter4 SDWriteData;

            // The pairing of properties to fields matches CreateSystemParameter4File, so a default
            // record and a saved record have the same layout.
            SDWriteData.AutoZero1UserSettingRange = item.LCDAutoZero1Range;
            SDWriteData.AutoZero1UserSettingTime = item.LCDAutoZero1Time;
            SDWriteData.AutoZero1UserSettingVariate = item.LCDAutoZero1Variate;
            SDWriteData.AutoZero1Mode = item.LCDAutoZero1Mode;
            SDWriteData.AutoZero2UserSettingRange = item.LCDAutoZero2Range;
            SDWriteData.AutoZero2UserSettingTime = item.LCDAutoZero2Time;
            SDWriteData.AutoZero2UserSettingVariate = item.LCDAutoZero2Variate;
            SDWriteData.AutoZero2Mode = item.LCDAutoZero2Mode;
            SDWriteData.Dummy1 = "0";
            SDWriteData.Dummy2 = "0";
            SDWriteData.Dummy3 = "0";
            SDWriteData.Dummy4 = "0";
            SDWriteData.Dummy5 = "0";
            SDWriteData.Dummy6 = "0";

            //SD4書き込み
            this.smartFileIO.WriteStructure(SDWriteData, 0);

            // Closing right after the write frees the shared smartFileIO for the next file method.
            this.smartFileIO.Close();
        }

        #endregion

        #region LoadSystemParameter4File()　システム設定_ファイル内容読込

        /// <summary>
        ///システム設定ファイル(SD4)に格納されている値を読み出します
        /// </summary>
        /// <param name="pItem">SystemParameter4クラス（ref提供）</param>
        /// <returns></returns>
        public void LoadSystemParameter4File(ref SystemParameter4 pItem)
        {
            // Reads the single SD4 record into pItem; an absent file is first filled by
            // CreateSystemParameter4File, which also resets CurrentSystemParameter4.
            string FilePathName = "";
            bool blnExists = false;

            FilePathName = PathSDCardSystemFile1Folder + "SystemParameter4.cfg";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter4File();
            }

            //SD4データ構造体初期化
            StructSystemParameter4 SDReadData;

            //SD4読込
            try
            {
                // If ReadStructure or the cast throws, the assignments below are skipped and pItem
                // keeps its old values.
                SDReadData = (StructSystemParameter4)this.smartFileIO.ReadStructure(0, typeof(StructSystemParameter4));

                // Reverse of the save mapping: each UserSetting field goes back to its
                // LCD-prefixed property.
                pItem.LCDAutoZero1Range = SDReadData.AutoZero1UserSettingRange;
                pItem.LCDAutoZero1Time = SDReadData.AutoZero1UserSettingTime;
                pItem.LCDAutoZero1Variate = SDReadData.AutoZero1UserSettingVariate;
                pItem.LCDAutoZero1Mode = SDReadData.AutoZero1Mode;
                pItem.LCDAutoZero2Range = SDReadData.AutoZero2UserSettingRange;
                pItem.LCDAutoZero2Time = SDReadData.AutoZero2UserSettingTime;
                pItem.LCDAutoZero2Variate = SDReadData.AutoZero2UserSettingVariate;
                pItem.LCDAutoZero2Mode = SDReadData.AutoZero2Mode;
            }
            catch
            {
                //読込に失敗した場合、ファイル初期化の警告を出す
                ITC81DB_0H.DialogForms.DialogFormMessage dlgMsg = new DialogForms.DialogFormMessage(17, this.SystemConfig1.Language);
                // Message 17 is shown in the language from SystemConfig1; the method still returns
                // normally, so a failed read is visible only through the dialog and the unchanged
                // pItem.
                dlgMsg.ShowDialog();
                this.smartFileIO.Close();
            }

            this.smartFileIO.Close();
        }

        #endregion

        #region CreateProductFile()　商品

        /// <summary>
        /// Writes the default product file: 995 regular records here, then five random-mode records
        /// from CreateProductFileForRandomMode, 1000 records in all. It neither opens nor closes
        /// smartFileIO, so the caller opens the file first.
        /// </summary>
        private void CreateProductFile()
        {
            // Resets the shared CurrentProductItem and uses its PassRange, OverRange, UnderRange
            // and TareRange as the defaults for every regular record.
            this.CurrentProductItem.Initialization();

            //商品データ構造体
            StructProductItem WriteData;

            // index runs 0 to 994 and is the record position, with Number one higher: index 0
            // gives Number 1, "Product 1" and "Lot 1", and index 994 gives Number 995, "Product
            // 995".
            for (int index = 0; index < 995; index ++)
            {
                WriteData.Number = index + 1;
                WriteData.Name = string.Format("Product {0}", index + 1);
                WriteData.LotNo = string.Format("Lot {0}", index + 1);
                WriteData.PassRange = this.CurrentProductItem.PassRange;
                WriteData.OverRange = this.CurrentProductItem.OverRange;
                WriteData.UnderRange = this.CurrentProductItem.UnderRange;
                WriteData.TareRange = this.CurrentProductItem.TareRange;
                WriteData.DummyString1 = "0";
                WriteData.DummyString2 = "0";
                WriteData.DummyString3 = "0";
                WriteData.DummyString4 = "0";

                //商品ファイル書き込み
                this.smartFileIO.WriteStructure_Begin(WriteData, index);
            }

            // This loop has no WriteStructure_End; the batch begun here is finished by the End at
            // the close of CreateProductFileForRandomMode, so that call must stay last.
            this.CreateProductFileForRandomMode();
        }
        
        /// <summary>
        /// Writes the last five product records at positions 995 to 999, numbered 996 to 1000, with
        /// fixed and evenly spaced ranges, then ends the write batch. It is public and does not
        /// reset CurrentProductItem, so it can also rewrite just these five records on a file that
        /// is already open.
        /// </summary>
        public void CreateProductFileForRandomMode()
        {
            //商品データ構造体
            StructProductItem WriteData;

            for (int index = 0; index < 5; index++)
            {
                // Number is index + 996 while the position is index + 995, so Number stays one
                // above the position, as in the regular records.
                WriteData.Number = index + 996;
                WriteData.Name = string.Format("Product {0}", index + 996);
                WriteData.LotNo = string.Format("Lot {0}", index + 996);
                // Ranges step by 1000 per record and are stored as strings: index 0 gives pass
                // 1000, over 1100, under 900; index 4 gives pass 5000, over 5100, under 4900. Over
                // and under always sit 100 above and below pass.
                WriteData.PassRange = (1000 + index * 1000).ToString();
                WriteData.OverRange = (1100 + index * 1000).ToString();
                WriteData.UnderRange = (900 + index * 1000).ToString();
                // Tare is fixed at "0" for these records rather than taken from
                // CurrentProductItem.
                WriteData.TareRange = "0";
                WriteData.DummyString1 = "0";
                WriteData.DummyString2 = "0";
                WriteData.DummyString3 = "0";
                WriteData.DummyString4 = "0";

                //商品ファイル書き込み
                this.smartFileIO.WriteStructure_Begin(WriteData, index + 995);
            }
            // Completes every WriteStructure_Begin since the last End, including the 995 from
            // CreateProductFile when it is called from there.
            this.smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Same five positions, numbers, names and lots as CreateProductFileForRandomMode but with
        /// ranges ten times larger; calling it overwrites the records that method wrote.
        /// </summary>
        public void CreateProductFileForRandomMode2()
        {
            //商品データ構造体
            StructProductItem WriteData;

            for (int index = 0; index < 5; index++)
            {
                WriteData.Number = index + 996;
                WriteData.Name = string.Format("Product {0}", index + 996);
                WriteData.LotNo = string.Format("Lot {0}", index + 996);
                // Steps of 10000: index 0 gives pass 10000, over 11000, under 9000; index 2 gives
                // pass 30000, over 31000, under 29000. Over and under sit 1000 from pass.
                WriteData.PassRange = (10000 + index * 10000).ToString();
                WriteData.OverRange = (11000 + index * 10000).ToString();
                WriteData.UnderRange = (9000 + index * 10000).ToString();
                WriteData.TareRange = "0";
                WriteData.DummyString1 = "0";
                WriteData.DummyString2 = "0";
                WriteData.DummyString3 = "0";
                WriteData.DummyString4 = "0";

                //商品ファイル書き込み
                this.smartFileIO.WriteStructure_Begin(WriteData, index + 995);
            }
            // Ends the batch after the fifth record; like the first variant, it neither opens nor
            // closes smartFileIO.
            this.smartFileIO.WriteStructure_End();
        }

        #endregion

        #region CreateJudgmentSetFile()　判定設定

        /// <summary>
        /// Fills the judgment file with 1000 copies of the default judgment settings, one per
        /// product position, and ends the batch itself. The caller must have opened the file.
        /// </summary>
        private void CreateJudgmentSetFile()
        {
            // Resets the shared CurrentJudgmentSetItem, whose values become the template for all
            // 1000 records.
            this.CurrentJudgmentSetItem.Initialization();

            //判定設定データ構造体
            StructJudgmentSetItem WriteData;

            // Unlike the product records, these carry nothing derived from index, so each pass
            // writes identical values at the next position.
            for (int index = 0; index < 1000; index++)
            {
                WriteData.Filter = this.CurrentJudgmentSetItem.Filter;
                WriteData.JudgmentDelayTime = this.CurrentJudgmentSetItem.JudgmentDelayTime;
                WriteData.DoubleDelayTime = this.CurrentJudgmentSetItem.DoubleDelayTime;
                WriteData.JudgmentCount = this.CurrentJudgmentSetItem.JudgmentCount;
                WriteData.FeedSpeed1 = this.CurrentJudgmentSetItem.FeedSpeed1;
                WriteData.FeedSpeed2 = this.CurrentJudgmentSetItem.FeedSpeed2;
                WriteData.FeedSpeed3 = this.CurrentJudgmentSetItem.FeedSpeed3;
                WriteData.DynamicCorrection = this.CurrentJudgmentSetItem.DynamicCorrection;
                WriteData.AscendDelayTime = this.CurrentJudgmentSetItem.AscendDelayTime;
                WriteData.DescendDelayTime = this.CurrentJudgmentSetItem.DescendDelayTime;
                WriteData.Sorter1Mode = this.CurrentJudgmentSetItem.Sorter1Mode;
                WriteData.Sorter1DelayTime = this.CurrentJudgmentSetItem.Sorter1DelayTime;
                WriteData.Sorter1RunTime = this.CurrentJudgmentSetItem.Sorter1RunTime;
                WriteData.Sorter2Mode = this.CurrentJudgmentSetItem.Sorter2Mode;
                WriteData.Sorter2DelayTime = this.CurrentJudgmentSetItem.Sorter2DelayTime;
                WriteData.Sorter2RunTime = this.CurrentJudgmentSetItem.Sorter2RunTime;
                WriteData.ProductLength = this.CurrentJudgmentSetItem.ProductLength;//365
                WriteData.AutoJudgment1 = this.CurrentJudgmentSetItem.AutoJudgment1;
                WriteData.AutoJudgment2 = this.CurrentJudgmentSetItem.AutoJudgment2;
                WriteData.AutoJudgment3 = this.CurrentJudgmentSetItem.AutoJudgment3;
                WriteData.MovingAverage = this.CurrentJudgmentSetItem.MovingAverage;//377
                // Reserved int and string fields get 0 and "0" because the struct must be fully
                // assigned before it is passed.
                WriteData.DummyInt1 = 0;
                WriteData.DummyInt2 = 0;
                WriteData.DummyString1 = "0";
                WriteData.DummyString2 = "0";
                WriteData.DummyString3 = "0";
                WriteData.DummyString4 = "0";
                WriteData.DummyString5 = "0";

                this.smartFileIO.WriteStructure_Begin(WriteData, index);
            }

            // A single End after all 1000 Begin calls finishes the batch.
            this.smartFileIO.WriteStructure_End();
        }

        #endregion



        #region SaveProductFile()　商品ファイル内容保存

        /// <summary>
        /// 商品ファイル(SDP)が存在する場合に開く
        /// </summary>
        /// <returns></returns>
        public void OpenSmartFileIO()
        {
            // Points smartFileIO at the product file and opens it only if the file exists. Unlike
            // the save and load methods, an absent file is neither created nor opened, but
            // FilePathName is still changed.
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                // Pair this open with CloseSmartFileIO once the caller's work on the file is done.
                this.smartFileIO.Open(this.BufferSmartUart);
            }
        }

        /// <summary>
        /// Counterpart to OpenSmartFileIO; it calls Close whether or not that method actually
        /// opened the file.
        /// </summary>
        public void CloseSmartFileIO()
        {
            this.smartFileIO.Close();
        }

        /// <summary>
        /// 商品ファイル(SDP)を保存する
        /// </summary>
        /// <param name="item">Productクラス</param>
        /// <returns></returns>
        public void SaveProductFile(ProductItem item, int index)
        {
            // Writes one product record at position index. If the file was absent, all 1000
            // default records are written first, so a new file ends up with defaults everywhere
            // except at index.
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateProductFile();
            }

            //SDP商品ファイル構造体
            StructProductItem WriteData;
            // Number is copied from item as is; nothing here ties it to index, so the caller keeps
            // Number and position in step (defaults use position + 1).
            WriteData.Number = item.Number;
            WriteData.Name = item.Name;
            WriteData.LotNo = item.LotNo;
            WriteData.OverRange = item.OverRange;
            WriteData.PassRange = item.PassRange;
            WriteData.UnderRange = item.UnderRange;
            WriteData.TareRange = item.TareRange;
            WriteData.DummyString1 = "0";
            WriteData.DummyString2 = "0";
            WriteData.DummyString3 = "0";
            WriteData.DummyString4 = "0";

            //SDP商品ファイル書き込み
            this.smartFileIO.WriteStructure_Begin(WriteData, index);
            // A single Begin followed at once by End writes just this one record.
            this.smartFileIO.WriteStructure_End();

            // Closing here frees smartFileIO, so reusing an already open file needs
            // OpenSmartFileIO again.
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Writes the first ProductCount entries of items to positions 0 to ProductCount - 1 in one
        /// batch; records from ProductCount onward keep their existing or default contents.
        /// </summary>
        public void SaveProductFile(Collection<ProductItem> items)
        {
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateProductFile();
            }

            //SDP商品ファイル構造体
            StructProductItem WriteData;

            // The bound is ProductCount, not items.Count, so items must hold at least ProductCount
            // entries or the Collection indexer throws ArgumentOutOfRangeException.
            for (int index = 0; index < this.ProductCount; index++)
            {
                WriteData.Number = items[index].Number;
                WriteData.Name = items[index].Name;
                WriteData.LotNo = items[index].LotNo;
                WriteData.OverRange = items[index].OverRange;
                WriteData.PassRange = items[index].PassRange;
                WriteData.UnderRange = items[index].UnderRange;
                WriteData.TareRange = items[index].TareRange;
                WriteData.DummyString1 = "0";
                WriteData.DummyString2 = "0";
                WriteData.DummyString3 = "0";
                WriteData.DummyString4 = "0";

                //SDP商品ファイル書き込み
                this.smartFileIO.WriteStructure_Begin(WriteData, index);
            }

            // One End for the whole loop, then Close, so every buffered Begin is completed before
            // the file is released.
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }

        #endregion

        #region LoadProductFile()　商品ファイル内容読込

        /// <summary>
        /// 商品ファイル(SDP)に格納されている値を読み出します
        /// </summary>
        /// <param name="item">Productクラス（ref提供）</param>
        /// <returns></returns>
        public void LoadProductFile(ref ProductItem item, int index)
        {
            // Reads the record at position index into item; an absent file is first built by
            // CreateProductFile, which also resets CurrentProductItem.
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateProductFile();
            }

            //商品データ構造体初期化
            StructProductItem ReadData;

            try
            {
                //商品ファイル読込
                ReadData = (StructProductItem)this.smartFileIO.ReadStructure(index, typeof(StructProductItem));
                // Seven product fields are copied back; the four reserved strings in the record
                // are left unused.
                item.Number = ReadData.Number;
                item.Name = ReadData.Name;
                item.LotNo = ReadData.LotNo;
                item.PassRange = ReadData.PassRange;
                item.OverRange = ReadData.OverRange;
                item.UnderRange = ReadData.UnderRange;
                item.TareRange = ReadData.TareRange;
            }
            catch
            {
                //読込に失敗した場合、ファイル初期化の警告を出す
                ITC81DB_0H.DialogForms.DialogFormMessage dlgMsg = new DialogForms.DialogFormMessage(17, this.SystemConfig1.Language);
                // A failed read leaves item unchanged and returns normally after the dialog, so
                // callers only see the failure through the message.
                dlgMsg.ShowDialog();
                this.smartFileIO.Close();
            }

            this.smartFileIO.Close();
        }

        /// <summary>
        /// Collects the Name of each of the first ProductCount product records, in position order,
        /// into values.
        /// </summary>
        public void LoadProductName(ref Collection<string> values)
        {
            string FilePathName = "";

            // values is cleared first, so if the buffered read returns false the caller gets an
            // empty collection rather than stale names.
            values.Clear();

            FilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            // Opens without the existence check or default creation used elsewhere, and has no try
            // block, so exceptions from Open or the reads reach the caller.
            this.smartFileIO.Open(this.BufferSmartUart);

            //すベてのデータをバッファはめる
            if (this.smartFileIO.ReadStructureAllBuffer())
            {
                //商品データ構造体初期化
                StructProductItem ReadData;

                // Records come from the buffer filled by ReadStructureAllBuffer through
                // ReadStructureBuffer, which takes the type first and the index second, the
                // reverse of ReadStructure.
                for (int index = 0; index < this.ProductCount; index++)
                {
                    //バッファから値を抽出する
                    ReadData = (StructProductItem)this.smartFileIO.ReadStructureBuffer(typeof(StructProductItem), index);
                    values.Add(ReadData.Name);
                }
            }

            // Runs whether or not the buffered read succeeded, so the file is released in both
            // cases.
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Updates the ProductItem objects already in items for positions 0 to ProductCount - 1; it
        /// adds no entries, so items must already hold at least ProductCount objects.
        /// </summary>
        private void LoadProductFile(ref Collection<ProductItem> items)
        {
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateProductFile();
            }

            //商品データ構造体初期化
            StructProductItem ReadData;

            // If ReadStructureAllBuffer returns false, nothing is copied and no dialog appears;
            // only an exception leads to the warning.
            try
            {
                //すベてのデータをバッファはめる
                if (this.smartFileIO.ReadStructureAllBuffer())
                {
                    for (int index = 0; index < this.ProductCount; index++)
                    {
                        //バッファから値を抽出する
                        ReadData = (StructProductItem)this.smartFileIO.ReadStructureBuffer(typeof(StructProductItem), index);
                        // Each ReadStructureBuffer call takes one record from the whole-file
                        // buffer read above, so the loop makes no further per-record file reads.
                        items[index].Number = ReadData.Number;
                        items[index].Name = ReadData.Name;
                        items[index].LotNo = ReadData.LotNo;
                        items[index].OverRange = ReadData.OverRange;
                        items[index].PassRange = ReadData.PassRange;
                        items[index].UnderRange = ReadData.UnderRange;
                        items[index].TareRange = ReadData.TareRange;
                    }
                }
            }
            catch
            {
                //読込に失敗した場合、ファイル初期化の警告を出す
                ITC81DB_0H.DialogForms.DialogFormMessage dlgMsg = new DialogForms.DialogFormMessage(17, this.SystemConfig1.Language);
                // An exception partway through the loop leaves the earlier entries updated and the
                // later ones unchanged.
                dlgMsg.ShowDialog();
                this.smartFileIO.Close();
            }

            // Closes after both the success and the failure path.
            this.smartFileIO.Close();
        }

        #endregion

        #region ReLoadProductFile()　商品ファイル再読込

        /// <summary>
        /// 商品ファイル(SDP)に格納されている値を再読み出します
        /// </summary>
        /// <returns></returns>
        public void ReLoadProductFile()
        {
            // Refreshes the form's CollectionProductItem from the file by passing the field itself
            // by ref, so its existing entries are overwritten in place.
            this.LoadProductFile(ref CollectionProductItem);
        }

        #endregion

        #region SaveJudgmentSetFile()　判定設定ファイル内容保存

        /// <summary>
        /// 判定設定ファイル(SDJ)を保存する
        /// </summary>
        /// <param name="item">JudgmentSetItemクラス</param>
        /// <returns></returns>
        public void SaveJudgmentSetFile(JudgmentSetItem item, int index)
        {
            // Writes one judgment record at position index, building 1000 default records first
            // when the file is absent.
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateJudgmentSetFile();
            }

            //判定設定データ構造体
            StructJudgmentSetItem WriteData;

            //WriteDataに代入する
            WriteData.Filter = item.Filter;
            // Fields are assigned in a different order from CreateJudgmentSetFile, but each of the
            // 21 settings and 7 reserved fields is assigned exactly once, which the struct needs
            // before it is written.
            WriteData.JudgmentDelayTime = item.JudgmentDelayTime;
            WriteData.DoubleDelayTime = item.DoubleDelayTime;
            WriteData.JudgmentCount = item.JudgmentCount;
            WriteData.FeedSpeed1 = item.FeedSpeed1;
            WriteData.FeedSpeed2 = item.FeedSpeed2;
            WriteData.FeedSpeed3 = item.FeedSpeed3;
            WriteData.DynamicCorrection = item.DynamicCorrection;
            WriteData.Sorter1Mode = item.Sorter1Mode;
            WriteData.Sorter1DelayTime = item.Sorter1DelayTime;
            WriteData.Sorter1RunTime = item.Sorter1RunTime;
            WriteData.Sorter2Mode = item.Sorter2Mode;
            WriteData.Sorter2DelayTime = item.Sorter2DelayTime;
            WriteData.Sorter2RunTime = item.Sorter2RunTime;
            WriteData.ProductLength = item.ProductLength;//365
            WriteData.AutoJudgment1 = item.AutoJudgment1;
            WriteData.AutoJudgment2 = item.AutoJudgment2;
            WriteData.AutoJudgment3 = item.AutoJudgment3;
            WriteData.AscendDelayTime = item.AscendDelayTime;
            WriteData.DescendDelayTime = item.DescendDelayTime;
            WriteData.MovingAverage = item.MovingAverage;//377
            WriteData.DummyInt1 = 0;
            WriteData.DummyInt2 = 0;
            WriteData.DummyString1 = "0";
            WriteData.DummyString2 = "0";
            WriteData.DummyString3 = "0";
            WriteData.DummyString4 = "0";
            WriteData.DummyString5 = "0";

            //SDJ書き込み
            this.smartFileIO.WriteStructure_Begin(WriteData, index);
            // Begin followed at once by End writes only this record.
            this.smartFileIO.WriteStructure_End();

            // Closing releases the shared smartFileIO for the next file method.
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Writes ProductCount judgment records from items in one batch, at the same positions as
        /// the product records; items must hold at least ProductCount entries.
        /// </summary>
        public void SaveJudgmentSetFile(Collection<JudgmentSetItem> items)
        {
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateJudgmentSetFile();
            }

            //判定設定データ構造体
            StructJudgmentSetItem WriteData;

            // Records from ProductCount onward are not touched and keep their existing or default
            // values.
            for (int index = 0; index < this.ProductCount; index++)
            {
                //WriteDataに代入する
                WriteData.Filter = items[index].Filter;
                WriteData.JudgmentDelayTime = items[index].JudgmentDelayTime;
                WriteData.DoubleDelayTime = items[index].DoubleDelayTime;
                WriteData.JudgmentCount = items[index].JudgmentCount;
                WriteData.FeedSpeed1 = items[index].FeedSpeed1;
                WriteData.FeedSpeed2 = items[index].FeedSpeed2;
                WriteData.FeedSpeed3 = items[index].FeedSpeed3;
                WriteData.DynamicCorrection = items[index].DynamicCorrection;
                WriteData.Sorter1Mode = items[index].Sorter1Mode;
                WriteData.Sorter1DelayTime = items[index].Sorter1DelayTime;
                WriteData.Sorter1RunTime = items[index].Sorter1RunTime;
                WriteData.Sorter2Mode = items[index].Sorter2Mode;
                WriteData.Sorter2DelayTime = items[index].Sorter2DelayTime;
                WriteData.Sorter2RunTime = items[index].Sorter2RunTime;
                WriteData.ProductLength = items[index].ProductLength;//365
                WriteData.AutoJudgment1 = items[index].AutoJudgment1;
                WriteData.AutoJudgment2 = items[index].AutoJudgment2;
                WriteData.AutoJudgment3 = items[index].AutoJudgment3;
                WriteData.AscendDelayTime = items[index].AscendDelayTime;
                WriteData.DescendDelayTime = items[index].DescendDelayTime;
                WriteData.MovingAverage = items[index].MovingAverage;//377
                WriteData.DummyInt1 = 0;
                WriteData.DummyInt2 = 0;
                WriteData.DummyString1 = "0";
                WriteData.DummyString2 = "0";
                WriteData.DummyString3 = "0";
                WriteData.DummyString4 = "0";
                WriteData.DummyString5 = "0";

                //SDJ書き込み
                this.smartFileIO.WriteStructure_Begin(WriteData, index);
            }

            // One End finishes the whole batch before Close.
            this.smartFileIO.WriteStructure_End();

            this.smartFileIO.Close();
        }

        #endregion

        #region LoadJudgmentSetFile()　判定設定ファイル内容読込

        /// <summary>
        /// 判定設定ファイル(SDJ)に格納されている値を読み出します
        /// </summary>
        /// <param name="item">JudgmentSetItemクラス（ref提供）</param>
        /// <returns></returns>
        public void LoadJudgmentSetFile(ref JudgmentSetItem item, int index)
        {
            // Reads judgment record index into item, creating the default file first when it is
            // absent, which also resets CurrentJudgmentSetItem.
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateJudgmentSetFile();
            }

            //判定設定データ構造体
            StructJudgmentSetItem ReadData;

            try
            {
                //判定設定ファイル読込
                ReadData = (StructJudgmentSetItem)this.smartFileIO.ReadStructure(index, typeof(StructJudgmentSetItem));

                // All 21 settings are copied back, MovingAverage included; only the reserved
                // fields are skipped.
                item.Filter = ReadData.Filter;
                item.JudgmentDelayTime = ReadData.JudgmentDelayTime;
                item.DoubleDelayTime = ReadData.DoubleDelayTime;
                item.JudgmentCount = ReadData.JudgmentCount;
                item.FeedSpeed1 = ReadData.FeedSpeed1;
                item.FeedSpeed2 = ReadData.FeedSpeed2;
                item.FeedSpeed3 = ReadData.FeedSpeed3;
                item.DynamicCorrection = ReadData.DynamicCorrection;
                item.MovingAverage = ReadData.MovingAverage;
                item.Sorter1Mode = ReadData.Sorter1Mode;
                item.Sorter1DelayTime = ReadData.Sorter1DelayTime;
                item.Sorter1RunTime = ReadData.Sorter1RunTime;
                item.Sorter2Mode = ReadData.Sorter2Mode;
                item.Sorter2DelayTime = ReadData.Sorter2DelayTime;
                item.Sorter2RunTime = ReadData.Sorter2RunTime;
                item.ProductLength = ReadData.ProductLength;//365
                item.AutoJudgment1 = ReadData.AutoJudgment1;
                item.AutoJudgment2 = ReadData.AutoJudgment2;
                item.AutoJudgment3 = ReadData.AutoJudgment3;
                item.AscendDelayTime = ReadData.AscendDelayTime;
                item.DescendDelayTime = ReadData.DescendDelayTime;
            }
            catch
            {
                //読込に失敗した場合、ファイル初期化の警告を出す
                ITC81DB_0H.DialogForms.DialogFormMessage dlgMsg = new DialogForms.DialogFormMessage(17, this.SystemConfig1.Language);
                // On failure, item keeps its earlier values and the method returns normally after
                // the dialog.
                dlgMsg.ShowDialog();
                this.smartFileIO.Close();
            }

            // Reached after success and after a caught failure alike.
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Updates the existing JudgmentSetItem objects for positions 0 to ProductCount - 1 from
        /// one buffered read of the whole file, adding no entries.
        /// </summary>
        private void LoadJudgmentSetFile(ref Collection<JudgmentSetItem> items)
        {
            bool blnExists = false;
            string FilePathName = "";

            FilePathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            this.smartFileIO.FilePathName = FilePathName;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePathName);
            blnExists = fileInfo.Exists;

            if (blnExists)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateJudgmentSetFile();
            }

            //判定設定データ構造体
            StructJudgmentSetItem ReadData;

            try
            {
                //すベてのデータをバッファはめる
                if (this.smartFileIO.ReadStructureAllBuffer())
                {
                    // As with products, items must already hold at least ProductCount entries, and
                    // a false return from ReadStructureAllBuffer skips the loop silently.
                    for (int index = 0; index < this.ProductCount; index++)
                    {
                        //バッファから値を抽出する
                        ReadData = (StructJudgmentSetItem)this.smartFileIO.ReadStructureBuffer(typeof(StructJudgmentSetItem), index);

                        items[index].Filter = ReadData.Filter;
                        items[index].JudgmentDelayTime = ReadData.JudgmentDelayTime;
                        items[index].DoubleDelayTime = ReadData.DoubleDelayTime;
                        items[index].JudgmentCount = ReadData.JudgmentCount;
                        items[index].FeedSpeed1 = ReadData.FeedSpeed1;
                        items[index].FeedSpeed2 = ReadData.FeedSpeed2;
                        items[index].FeedSpeed3 = ReadData.FeedSpeed3;
                        items[index].DynamicCorrection = ReadData.DynamicCorrection;
                        items[index].MovingAverage = ReadData.MovingAverage;
                        items[index].Sorter1Mode = ReadData.Sorter1Mode;
                        items[index].Sorter1DelayTime = ReadData.Sorter1DelayTime;
                        items[index].Sorter1RunTime = ReadData.Sorter1RunTime;
                        items[index].Sorter2Mode = ReadData.Sorter2Mode;
                        items[index].Sorter2DelayTime = ReadData.Sorter2DelayTime;
                        items[index].Sorter2RunTime = ReadData.Sorter2RunTime;
                        items[index].ProductLength = ReadData.ProductLength;//365
                        items[index].AutoJudgment1 = ReadData.AutoJudgment1;
                        items[index].AutoJudgment2 = ReadData.AutoJudgment2;
                        items[index].AutoJudgment3 = ReadData.AutoJudgment3;
                        items[index].AscendDelayTime = ReadData.AscendDelayTime;
                        items[index].DescendDelayTime = ReadData.DescendDelayTime;
                    }
                }
            }
            catch
            {
                //読込に失敗した場合、ファイル初期化の警告を出す
                ITC81DB_0H.DialogForms.DialogFormMessage dlgMsg = new DialogForms.DialogFormMessage(17, this.SystemConfig1.Language);
                // An exception partway through leaves earlier entries updated and the rest
                // unchanged.
                dlgMsg.ShowDialog();
                this.smartFileIO.Close();
            }

            // Closes after both the success and the failure path.
            this.smartFileIO.Close();
        }

        #endregion

        #region ReLoadJudgmentSetFile()　判定設定ファイル再読込

        /// <summary>
        /// 判定設定ファイル(SDJ)に格納されている値を再読み出します
        /// </summary>
        /// <returns></returns>
        public void ReLoadJudgmentSetFile()
        {
            // Refreshes CollectionJudgmentItem in place by passing the field itself by ref.
            this.LoadJudgmentSetFile(ref CollectionJudgmentItem);
        }

        #endregion

        #region CreateCounterFile()　カウンタファイル

        /// <summary>
        /// Writes 1000 zeroed counter records, one per product position, taking every value from a
        /// fresh WeightData after ClearCount, and ends the batch; the caller must have the counter
        /// file open.
        /// </summary>
        private void CreateCounterFile()
        {
            //カウンタ集計データ構造体
            StructCounterItem WriteData;

            // A local WeightData is used, so no counter held by the form is changed by building
            // the defaults.
            WeightData weightCounter = new WeightData();
            weightCounter.ClearCount();
            for (int index = 0; index < 1000; index++)
            {
                //WriteDataに代入する
                WriteData.OverCount = weightCounter.OverCount;
                WriteData.OverSumWeight = weightCounter.OverSumWeight;
                WriteData.PassCount = weightCounter.PassCount;
                WriteData.PassSumWeight = weightCounter.PassSumWeight;
                WriteData.UnderCount = weightCounter.UnderCount;
                WriteData.UnderSumWeight = weightCounter.UnderSumWeight;
                WriteData.ExNGCount = weightCounter.ExNGCount;
                // CollectionNormalDistributionCount is read at indexes 0 to 9, so it must hold at
                // least ten entries after ClearCount; they fill NormalDistribution1 to
                // NormalDistribution10.
                WriteData.NormalDistribution1 = weightCounter.CollectionNormalDistributionCount[0];
                WriteData.NormalDistribution2 = weightCounter.CollectionNormalDistributionCount[1];
                WriteData.NormalDistribution3 = weightCounter.CollectionNormalDistributionCount[2];
                WriteData.NormalDistribution4 = weightCounter.CollectionNormalDistributionCount[3];
                WriteData.NormalDistribution5 = weightCounter.CollectionNormalDistributionCount[4];
                WriteData.NormalDistribution6 = weightCounter.CollectionNormalDistributionCount[5];
                WriteData.NormalDistribution7 = weightCounter.CollectionNormalDistributionCount[6];
                WriteData.NormalDistribution8 = weightCounter.CollectionNormalDistributionCount[7];
                WriteData.NormalDistribution9 = weightCounter.CollectionNormalDistributionCount[8];
                WriteData.NormalDistribution10 = weightCounter.CollectionNormalDistributionCount[9];
                // StartTime and StopTime also come from the cleared WeightData, so every record
                // starts with the same times.
                WriteData.StartTime = weightCounter.StartTime;
                WriteData.StopTime = weightCounter.StopTime;
                WriteData.DummyInt1 = 0;
                WriteData.DummyInt2 = 0;
                WriteData.DummyInt3 = 0;
                WriteData.DummyInt4 = 0;
                WriteData.DummyInt5 = 0;

                // Each pass writes the same cleared values at the next position, and the single
                // End after the loop completes the batch.
                this.smartFileIO.WriteStructure_Begin(WriteData, index);
            }

            //カウンタファイル書き込み
            this.smartFileIO.WriteStructure_End();
        }

        #endregion
    }
}
