/*
 * Stores and restores the machine's per-product judgment settings, per-product weighing counters,
 * the three user passwords and the three user-group permission sets as fixed-layout record files
 * on the SD card, all through the one shared smartFileIO instance. Every public or private entry
 * point follows the same sequence: build the path, assign FilePathName, check whether the file
 * exists, Open with BufferSmartUart, seed a missing file with defaults, then read or write records
 * by index and Close. Writes are bracketed, with one or more WriteStructure_Begin calls followed
 * by a single WriteStructure_End before Close. Reads convert between the on-disk structs and the
 * in-memory objects field by field, and a failed read shows message dialog 17 instead of throwing.
 */
using System.Collections.ObjectModel;
using System.IO;
using TALDARIA.DialogForms;

namespace TALDARIA.Forms
{
    public partial class FormMain
    {
        /// <summary>
        /// Fills the first ProductCount entries of items from the judgment record file, one record
        /// per product index. Each entry is updated in place, so the collection must already hold
        /// at least ProductCount objects. If the file is missing it is created first, so a first
        /// run reads the freshly seeded records. If the bulk read reports false, items keeps its
        /// old values and the file is closed with no message.
        /// </summary>
        private void LoadJudgmentSetFile(ref Collection<JudgmentSetItem> items)
        {
            var exists = false;
            var pathName = "";
            // The file name is appended directly to the folder string, so
            // PathSDCardSystemFile2Folder must already end with a path separator.
            pathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            smartFileIO.FilePathName = pathName;
            StructJudgmentSetItem judgmentSetItem;

            // Existence is sampled before Open so the seeding decision reflects the card as it was
            // found, not anything Open itself does to the file.
            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                // Open comes before CreateJudgmentSetFile in this branch, so the seeding runs
                // while smartFileIO already points at the new path.
                smartFileIO.Open(BufferSmartUart);
                CreateJudgmentSetFile();
            }

            try
            {
                // The whole file is loaded into the buffer once, and the loop below then picks
                // records out of that buffer by index instead of going back to the card per
                // product.
                if (smartFileIO.ReadStructureAllBuffer())
                {
                    // ProductCount sets how many records are copied; with ProductCount = 3,
                    // records 0, 1 and 2 go to items[0], items[1] and items[2], and any later
                    // records in the file are left unread.
                    for (var i = 0; i < ProductCount; i++)
                    {
                        // Record i is cast back to StructJudgmentSetItem, so the type passed here
                        // has to match the layout the file was written with, or the field values
                        // come back misaligned.
                        judgmentSetItem =
                            (StructJudgmentSetItem)
                            smartFileIO.ReadStructureBuffer(typeof(StructJudgmentSetItem), i);
                        // Items are changed field by field on the existing objects rather than
                        // replaced, so any other reference to these same objects sees the reloaded
                        // values at once.
                        items[i].Filter = judgmentSetItem.Filter;
                        items[i].JudgmentDelayTime = judgmentSetItem.JudgmentDelayTime;
                        items[i].DoubleDelayTime = judgmentSetItem.DoubleDelayTime;
                        items[i].JudgmentCount = judgmentSetItem.JudgmentCount;
                        items[i].FeedSpeed1 = judgmentSetItem.FeedSpeed1;
                        items[i].FeedSpeed2 = judgmentSetItem.FeedSpeed2;
                        items[i].FeedSpeed3 = judgmentSetItem.FeedSpeed3;
                        items[i].DynamicCorrection = judgmentSetItem.DynamicCorrection;
                        items[i].Sorter1Mode = judgmentSetItem.Sorter1Mode;
                        items[i].Sorter1DelayTime = judgmentSetItem.Sorter1DelayTime;
                        items[i].Sorter1RunTime = judgmentSetItem.Sorter1RunTime;
                        items[i].Sorter2Mode = judgmentSetItem.Sorter2Mode;
                        items[i].Sorter2DelayTime = judgmentSetItem.Sorter2DelayTime;
                        items[i].Sorter2RunTime = judgmentSetItem.Sorter2RunTime;
                        items[i].ProductLength = judgmentSetItem.ProductLength;
                        items[i].AutoJudgment1 = judgmentSetItem.AutoJudgment1;
                        items[i].AutoJudgment2 = judgmentSetItem.AutoJudgment2;
                        items[i].AutoJudgment3 = judgmentSetItem.AutoJudgment3;
                        items[i].AscendDelayTime = judgmentSetItem.AscendDelayTime;
                        items[i].DescendDelayTime = judgmentSetItem.DescendDelayTime;
                        items[i].MovingAverage = judgmentSetItem.MovingAverage;
                    }
                }
            }
            catch
            {
                // Any exception in the read or the copy lands here, including Collection<T>
                // throwing ArgumentOutOfRangeException when items has fewer than ProductCount
                // entries. Entries copied before the failure keep their new values; message 17 is
                // shown in the configured language.
                var outOfRangeDialog = new DialogFormMessage(17, SystemConfig1.Language);
                outOfRangeDialog.ShowDialog();
                smartFileIO.Close();
            }

            // Reached on both the normal and the caught path, so the handle is released even after
            // dialog 17 has been shown.
            smartFileIO.Close();
        }


        /// <summary>
        /// Reloads the shared CollectionJudgmentItem from the card, for callers outside this form
        /// that need the settings read again after the file has changed.
        /// </summary>
        public void ReLoadJudgmentSetFile()
        {
            LoadJudgmentSetFile(ref CollectionJudgmentItem);
        }


        /// <summary>
        /// Seeds a new counter file with 1000 identical zeroed records. It expects smartFileIO to
        /// be opened on the counter path already, as the callers in this class do before calling
        /// it.
        /// </summary>
        private void CreateCounterFile()
        {
            StructCounterItem NewItem;

            // A new WeightData cleared with ClearCount supplies the zero counts, sums,
            // distribution buckets and start and stop times, so the seed matches whatever a reset
            // counter holds.
            var DataSet = new WeightData();
            DataSet.ClearCount();
            // The same NewItem is refilled and written at positions 0 through 999, so every slot
            // holds the same cleared values and any product index below 1000 can later be read or
            // written.
            for (var i = 0; i < 1000; i++)
            {
                NewItem.OverCount = DataSet.OverCount;
                NewItem.OverSumWeight = DataSet.OverSumWeight;
                NewItem.PassCount = DataSet.PassCount;
                NewItem.PassSumWeight = DataSet.PassSumWeight;
                NewItem.UnderCount = DataSet.UnderCount;
                NewItem.UnderSumWeight = DataSet.UnderSumWeight;
                NewItem.ExNGCount = DataSet.ExNGCount;
                // Bucket k of CollectionNormalDistributionCount is stored in
                // NormalDistribution(k+1); for example index 2 goes to NormalDistribution3. The
                // same mapping is used by every save and load below.
                NewItem.NormalDistribution1 = DataSet.CollectionNormalDistributionCount[0];
                NewItem.NormalDistribution2 = DataSet.CollectionNormalDistributionCount[1];
                NewItem.NormalDistribution3 = DataSet.CollectionNormalDistributionCount[2];
                NewItem.NormalDistribution4 = DataSet.CollectionNormalDistributionCount[3];
                NewItem.NormalDistribution5 = DataSet.CollectionNormalDistributionCount[4];
                NewItem.NormalDistribution6 = DataSet.CollectionNormalDistributionCount[5];
                NewItem.NormalDistribution7 = DataSet.CollectionNormalDistributionCount[6];
                NewItem.NormalDistribution8 = DataSet.CollectionNormalDistributionCount[7];
                NewItem.NormalDistribution9 = DataSet.CollectionNormalDistributionCount[8];
                NewItem.NormalDistribution10 = DataSet.CollectionNormalDistributionCount[9];
                NewItem.StartTime = DataSet.StartTime;
                NewItem.StopTime = DataSet.StopTime;

                // NewItem is a local struct declared without new, and C# only lets it be passed to
                // WriteStructure_Begin after every field has been assigned, so the spare DummyInt
                // fields are written as zero too.
                NewItem.DummyInt1 = 0;
                NewItem.DummyInt2 = 0;
                NewItem.DummyInt3 = 0;
                NewItem.DummyInt4 = 0;
                NewItem.DummyInt5 = 0;

                // The loop variable i is passed as the record position, so record i in the file
                // lines up with product index i.
                smartFileIO.WriteStructure_Begin(NewItem, i);
            }

            // One WriteStructure_End closes the whole run of 1000 Begin calls; it is not called
            // per record.
            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Overwrites a single counter record at position index with the current values of item and
        /// leaves every other record in the file as it was.
        /// </summary>
        public void SaveCounterFile(WeightData item, int index)
        {
            var pathName = "";
            var exists = false;
            pathName = PathSDCardSystemFile2Folder + "counterItem.int";
            smartFileIO.FilePathName = pathName;
            StructCounterItem counterItem;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                // A missing file is first seeded with 1000 cleared records, so writing at index
                // still finds a full-length file and the other slots read as zero later.
                CreateCounterFile();
            }

            counterItem.OverCount = item.OverCount;
            counterItem.OverSumWeight = item.OverSumWeight;
            counterItem.PassCount = item.PassCount;
            counterItem.PassSumWeight = item.PassSumWeight;
            counterItem.UnderCount = item.UnderCount;
            counterItem.UnderSumWeight = item.UnderSumWeight;
            counterItem.ExNGCount = item.ExNGCount;
            // Same bucket mapping as in CreateCounterFile: CollectionNormalDistributionCount[0] is
            // stored in NormalDistribution1, up to [9] in NormalDistribution10.
            counterItem.NormalDistribution1 = item.CollectionNormalDistributionCount[0];
            counterItem.NormalDistribution2 = item.CollectionNormalDistributionCount[1];
            counterItem.NormalDistribution3 = item.CollectionNormalDistributionCount[2];
            counterItem.NormalDistribution4 = item.CollectionNormalDistributionCount[3];
            counterItem.NormalDistribution5 = item.CollectionNormalDistributionCount[4];
            counterItem.NormalDistribution6 = item.CollectionNormalDistributionCount[5];
            counterItem.NormalDistribution7 = item.CollectionNormalDistributionCount[6];
            counterItem.NormalDistribution8 = item.CollectionNormalDistributionCount[7];
            counterItem.NormalDistribution9 = item.CollectionNormalDistributionCount[8];
            counterItem.NormalDistribution10 = item.CollectionNormalDistributionCount[9];
            counterItem.StartTime = item.StartTime;
            counterItem.StopTime = item.StopTime;
            // The spare fields are set so counterItem is fully assigned before it can be passed by
            // value, as the compiler requires for a local struct.
            counterItem.DummyInt1 = 0;
            counterItem.DummyInt2 = 0;
            counterItem.DummyInt3 = 0;
            counterItem.DummyInt4 = 0;
            counterItem.DummyInt5 = 0;
            // Only the record at index is written; with index = 5, record 5 changes and records
            // 0–4 and 6–999 keep what they held before.
            smartFileIO.WriteStructure_Begin(counterItem, index);

            // WriteStructure_End must follow the Begin call before Close; the same Begin/End
            // pairing is used everywhere this file writes structures.
            smartFileIO.WriteStructure_End();

            smartFileIO.Close();
        }

        /// <summary>
        /// Writes the counters of the first ProductCount products to positions 0 through
        /// ProductCount − 1 in one pass, leaving records at and above ProductCount untouched.
        /// </summary>
        public void SaveCounterFile(Collection<WeightData> items)
        {
            var pathName = "";
            var exists = false;
            pathName = PathSDCardSystemFile2Folder + "counterItem.int";
            smartFileIO.FilePathName = pathName;
            StructCounterItem counterItem;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateCounterFile();
            }

            // items is indexed up to ProductCount − 1, so it must hold at least ProductCount
            // entries; this method has no catch, so a shorter collection makes the exception leave
            // the method before End and Close are reached.
            for (var i = 0; i < ProductCount; i++)
            {
                counterItem.OverCount = items[i].OverCount;
                counterItem.OverSumWeight = items[i].OverSumWeight;
                counterItem.PassCount = items[i].PassCount;
                counterItem.PassSumWeight = items[i].PassSumWeight;
                counterItem.UnderCount = items[i].UnderCount;
                counterItem.UnderSumWeight = items[i].UnderSumWeight;
                counterItem.ExNGCount = items[i].ExNGCount;
                counterItem.NormalDistribution1 = items[i].CollectionNormalDistributionCount[0];
                counterItem.NormalDistribution2 = items[i].CollectionNormalDistributionCount[1];
                counterItem.NormalDistribution3 = items[i].CollectionNormalDistributionCount[2];
                counterItem.NormalDistribution4 = items[i].CollectionNormalDistributionCount[3];
                counterItem.NormalDistribution5 = items[i].CollectionNormalDistributionCount[4];
                counterItem.NormalDistribution6 = items[i].CollectionNormalDistributionCount[5];
                counterItem.NormalDistribution7 = items[i].CollectionNormalDistributionCount[6];
                counterItem.NormalDistribution8 = items[i].CollectionNormalDistributionCount[7];
                counterItem.NormalDistribution9 = items[i].CollectionNormalDistributionCount[8];
                counterItem.NormalDistribution10 = items[i].CollectionNormalDistributionCount[9];
                counterItem.StartTime = items[i].StartTime;
                counterItem.StopTime = items[i].StopTime;
                counterItem.DummyInt1 = 0;
                counterItem.DummyInt2 = 0;
                counterItem.DummyInt3 = 0;
                counterItem.DummyInt4 = 0;
                counterItem.DummyInt5 = 0;
                // counterItem is reused for every product, but each pass assigns all of its fields
                // again, so no value carries over from the previous product.
                smartFileIO.WriteStructure_Begin(counterItem, i);
            }

            // A single End after the loop covers all ProductCount Begin calls.
            smartFileIO.WriteStructure_End();

            smartFileIO.Close();
        }

        /// <summary>
        /// Reads one counter record at position index directly from the file, without the
        /// whole-file buffer used by the collection overload, and copies it onto item.
        /// </summary>
        public void LoadCounterFile(ref WeightData item, int index)
        {
            var exists = false;
            var pathName = "";
            pathName = PathSDCardSystemFile2Folder + "counterItem.int";
            smartFileIO.FilePathName = pathName;
            StructCounterItem counterItem;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateCounterFile();
            }

            try
            {
                // ReadStructure takes the index first and the type second, the reverse of
                // ReadStructureBuffer in the collection overload, so the two calls cannot be
                // swapped without also swapping the arguments.
                counterItem = (StructCounterItem)smartFileIO.ReadStructure(index, typeof(StructCounterItem));
                // Fields are copied onto the existing item object, and the ten buckets are written
                // into its existing CollectionNormalDistributionCount, so that collection must
                // already hold at least ten entries.
                item.UnderCount = counterItem.UnderCount;
                item.UnderSumWeight = counterItem.UnderSumWeight;
                item.PassCount = counterItem.PassCount;
                item.PassSumWeight = counterItem.PassSumWeight;
                item.OverCount = counterItem.OverCount;
                item.OverSumWeight = counterItem.OverSumWeight;
                item.ExNGCount = counterItem.ExNGCount;
                // Reverse of the save mapping: NormalDistribution1 goes back to bucket 0 and
                // NormalDistribution10 to bucket 9.
                item.CollectionNormalDistributionCount[0] = counterItem.NormalDistribution1;
                item.CollectionNormalDistributionCount[1] = counterItem.NormalDistribution2;
                item.CollectionNormalDistributionCount[2] = counterItem.NormalDistribution3;
                item.CollectionNormalDistributionCount[3] = counterItem.NormalDistribution4;
                item.CollectionNormalDistributionCount[4] = counterItem.NormalDistribution5;
                item.CollectionNormalDistributionCount[5] = counterItem.NormalDistribution6;
                item.CollectionNormalDistributionCount[6] = counterItem.NormalDistribution7;
                item.CollectionNormalDistributionCount[7] = counterItem.NormalDistribution8;
                item.CollectionNormalDistributionCount[8] = counterItem.NormalDistribution9;
                item.CollectionNormalDistributionCount[9] = counterItem.NormalDistribution10;
                item.StartTime = counterItem.StartTime;
                item.StopTime = counterItem.StopTime;
            }
            catch
            {
                // An index beyond the records in the file, or a failure while copying, ends here
                // with message 17. Fields copied before the failure keep their new values.
                var outOfRangeDialog = new DialogFormMessage(17, SystemConfig1.Language);
                outOfRangeDialog.ShowDialog();
                smartFileIO.Close();
            }

            smartFileIO.Close();
        }

        /// <summary>
        /// Bulk counterpart of the single-record load: the file is read into the buffer once, then
        /// records 0 to ProductCount − 1 are copied onto the matching WeightData objects.
        /// </summary>
        private void LoadCounterFile(ref Collection<WeightData> items)
        {
            var exists = false;
            var pathName = "";
            pathName = PathSDCardSystemFile2Folder + "counterItem.int";
            smartFileIO.FilePathName = pathName;
            StructCounterItem counterItem;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateCounterFile();
            }

            try
            {
                // When the bulk read reports false, no entry changes and the method goes straight
                // to Close without showing a message.
                if (smartFileIO.ReadStructureAllBuffer())
                {
                    for (var i = 0; i < ProductCount; i++)
                    {
                        // Record i is taken from the buffer and cast to StructCounterItem; the
                        // type must match the one used by the save methods, or the counts come
                        // back misaligned.
                        counterItem = (StructCounterItem)smartFileIO.ReadStructureBuffer(typeof(StructCounterItem), i);
                        items[i].UnderCount = counterItem.UnderCount;
                        items[i].UnderSumWeight = counterItem.UnderSumWeight;
                        items[i].PassCount = counterItem.PassCount;
                        items[i].PassSumWeight = counterItem.PassSumWeight;
                        items[i].OverCount = counterItem.OverCount;
                        items[i].OverSumWeight = counterItem.OverSumWeight;
                        items[i].ExNGCount = counterItem.ExNGCount;
                        items[i].CollectionNormalDistributionCount[0] = counterItem.NormalDistribution1;
                        items[i].CollectionNormalDistributionCount[1] = counterItem.NormalDistribution2;
                        items[i].CollectionNormalDistributionCount[2] = counterItem.NormalDistribution3;
                        items[i].CollectionNormalDistributionCount[3] = counterItem.NormalDistribution4;
                        items[i].CollectionNormalDistributionCount[4] = counterItem.NormalDistribution5;
                        items[i].CollectionNormalDistributionCount[5] = counterItem.NormalDistribution6;
                        items[i].CollectionNormalDistributionCount[6] = counterItem.NormalDistribution7;
                        items[i].CollectionNormalDistributionCount[7] = counterItem.NormalDistribution8;
                        items[i].CollectionNormalDistributionCount[8] = counterItem.NormalDistribution9;
                        items[i].CollectionNormalDistributionCount[9] = counterItem.NormalDistribution10;
                        items[i].StartTime = counterItem.StartTime;
                        items[i].StopTime = counterItem.StopTime;
                    }
                }
            }
            catch
            {
                // Also reached when items holds fewer than ProductCount entries or an entry's
                // bucket collection holds fewer than ten; earlier products keep their reloaded
                // values.
                var outOfRangeDialog = new DialogFormMessage(17, SystemConfig1.Language);
                outOfRangeDialog.ShowDialog();
                smartFileIO.Close();
            }

            smartFileIO.Close();
        }

        /// <summary>
        /// Reloads the shared CollectionWeightData from the card so that callers outside this form
        /// can refresh the counters after the file has changed.
        /// </summary>
        public void ReLoadCounterFile()
        {
            LoadCounterFile(ref CollectionWeightData);
        }


        /// <summary>
        /// Seeds a new password file. It expects smartFileIO to be opened on the password path
        /// already.
        /// </summary>
        private void CreateUserGroupPasswordFile()
        {
            // Initialization resets the in-memory CurrentUserPasswordType, so creating the file
            // also changes the passwords the running program holds, not only what is written to
            // the card.
            CurrentSystemStatus.CurrentUserPasswordType.Initialization();
            // Strings are stored by slot number: slot 0 is Level1, slot 1 is Level2 and slot 2 is
            // Level3, the same slots the save and load methods below use.
            smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level1Password, 0);
            smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level2Password, 1);
            smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level3Password, 2);
        }

        /// <summary>
        /// Writes the three level passwords of item into slots 0–2 of the password file under
        /// PathSDCardSystemFile1Folder, a different folder from the judgment and counter files.
        /// </summary>
        public void SaveUserGroupPasswordFile(UserPasswordType item)
        {
            var pathName = "";
            var exists = false;
            pathName = PathSDCardSystemFile1Folder + "UserGroupPassword.int";
            smartFileIO.FilePathName = pathName;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                // When the file is missing it is seeded first, which also resets
                // CurrentUserPasswordType in memory, and the writes below then replace the seeded
                // strings.
                CreateUserGroupPasswordFile();
            }

            // The string writes have no Begin/End bracketing; each WriteString call is complete in
            // itself, and Close follows directly.
            smartFileIO.WriteString(item.Level1Password, 0);
            smartFileIO.WriteString(item.Level2Password, 1);
            smartFileIO.WriteString(item.Level3Password, 2);

            smartFileIO.Close();
        }

        /// <summary>
        /// Reads the three level passwords from the card into
        /// CurrentSystemStatus.CurrentUserPasswordType. If the file is missing it is seeded first,
        /// so the values read back are the ones Initialization produced.
        /// </summary>
        private void LoadUserGroupPasswordFile()
        {
            var pathName = "";
            var exists = false;
            pathName = PathSDCardSystemFile1Folder + "UserGroupPassword.int";
            smartFileIO.FilePathName = pathName;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserGroupPasswordFile();
            }

            try
            {
                // The slot numbers here must match those used by the writers: 0 for Level1, 1 for
                // Level2 and 2 for Level3.
                CurrentSystemStatus.CurrentUserPasswordType.Level1Password = smartFileIO.ReadString(0);
                CurrentSystemStatus.CurrentUserPasswordType.Level2Password = smartFileIO.ReadString(1);
                CurrentSystemStatus.CurrentUserPasswordType.Level3Password = smartFileIO.ReadString(2);
            }
            catch
            {
                // A failed read shows message 17; any passwords read before the failure stay in
                // CurrentUserPasswordType.
                var outOfRangeDialog = new DialogFormMessage(17, SystemConfig1.Language);
                outOfRangeDialog.ShowDialog();
                smartFileIO.Close();
            }

            smartFileIO.Close();
        }


        /// <summary>
        /// Seeds a new user-group file with three records built from a default UserGroupItem. It
        /// expects smartFileIO to be opened on the user-group path already.
        /// </summary>
        private void CreateUserGroupFile()
        {
            StructUserGroupItem NewItem;

            var userGroupItem = new UserGroupItem();
            // Three records, positions 0 to 2, one for each user level; all three start with the
            // same default permissions.
            for (var i = 0; i < 3; i++)
            {
                NewItem.IsBasic = userGroupItem.IsBasic;
                NewItem.IsBasicDataBackup = userGroupItem.IsBasicDataBackup;
                NewItem.IsBasicDataStatistics = userGroupItem.IsBasicDataStatistics;
                NewItem.IsBasicProduct = userGroupItem.IsBasicProduct;
                NewItem.IsBasicTime = userGroupItem.IsBasicTime;
                NewItem.IsConfiCommunication = userGroupItem.IsConfiCommunication;
                NewItem.IsConfiguration = userGroupItem.IsConfiguration;
                NewItem.IsConfiOption = userGroupItem.IsConfiOption;
                NewItem.IsEquipFunctionSetting = userGroupItem.IsEquipFunctionSetting;
                NewItem.IsEquipInitialize = userGroupItem.IsEquipInitialize;
                NewItem.IsEquipment = userGroupItem.IsEquipment;
                NewItem.IsEquipUpdate = userGroupItem.IsEquipUpdate;
                NewItem.IsEquipUser = userGroupItem.IsEquipUser;
                NewItem.IsInforAS = userGroupItem.IsInforAS;
                NewItem.IsInformation = userGroupItem.IsInformation;
                NewItem.IsInforSystem = userGroupItem.IsInforSystem;
                NewItem.IsSystem = userGroupItem.IsSystem;
                NewItem.IsSystemAutoZero = userGroupItem.IsSystemAutoZero;
                NewItem.IsSystemCalibration = userGroupItem.IsSystemCalibration;
                NewItem.IsSystemExternalOutput = userGroupItem.IsSystemExternalOutput;
                NewItem.IsSystemIOTest = userGroupItem.IsSystemIOTest;
                NewItem.IsSystemJudgmentSetting = userGroupItem.IsSystemJudgmentSetting;
                NewItem.IsSystemSorterSetting = userGroupItem.IsSystemSorterSetting;

                // The twenty Dummy flags are assigned so NewItem is fully assigned before it is
                // passed by value; they are always stored as false.
                NewItem.Dummy1 = false;
                NewItem.Dummy2 = false;
                NewItem.Dummy3 = false;
                NewItem.Dummy4 = false;
                NewItem.Dummy5 = false;
                NewItem.Dummy6 = false;
                NewItem.Dummy7 = false;
                NewItem.Dummy8 = false;
                NewItem.Dummy9 = false;
                NewItem.Dummy10 = false;
                NewItem.Dummy11 = false;
                NewItem.Dummy12 = false;
                NewItem.Dummy13 = false;
                NewItem.Dummy14 = false;
                NewItem.Dummy15 = false;
                NewItem.Dummy16 = false;
                NewItem.Dummy17 = false;
                NewItem.Dummy18 = false;
                NewItem.Dummy19 = false;
                NewItem.Dummy20 = false;

                // The loop index is the record position, matching the fixed positions 0, 1 and 2
                // used for Level1, Level2 and Level3 in SaveUserGroupFile.
                smartFileIO.WriteStructure_Begin(NewItem, i);
            }

            // A single End covers all three Begin calls.
            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Writes all three permission sets of item in one open: Level1 to record 0, Level2 to
        /// record 1 and Level3 to record 2, then one WriteStructure_End and Close.
        /// </summary>
        public void SaveUserGroupFile(UserGroup item)
        {
            var pathName = "";
            var exists = false;
            pathName = PathSDCardSystemFile1Folder + "UserGroup.int";
            smartFileIO.FilePathName = pathName;
            StructUserGroupItem group;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserGroupFile();
            }

            // The Level1 permissions are copied flag by flag into the local struct, which is then
            // written as record 0.
            group.IsBasic = item.Level1.IsBasic;
            group.IsBasicDataBackup = item.Level1.IsBasicDataBackup;
            group.IsBasicDataStatistics = item.Level1.IsBasicDataStatistics;
            group.IsBasicProduct = item.Level1.IsBasicProduct;
            group.IsBasicTime = item.Level1.IsBasicTime;
            group.IsConfiCommunication = item.Level1.IsConfiCommunication;
            group.IsConfiguration = item.Level1.IsConfiguration;
            group.IsConfiOption = item.Level1.IsConfiOption;
            group.IsEquipFunctionSetting = item.Level1.IsEquipFunctionSetting;
            group.IsEquipInitialize = item.Level1.IsEquipInitialize;
            group.IsEquipment = item.Level1.IsEquipment;
            group.IsEquipUpdate = item.Level1.IsEquipUpdate;
            group.IsEquipUser = item.Level1.IsEquipUser;
            group.IsInforAS = item.Level1.IsInforAS;
            group.IsInformation = item.Level1.IsInformation;
            group.IsInforSystem = item.Level1.IsInforSystem;
            group.IsSystem = item.Level1.IsSystem;
            group.IsSystemAutoZero = item.Level1.IsSystemAutoZero;
            group.IsSystemCalibration = item.Level1.IsSystemCalibration;
            group.IsSystemExternalOutput = item.Level1.IsSystemExternalOutput;
            group.IsSystemIOTest = item.Level1.IsSystemIOTest;
            group.IsSystemJudgmentSetting = item.Level1.IsSystemJudgmentSetting;
            group.IsSystemSorterSetting = item.Level1.IsSystemSorterSetting;

            group.Dummy1 = false;
            group.Dummy2 = false;
            group.Dummy3 = false;
            group.Dummy4 = false;
            group.Dummy5 = false;
            group.Dummy6 = false;
            group.Dummy7 = false;
            group.Dummy8 = false;
            group.Dummy9 = false;
            group.Dummy10 = false;
            group.Dummy11 = false;
            group.Dummy12 = false;
            group.Dummy13 = false;
            group.Dummy14 = false;
            group.Dummy15 = false;
            group.Dummy16 = false;
            group.Dummy17 = false;
            group.Dummy18 = false;
            group.Dummy19 = false;
            group.Dummy20 = false;
            // Record 0 holds Level1; the level-specific savers below use the same position, so the
            // order of records in the file must not change.
            smartFileIO.WriteStructure_Begin(group, 0);

            // The same group struct is refilled for Level2; every flag is reassigned, so nothing
            // from Level1 leaks into record 1.
            group.IsBasic = item.Level2.IsBasic;
            group.IsBasicDataBackup = item.Level2.IsBasicDataBackup;
            group.IsBasicDataStatistics = item.Level2.IsBasicDataStatistics;
            group.IsBasicProduct = item.Level2.IsBasicProduct;
            group.IsBasicTime = item.Level2.IsBasicTime;
            group.IsConfiCommunication = item.Level2.IsConfiCommunication;
            group.IsConfiguration = item.Level2.IsConfiguration;
            group.IsConfiOption = item.Level2.IsConfiOption;
            group.IsEquipFunctionSetting = item.Level2.IsEquipFunctionSetting;
            group.IsEquipInitialize = item.Level2.IsEquipInitialize;
            group.IsEquipment = item.Level2.IsEquipment;
            group.IsEquipUpdate = item.Level2.IsEquipUpdate;
            group.IsEquipUser = item.Level2.IsEquipUser;
            group.IsInforAS = item.Level2.IsInforAS;
            group.IsInformation = item.Level2.IsInformation;
            group.IsInforSystem = item.Level2.IsInforSystem;
            group.IsSystem = item.Level2.IsSystem;
            group.IsSystemAutoZero = item.Level2.IsSystemAutoZero;
            group.IsSystemCalibration = item.Level2.IsSystemCalibration;
            group.IsSystemExternalOutput = item.Level2.IsSystemExternalOutput;
            group.IsSystemIOTest = item.Level2.IsSystemIOTest;
            group.IsSystemJudgmentSetting = item.Level2.IsSystemJudgmentSetting;
            group.IsSystemSorterSetting = item.Level2.IsSystemSorterSetting;

            group.Dummy1 = false;
            group.Dummy2 = false;
            group.Dummy3 = false;
            group.Dummy4 = false;
            group.Dummy5 = false;
            group.Dummy6 = false;
            group.Dummy7 = false;
            group.Dummy8 = false;
            group.Dummy9 = false;
            group.Dummy10 = false;
            group.Dummy11 = false;
            group.Dummy12 = false;
            group.Dummy13 = false;
            group.Dummy14 = false;
            group.Dummy15 = false;
            group.Dummy16 = false;
            group.Dummy17 = false;
            group.Dummy18 = false;
            group.Dummy19 = false;
            group.Dummy20 = false;
            // Level2 goes to record 1, matching SaveUserGroupFile_Level2.
            smartFileIO.WriteStructure_Begin(group, 1);

            // Refilled again for Level3, which becomes record 2.
            group.IsBasic = item.Level3.IsBasic;
            group.IsBasicDataBackup = item.Level3.IsBasicDataBackup;
            group.IsBasicDataStatistics = item.Level3.IsBasicDataStatistics;
            group.IsBasicProduct = item.Level3.IsBasicProduct;
            group.IsBasicTime = item.Level3.IsBasicTime;
            group.IsConfiCommunication = item.Level3.IsConfiCommunication;
            group.IsConfiguration = item.Level3.IsConfiguration;
            group.IsConfiOption = item.Level3.IsConfiOption;
            group.IsEquipFunctionSetting = item.Level3.IsEquipFunctionSetting;
            group.IsEquipInitialize = item.Level3.IsEquipInitialize;
            group.IsEquipment = item.Level3.IsEquipment;
            group.IsEquipUpdate = item.Level3.IsEquipUpdate;
            group.IsEquipUser = item.Level3.IsEquipUser;
            group.IsInforAS = item.Level3.IsInforAS;
            group.IsInformation = item.Level3.IsInformation;
            group.IsInforSystem = item.Level3.IsInforSystem;
            group.IsSystem = item.Level3.IsSystem;
            group.IsSystemAutoZero = item.Level3.IsSystemAutoZero;
            group.IsSystemCalibration = item.Level3.IsSystemCalibration;
            group.IsSystemExternalOutput = item.Level3.IsSystemExternalOutput;
            group.IsSystemIOTest = item.Level3.IsSystemIOTest;
            group.IsSystemJudgmentSetting = item.Level3.IsSystemJudgmentSetting;
            group.IsSystemSorterSetting = item.Level3.IsSystemSorterSetting;

            group.Dummy1 = false;
            group.Dummy2 = false;
            group.Dummy3 = false;
            group.Dummy4 = false;
            group.Dummy5 = false;
            group.Dummy6 = false;
            group.Dummy7 = false;
            group.Dummy8 = false;
            group.Dummy9 = false;
            group.Dummy10 = false;
            group.Dummy11 = false;
            group.Dummy12 = false;
            group.Dummy13 = false;
            group.Dummy14 = false;
            group.Dummy15 = false;
            group.Dummy16 = false;
            group.Dummy17 = false;
            group.Dummy18 = false;
            group.Dummy19 = false;
            group.Dummy20 = false;
            // Record 2 is the last of the three positions the file is seeded with.
            smartFileIO.WriteStructure_Begin(group, 2);

            // One End after the three Begin calls completes the write before the file is closed.
            smartFileIO.WriteStructure_End();

            smartFileIO.Close();
        }

        /// <summary>
        /// Rewrites only record 0, the Level1 permissions, and leaves records 1 and 2 as they are
        /// on the card.
        /// </summary>
        public void SaveUserGroupFile_Level1(UserGroupItem item)
        {
            var pathName = "";
            var exists = false;
            pathName = PathSDCardSystemFile1Folder + "UserGroup.int";
            smartFileIO.FilePathName = pathName;
            StructUserGroupItem group;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserGroupFile();
            }

            group.IsBasic = item.IsBasic;
            group.IsBasicDataBackup = item.IsBasicDataBackup;
            group.IsBasicDataStatistics = item.IsBasicDataStatistics;
            group.IsBasicProduct = item.IsBasicProduct;
            group.IsBasicTime = item.IsBasicTime;
            group.IsConfiCommunication = item.IsConfiCommunication;
            group.IsConfiguration = item.IsConfiguration;
            group.IsConfiOption = item.IsConfiOption;
            group.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            group.IsEquipInitialize = item.IsEquipInitialize;
            group.IsEquipment = item.IsEquipment;
            group.IsEquipUpdate = item.IsEquipUpdate;
            group.IsEquipUser = item.IsEquipUser;
            group.IsInforAS = item.IsInforAS;
            group.IsInformation = item.IsInformation;
            group.IsInforSystem = item.IsInforSystem;
            group.IsSystem = item.IsSystem;
            group.IsSystemAutoZero = item.IsSystemAutoZero;
            group.IsSystemCalibration = item.IsSystemCalibration;
            group.IsSystemExternalOutput = item.IsSystemExternalOutput;
            group.IsSystemIOTest = item.IsSystemIOTest;
            group.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            group.IsSystemSorterSetting = item.IsSystemSorterSetting;

            group.Dummy1 = false;
            group.Dummy2 = false;
            group.Dummy3 = false;
            group.Dummy4 = false;
            group.Dummy5 = false;
            group.Dummy6 = false;
            group.Dummy7 = false;
            group.Dummy8 = false;
            group.Dummy9 = false;
            group.Dummy10 = false;
            group.Dummy11 = false;
            group.Dummy12 = false;
            group.Dummy13 = false;
            group.Dummy14 = false;
            group.Dummy15 = false;
            group.Dummy16 = false;
            group.Dummy17 = false;
            group.Dummy18 = false;
            group.Dummy19 = false;
            group.Dummy20 = false;
            // Position 0 is the Level1 slot, the same one SaveUserGroupFile uses for item.Level1.
            smartFileIO.WriteStructure_Begin(group, 0);

            smartFileIO.WriteStructure_End();

            smartFileIO.Close();
        }

        /// <summary>
        /// Rewrites only record 1, the Level2 permissions, and leaves records 0 and 2 unchanged.
        /// </summary>
        public void SaveUserGroupFile_Level2(UserGroupItem item)
        {
            var pathName = "";
            var exists = false;
            pathName = PathSDCardSystemFile1Folder + "UserGroup.int";
            smartFileIO.FilePathName = pathName;
            StructUserGroupItem group;

            var fileInfo = new FileInfo(pathName);
            exists = fileInfo.Exists;
            if (exists)
                smartFileIO.Open(BufferSmartUart);
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserGroupFile();
            }

            group.IsBasic = item.IsBasic;
            group.IsBasicDataBackup = item.IsBasicDataBackup;
            group.IsBasicDataStatistics = item.IsBasicDataStatistics;
            group.IsBasicProduct = item.IsBasicProduct;
            group.IsBasicTime = item.IsBasicTime;
            group.IsConfiCommunication = item.IsConfiCommunication;
            group.IsConfiguration = item.IsConfiguration;
            group.IsConfiOption = item.IsConfiOption;
            group.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            group.IsEquipInitialize = item.IsEquipInitialize;
            group.IsEquipment = item.IsEquipment;
            group.IsEquipUpdate = item.IsEquipUpdate;
            group.IsEquipUser = item.IsEquipUser;
            group.IsInforAS = item.IsInforAS;
            group.IsInformation = item.IsInformation;
            group.IsInforSystem = item.IsInforSystem;
            group.IsSystem = item.IsSystem;
            group.IsSystemAutoZero = item.IsSystemAutoZero;
            group.IsSystemCalibration = item.IsSystemCalibration;
            group.IsSystemExternalOutput = item.IsSystemExternalOutput;
            group.IsSystemIOTest = item.IsSystemIOTest;
            group.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            group.IsSystemSorterSetting = item.IsSystemSorterSetting;

            group.Dummy1 = false;
            group.Dummy2 = false;
            group.Dummy3 = false;
            group.Dummy4 = false;
            group.Dummy5 = false;
            group.Dummy6 = false;
            group.Dummy7 = false;
            group.Dummy8 = false;
            group.Dummy9 = false;
            group.Dummy10 = false;
            group.Dummy11 = false;
            group.Dummy12 = false;
            group.Dummy13 = false;
            group.Dummy14 = false;
            group.Dummy15 = false;
            group.Dummy16 = false;
            group.Dummy17 = false;
            group.Dummy18 = false;
            group.Dummy19 = false;
            group.Dummy20 = false;
            // Position 1 is the Level2 slot, the same one SaveUserGroupFile uses for item.Level2.
            smartFileIO.WriteStructure_Begin(group, 1);

            smartFileIO.WriteStructure_End();

            smartFileIO.Close();
        }
    }
}
