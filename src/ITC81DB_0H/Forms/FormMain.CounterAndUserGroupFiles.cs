/*
 * Saves and loads the per-product counter statistics and the three-level user-group passwords and
 * permissions. It keeps them in fixed-slot files on the SD card through the shared smartFileIO
 * object. Each method first points smartFileIO.FilePathName at its file and checks whether the
 * file exists, then opens it with BufferSmartUart. If the file was missing, default records are
 * written before the real read or write. Structure writes queue one or more WriteStructure_Begin
 * calls, finish them with a single WriteStructure_End, and then Close. All methods share one
 * smartFileIO instance and reassign its path, so a call must finish before the next starts.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.IO;

using SmartX;
using ITC81DB_0H.DialogForms;

namespace ITC81DB_0H.Forms
{

    public partial class FormMain : Form
    {
        #region Load и Save файлов.
        /// <summary>
        /// Writes one product's counters into the counter file at record position index, so index 3
        /// replaces only the fourth record and leaves every other record as it was. The file lives
        /// under PathSDCardSystemFile2Folder, the same file that LoadCounterFile reads.
        /// </summary>
        public void SaveCounterFile(WeightData item, int index)
        {
            String FileNamePath = "";
            bool FileExists = false;
            FileNamePath = this.PathSDCardSystemFile2Folder + "counterItem.int";

            this.smartFileIO.FilePathName = FileNamePath;
            // StructCounterItem is a struct, because its fields are assigned on an unassigned
            // local. Every field used in the record must be set before cnItem is passed on.
            StructCounterItem cnItem;
            // Existence is tested before Open so the result reflects the file's state before
            // opening. Both branches open the file the same way; only the missing-file branch
            // calls CreateCounterFile to seed records before this method's own write.
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                this.CreateCounterFile();
            }

            cnItem.OverCount = item.OverCount;
            cnItem.OverSumWeight = item.OverSumWeight;
            cnItem.PassCount = item.PassCount;
            cnItem.PassSumWeight = item.PassSumWeight;
            cnItem.UnderCount = item.UnderCount;
            cnItem.UnderSumWeight = item.UnderSumWeight;
            cnItem.ExNGCount = item.ExNGCount;
            // The ten normal-distribution bins are copied by position, so
            // CollectionNormalDistributionCount must hold at least ten entries. Bin 0 goes to
            // NormalDistribution1 and bin 9 goes to NormalDistribution10.
            cnItem.NormalDistribution1 = item.CollectionNormalDistributionCount[0];
            cnItem.NormalDistribution2 = item.CollectionNormalDistributionCount[1];
            cnItem.NormalDistribution3 = item.CollectionNormalDistributionCount[2];
            cnItem.NormalDistribution4 = item.CollectionNormalDistributionCount[3];
            cnItem.NormalDistribution5 = item.CollectionNormalDistributionCount[4];
            cnItem.NormalDistribution6 = item.CollectionNormalDistributionCount[5];
            cnItem.NormalDistribution7 = item.CollectionNormalDistributionCount[6];
            cnItem.NormalDistribution8 = item.CollectionNormalDistributionCount[7];
            cnItem.NormalDistribution9 = item.CollectionNormalDistributionCount[8];
            cnItem.NormalDistribution10 = item.CollectionNormalDistributionCount[9];
            cnItem.StartTime = item.StartTime;
            cnItem.StopTime = item.StopTime;

            // The reserved DummyInt fields are written as zero, so those bytes of the record are
            // always defined on disk.
            cnItem.DummyInt1 = 0;
            cnItem.DummyInt2 = 0;
            cnItem.DummyInt3 = 0;
            cnItem.DummyInt4 = 0;
            cnItem.DummyInt5 = 0;
            // One Begin followed by End commits just this single record before the file is closed.
            this.smartFileIO.WriteStructure_Begin(cnItem, index);
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Rewrites the counter records for products 0 through ProductCount-1 in one pass, using
        /// the list index as the record position. The items list must have at least ProductCount
        /// entries, or indexing it fails partway through the loop.
        /// </summary>
        public void SaveCounterFile(Collection<WeightData> items)
        {
            String FileNamePath = "";
            bool FileExists = false;
            FileNamePath = this.PathSDCardSystemFile2Folder + "counterItem.int";

            this.smartFileIO.FilePathName = FileNamePath;
            StructCounterItem cnItem;
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                this.CreateCounterFile();
            }

            // The loop bound is ProductCount, not items.Count. Extra entries in items are never
            // saved, and records at or beyond ProductCount in the file are left untouched.
            for (int i = 0; i < this.ProductCount; i++)
            {
                // cnItem is reused on each pass. Because it is a struct passed by value, each
                // WriteStructure_Begin receives its own copy, and overwriting the fields on the
                // next pass does not change a record already queued.
                cnItem.OverCount = items[i].OverCount;
                cnItem.OverSumWeight = items[i].OverSumWeight;
                cnItem.PassCount = items[i].PassCount;
                cnItem.PassSumWeight = items[i].PassSumWeight;
                cnItem.UnderCount = items[i].UnderCount;
                cnItem.UnderSumWeight = items[i].UnderSumWeight;
                cnItem.ExNGCount = items[i].ExNGCount;
                cnItem.NormalDistribution1 = items[i].CollectionNormalDistributionCount[0];
                cnItem.NormalDistribution2 = items[i].CollectionNormalDistributionCount[1];
                cnItem.NormalDistribution3 = items[i].CollectionNormalDistributionCount[2];
                cnItem.NormalDistribution4 = items[i].CollectionNormalDistributionCount[3];
                cnItem.NormalDistribution5 = items[i].CollectionNormalDistributionCount[4];
                cnItem.NormalDistribution6 = items[i].CollectionNormalDistributionCount[5];
                cnItem.NormalDistribution7 = items[i].CollectionNormalDistributionCount[6];
                cnItem.NormalDistribution8 = items[i].CollectionNormalDistributionCount[7];
                cnItem.NormalDistribution9 = items[i].CollectionNormalDistributionCount[8];
                cnItem.NormalDistribution10 = items[i].CollectionNormalDistributionCount[9];
                cnItem.StartTime = items[i].StartTime;
                cnItem.StopTime = items[i].StopTime;

                cnItem.DummyInt1 = 0;
                cnItem.DummyInt2 = 0;
                cnItem.DummyInt3 = 0;
                cnItem.DummyInt4 = 0;
                cnItem.DummyInt5 = 0;
                // Each product is queued at its own position i. The single WriteStructure_End
                // after the loop completes all queued records together.
                this.smartFileIO.WriteStructure_Begin(cnItem, i);
            }
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Reads the record at position index from the counter file and copies its counters,
        /// distribution bins and start/stop times into item. The field mapping mirrors
        /// SaveCounterFile, so a save followed by a load with the same index gives back the same
        /// values.
        /// </summary>
        public void LoadCounterFile(ref WeightData item, int index)
        {
            String FileNamePath = "";
            bool FileExists = false;
            FileNamePath = this.PathSDCardSystemFile2Folder + "counterItem.int";
           
            this.smartFileIO.FilePathName = FileNamePath;
            StructCounterItem cnItem;
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                this.CreateCounterFile();
            }
            // If ReadStructure throws, none of item's fields have been assigned yet, so item keeps
            // its earlier values. Message 17 is then shown in the language from SystemConfig1.
            try
            {
                // ReadStructure takes the record index first and the struct type second. The boxed
                // result is unboxed back to StructCounterItem.
                cnItem = (StructCounterItem)this.smartFileIO.ReadStructure(index, typeof(StructCounterItem));
                item.UnderCount = cnItem.UnderCount;
                item.UnderSumWeight = cnItem.UnderSumWeight;
                item.PassCount = cnItem.PassCount;
                item.PassSumWeight = cnItem.PassSumWeight;
                item.OverCount = cnItem.OverCount;
                item.OverSumWeight = cnItem.OverSumWeight;
                item.ExNGCount = cnItem.ExNGCount;
                // Writing into CollectionNormalDistributionCount by position assumes item already
                // holds ten bins; the bins are replaced in place and not added.
                item.CollectionNormalDistributionCount[0] = cnItem.NormalDistribution1;
                item.CollectionNormalDistributionCount[1] = cnItem.NormalDistribution2;
                item.CollectionNormalDistributionCount[2] = cnItem.NormalDistribution3;
                item.CollectionNormalDistributionCount[3] = cnItem.NormalDistribution4;
                item.CollectionNormalDistributionCount[4] = cnItem.NormalDistribution5;
                item.CollectionNormalDistributionCount[5] = cnItem.NormalDistribution6;
                item.CollectionNormalDistributionCount[6] = cnItem.NormalDistribution7;
                item.CollectionNormalDistributionCount[7] = cnItem.NormalDistribution8;
                item.CollectionNormalDistributionCount[8] = cnItem.NormalDistribution9;
                item.CollectionNormalDistributionCount[9] = cnItem.NormalDistribution10;
                item.StartTime = cnItem.StartTime;
                item.StopTime = cnItem.StopTime;
            }
            catch
            {
                DialogFormMessage msg = new DialogFormMessage(17, this.SystemConfig1.Language);
                msg.ShowDialog();
                this.smartFileIO.Close();
            }
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Loads every product's counters at once, for positions 0 through ProductCount-1, into the
        /// matching entries of items. It is used by ReLoadCounterFile to refresh
        /// CollectionWeightData. Each items[i] must already exist, because the loop only overwrites
        /// fields.
        /// </summary>
        private void LoadCounterFile(ref Collection<WeightData> items)
        {
            bool FileExists = false;
            String FileNamePath = "";
            FileNamePath = this.PathSDCardSystemFile2Folder + "counterItem.int";
           
            this.smartFileIO.FilePathName = FileNamePath;
            StructCounterItem cnItem;
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                this.CreateCounterFile();
            }
            try
            {
                // ReadStructureAllBuffer reads the whole file into a buffer, and records are then
                // taken from that buffer by position. If it returns false, the loop is skipped and
                // no message is shown, so items keeps all its earlier values.
                if (this.smartFileIO.ReadStructureAllBuffer())
                {
                    for (int i = 0; i < this.ProductCount; i++)
                    {
                        // Unlike ReadStructure, ReadStructureBuffer takes the type first and the
                        // index second. Position i matches the position used by the batch
                        // SaveCounterFile.
                        cnItem = (StructCounterItem)this.smartFileIO.ReadStructureBuffer(typeof(StructCounterItem), i);
                        items[i].UnderCount = cnItem.UnderCount;
                        items[i].UnderSumWeight = cnItem.UnderSumWeight;
                        items[i].PassCount = cnItem.PassCount;
                        items[i].PassSumWeight = cnItem.PassSumWeight;
                        items[i].OverCount = cnItem.OverCount;
                        items[i].OverSumWeight = cnItem.OverSumWeight;
                        items[i].ExNGCount = cnItem.ExNGCount;
                        items[i].CollectionNormalDistributionCount[0] = cnItem.NormalDistribution1;
                        items[i].CollectionNormalDistributionCount[1] = cnItem.NormalDistribution2;
                        items[i].CollectionNormalDistributionCount[2] = cnItem.NormalDistribution3;
                        items[i].CollectionNormalDistributionCount[3] = cnItem.NormalDistribution4;
                        items[i].CollectionNormalDistributionCount[4] = cnItem.NormalDistribution5;
                        items[i].CollectionNormalDistributionCount[5] = cnItem.NormalDistribution6;
                        items[i].CollectionNormalDistributionCount[6] = cnItem.NormalDistribution7;
                        items[i].CollectionNormalDistributionCount[7] = cnItem.NormalDistribution8;
                        items[i].CollectionNormalDistributionCount[8] = cnItem.NormalDistribution9;
                        items[i].CollectionNormalDistributionCount[9] = cnItem.NormalDistribution10;
                        items[i].StartTime = cnItem.StartTime;
                        items[i].StopTime = cnItem.StopTime;
                    }
                }
            }
            catch
            {
                DialogFormMessage msg = new DialogFormMessage(17, this.SystemConfig1.Language);
                msg.ShowDialog();
                this.smartFileIO.Close();
            }
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Public entry point that refreshes the shared CollectionWeightData list from the counter
        /// file through the private batch loader.
        /// </summary>
        public void ReLoadCounterFile()
        {
            this.LoadCounterFile(ref CollectionWeightData);
        }

        /// <summary>
        /// Seeds a newly created password file. It runs only after the caller has opened
        /// smartFileIO on the password path, and it writes the three default level passwords into
        /// string slots 0, 1 and 2.
        /// </summary>
        private void CreateUserGroupPasswordFile()
        {
            // Initialization resets the in-memory CurrentUserPasswordType itself, so seeding the
            // file also replaces the passwords held in CurrentSystemStatus with their defaults.
            CurrentSystemStatus.CurrentUserPasswordType.Initialization();

            this.smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level1Password, 0);
            this.smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level2Password, 1);
            this.smartFileIO.WriteString(CurrentSystemStatus.CurrentUserPasswordType.Level3Password, 2);
        }
        /// <summary>
        /// Stores the three level passwords of item into slots 0 to 2 of UserGroupPassword.int
        /// under PathSDCardSystemFile1Folder. The slot order is the same one
        /// LoadUserGroupPasswordFile reads.
        /// </summary>
        public void SaveUserGroupPasswordFile(UserPasswordType item)
        {
            String FileNamePath = "";
            bool FileExists = false;
            FileNamePath = this.PathSDCardSystemFile1Folder + "UserGroupPassword.int";
            this.smartFileIO.FilePathName = FileNamePath;
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                // When the file is missing, the defaults are written first and then immediately
                // overwritten by the three strings below. As a side effect, the in-memory current
                // passwords are also reset by CreateUserGroupPasswordFile.
                this.CreateUserGroupPasswordFile();
            }
            // Level1 goes to slot 0, Level2 to slot 1 and Level3 to slot 2.
            this.smartFileIO.WriteString(item.Level1Password, 0);
            this.smartFileIO.WriteString(item.Level2Password, 1);
            this.smartFileIO.WriteString(item.Level3Password, 2);

            this.smartFileIO.Close();
        }
        /// <summary>
        /// Reads the three level passwords from slots 0 to 2 straight into
        /// CurrentSystemStatus.CurrentUserPasswordType, with no intermediate copy. If the file did
        /// not exist, it is seeded first, so the values read back are the freshly initialized
        /// defaults.
        /// </summary>
        private void LoadUserGroupPasswordFile()
        {
            String FileNamePath = "";
            bool FileExists = false;
            FileNamePath = this.PathSDCardSystemFile1Folder + "UserGroupPassword.int";
            this.smartFileIO.FilePathName = FileNamePath;
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                this.CreateUserGroupPasswordFile();
            }
            // The reads assign the levels one by one. If slot 1 fails, Level1Password has already
            // been updated while Level2 and Level3 keep their old values, and message 17 is shown.
            try
            {
                CurrentSystemStatus.CurrentUserPasswordType.Level1Password = this.smartFileIO.ReadString(0);
                CurrentSystemStatus.CurrentUserPasswordType.Level2Password = this.smartFileIO.ReadString(1);
                CurrentSystemStatus.CurrentUserPasswordType.Level3Password = this.smartFileIO.ReadString(2);
            }
            catch
            {
                DialogFormMessage msg = new DialogFormMessage(17, this.SystemConfig1.Language);
                msg.ShowDialog();
                this.smartFileIO.Close();
            }
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Seeds a newly created user-group file with three identical permission records at
        /// positions 0, 1 and 2. It expects smartFileIO to be already open on the user-group path.
        /// </summary>
        private void CreateUserGroupFile()
        {
            StructUserGroupItem usItem;
            // Every flag comes from a freshly constructed UserGroupItem, so all three levels start
            // with that type's default permissions.
            UserGroupItem LEVEL1 = new UserGroupItem();

            // The loop count of 3 matches the three level records that SaveUserGroupFile writes at
            // positions 0, 1 and 2.
            for (int i = 0; i < 3; i++)
            {
                usItem.IsBasic = LEVEL1.IsBasic;
                usItem.IsBasicDataBackup = LEVEL1.IsBasicDataBackup;
                usItem.IsBasicDataStatistics = LEVEL1.IsBasicDataStatistics;
                usItem.IsBasicProduct = LEVEL1.IsBasicProduct;
                usItem.IsBasicTime = LEVEL1.IsBasicTime;
                usItem.IsConfiCommunication = LEVEL1.IsConfiCommunication;
                usItem.IsConfiguration = LEVEL1.IsConfiguration;
                usItem.IsConfiOption = LEVEL1.IsConfiOption;
                usItem.IsEquipFunctionSetting = LEVEL1.IsEquipFunctionSetting;
                usItem.IsEquipInitialize = LEVEL1.IsEquipInitialize;
                usItem.IsEquipment = LEVEL1.IsEquipment;
                usItem.IsEquipUpdate = LEVEL1.IsEquipUpdate;
                usItem.IsEquipUser = LEVEL1.IsEquipUser;
                usItem.IsInforAS = LEVEL1.IsInforAS;
                usItem.IsInformation = LEVEL1.IsInformation;
                usItem.IsInforSystem = LEVEL1.IsInforSystem;
                usItem.IsSystem = LEVEL1.IsSystem;
                usItem.IsSystemAutoZero = LEVEL1.IsSystemAutoZero;
                usItem.IsSystemCalibration = LEVEL1.IsSystemCalibration;
                usItem.IsSystemExternalOutput = LEVEL1.IsSystemExternalOutput;
                usItem.IsSystemIOTest = LEVEL1.IsSystemIOTest;
                usItem.IsSystemJudgmentSetting = LEVEL1.IsSystemJudgmentSetting;
                usItem.IsSystemSorterSetting = LEVEL1.IsSystemSorterSetting;

                // The twenty reserved Dummy flags are always written as false.
                usItem.Dummy1 = false;
                usItem.Dummy2 = false;
                usItem.Dummy3 = false;
                usItem.Dummy4 = false;
                usItem.Dummy5 = false;
                usItem.Dummy6 = false;
                usItem.Dummy7 = false;
                usItem.Dummy8 = false;
                usItem.Dummy9 = false;
                usItem.Dummy10 = false;
                usItem.Dummy11 = false;
                usItem.Dummy12 = false;
                usItem.Dummy13 = false;
                usItem.Dummy14 = false;
                usItem.Dummy15 = false;
                usItem.Dummy16 = false;
                usItem.Dummy17 = false;
                usItem.Dummy18 = false;
                usItem.Dummy19 = false;
                usItem.Dummy20 = false;

                // Each pass queues a copy of the struct at position i. The single End after the
                // loop completes all three records.
                this.smartFileIO.WriteStructure_Begin(usItem, i);
            }
            this.smartFileIO.WriteStructure_End();
        }
        /// <summary>
        /// Writes all three permission levels to UserGroup.int under PathSDCardSystemFile1Folder.
        /// Level1 goes to record 0, Level2 to record 1 and Level3 to record 2, and the three
        /// records are committed with one WriteStructure_End.
        /// </summary>
        public void SaveUserGroupFile(UserGroupRights item)
        {
            String FileNamePath = "";
            bool FileExists = false;
            FileNamePath = this.PathSDCardSystemFile1Folder + "UserGroup.int";

            this.smartFileIO.FilePathName = FileNamePath;
            StructUserGroupItem usItem;
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                // For a missing file, the default records are written and committed first; the
                // three records below then overwrite them at the same positions.
                this.CreateUserGroupFile();
            }
            // usItem is a struct and is reused for all three levels. Every permission and Dummy
            // field is set again before each Begin, so no value from a previous level carries over
            // into the next record.
            usItem.IsBasic = item.Level1.IsBasic;
            usItem.IsBasicDataBackup = item.Level1.IsBasicDataBackup;
            usItem.IsBasicDataStatistics = item.Level1.IsBasicDataStatistics;
            usItem.IsBasicProduct = item.Level1.IsBasicProduct;
            usItem.IsBasicTime = item.Level1.IsBasicTime;
            usItem.IsConfiCommunication = item.Level1.IsConfiCommunication;
            usItem.IsConfiguration = item.Level1.IsConfiguration;
            usItem.IsConfiOption = item.Level1.IsConfiOption;
            usItem.IsEquipFunctionSetting = item.Level1.IsEquipFunctionSetting;
            usItem.IsEquipInitialize = item.Level1.IsEquipInitialize;
            usItem.IsEquipment = item.Level1.IsEquipment;
            usItem.IsEquipUpdate = item.Level1.IsEquipUpdate;
            usItem.IsEquipUser = item.Level1.IsEquipUser;
            usItem.IsInforAS = item.Level1.IsInforAS;
            usItem.IsInformation = item.Level1.IsInformation;
            usItem.IsInforSystem = item.Level1.IsInforSystem;
            usItem.IsSystem = item.Level1.IsSystem;
            usItem.IsSystemAutoZero = item.Level1.IsSystemAutoZero;
            usItem.IsSystemCalibration = item.Level1.IsSystemCalibration;
            usItem.IsSystemExternalOutput = item.Level1.IsSystemExternalOutput;
            usItem.IsSystemIOTest = item.Level1.IsSystemIOTest;
            usItem.IsSystemJudgmentSetting = item.Level1.IsSystemJudgmentSetting;
            usItem.IsSystemSorterSetting = item.Level1.IsSystemSorterSetting;

            usItem.Dummy1 = false;
            usItem.Dummy2 = false;
            usItem.Dummy3 = false;
            usItem.Dummy4 = false;
            usItem.Dummy5 = false;
            usItem.Dummy6 = false;
            usItem.Dummy7 = false;
            usItem.Dummy8 = false;
            usItem.Dummy9 = false;
            usItem.Dummy10 = false;
            usItem.Dummy11 = false;
            usItem.Dummy12 = false;
            usItem.Dummy13 = false;
            usItem.Dummy14 = false;
            usItem.Dummy15 = false;
            usItem.Dummy16 = false;
            usItem.Dummy17 = false;
            usItem.Dummy18 = false;
            usItem.Dummy19 = false;
            usItem.Dummy20 = false;

            // Passing the struct copies it, so refilling usItem for Level2 below does not change
            // the Level1 record already queued at position 0.
            this.smartFileIO.WriteStructure_Begin(usItem, 0);

            usItem.IsBasic = item.Level2.IsBasic;
            usItem.IsBasicDataBackup = item.Level2.IsBasicDataBackup;
            usItem.IsBasicDataStatistics = item.Level2.IsBasicDataStatistics;
            usItem.IsBasicProduct = item.Level2.IsBasicProduct;
            usItem.IsBasicTime = item.Level2.IsBasicTime;
            usItem.IsConfiCommunication = item.Level2.IsConfiCommunication;
            usItem.IsConfiguration = item.Level2.IsConfiguration;
            usItem.IsConfiOption = item.Level2.IsConfiOption;
            usItem.IsEquipFunctionSetting = item.Level2.IsEquipFunctionSetting;
            usItem.IsEquipInitialize = item.Level2.IsEquipInitialize;
            usItem.IsEquipment = item.Level2.IsEquipment;
            usItem.IsEquipUpdate = item.Level2.IsEquipUpdate;
            usItem.IsEquipUser = item.Level2.IsEquipUser;
            usItem.IsInforAS = item.Level2.IsInforAS;
            usItem.IsInformation = item.Level2.IsInformation;
            usItem.IsInforSystem = item.Level2.IsInforSystem;
            usItem.IsSystem = item.Level2.IsSystem;
            usItem.IsSystemAutoZero = item.Level2.IsSystemAutoZero;
            usItem.IsSystemCalibration = item.Level2.IsSystemCalibration;
            usItem.IsSystemExternalOutput = item.Level2.IsSystemExternalOutput;
            usItem.IsSystemIOTest = item.Level2.IsSystemIOTest;
            usItem.IsSystemJudgmentSetting = item.Level2.IsSystemJudgmentSetting;
            usItem.IsSystemSorterSetting = item.Level2.IsSystemSorterSetting;

            usItem.Dummy1 = false;
            usItem.Dummy2 = false;
            usItem.Dummy3 = false;
            usItem.Dummy4 = false;
            usItem.Dummy5 = false;
            usItem.Dummy6 = false;
            usItem.Dummy7 = false;
            usItem.Dummy8 = false;
            usItem.Dummy9 = false;
            usItem.Dummy10 = false;
            usItem.Dummy11 = false;
            usItem.Dummy12 = false;
            usItem.Dummy13 = false;
            usItem.Dummy14 = false;
            usItem.Dummy15 = false;
            usItem.Dummy16 = false;
            usItem.Dummy17 = false;
            usItem.Dummy18 = false;
            usItem.Dummy19 = false;
            usItem.Dummy20 = false;

            // Level2 is queued at position 1, the same position SaveUserGroupFile_Level2 writes
            // alone.
            this.smartFileIO.WriteStructure_Begin(usItem, 1);

            usItem.IsBasic = item.Level3.IsBasic;
            usItem.IsBasicDataBackup = item.Level3.IsBasicDataBackup;
            usItem.IsBasicDataStatistics = item.Level3.IsBasicDataStatistics;
            usItem.IsBasicProduct = item.Level3.IsBasicProduct;
            usItem.IsBasicTime = item.Level3.IsBasicTime;
            usItem.IsConfiCommunication = item.Level3.IsConfiCommunication;
            usItem.IsConfiguration = item.Level3.IsConfiguration;
            usItem.IsConfiOption = item.Level3.IsConfiOption;
            usItem.IsEquipFunctionSetting = item.Level3.IsEquipFunctionSetting;
            usItem.IsEquipInitialize = item.Level3.IsEquipInitialize;
            usItem.IsEquipment = item.Level3.IsEquipment;
            usItem.IsEquipUpdate = item.Level3.IsEquipUpdate;
            usItem.IsEquipUser = item.Level3.IsEquipUser;
            usItem.IsInforAS = item.Level3.IsInforAS;
            usItem.IsInformation = item.Level3.IsInformation;
            usItem.IsInforSystem = item.Level3.IsInforSystem;
            usItem.IsSystem = item.Level3.IsSystem;
            usItem.IsSystemAutoZero = item.Level3.IsSystemAutoZero;
            usItem.IsSystemCalibration = item.Level3.IsSystemCalibration;
            usItem.IsSystemExternalOutput = item.Level3.IsSystemExternalOutput;
            usItem.IsSystemIOTest = item.Level3.IsSystemIOTest;
            usItem.IsSystemJudgmentSetting = item.Level3.IsSystemJudgmentSetting;
            usItem.IsSystemSorterSetting = item.Level3.IsSystemSorterSetting;

            usItem.Dummy1 = false;
            usItem.Dummy2 = false;
            usItem.Dummy3 = false;
            usItem.Dummy4 = false;
            usItem.Dummy5 = false;
            usItem.Dummy6 = false;
            usItem.Dummy7 = false;
            usItem.Dummy8 = false;
            usItem.Dummy9 = false;
            usItem.Dummy10 = false;
            usItem.Dummy11 = false;
            usItem.Dummy12 = false;
            usItem.Dummy13 = false;
            usItem.Dummy14 = false;
            usItem.Dummy15 = false;
            usItem.Dummy16 = false;
            usItem.Dummy17 = false;
            usItem.Dummy18 = false;
            usItem.Dummy19 = false;
            usItem.Dummy20 = false;

            // Level3 is queued at position 2, the last of the three positions seeded by
            // CreateUserGroupFile.
            this.smartFileIO.WriteStructure_Begin(usItem, 2);

            // One End commits all three queued records before the file is closed.
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Replaces only the Level1 permission record at position 0 and leaves records 1 and 2 as
        /// they are. If the file was missing, the defaults are seeded first, so the other levels
        /// hold default permissions.
        /// </summary>
        public void SaveUserGroupFile_Level1(UserGroupItem item)
        {
            String FileNamePath = "";
            bool FileExists = false;
            FileNamePath = this.PathSDCardSystemFile1Folder + "UserGroup.int";

            this.smartFileIO.FilePathName = FileNamePath;
            StructUserGroupItem usItem;
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                this.CreateUserGroupFile();
            }
            // The field mapping is the same one SaveUserGroupFile uses for item.Level1, so either
            // method produces the same record 0.
            usItem.IsBasic = item.IsBasic;
            usItem.IsBasicDataBackup = item.IsBasicDataBackup;
            usItem.IsBasicDataStatistics = item.IsBasicDataStatistics;
            usItem.IsBasicProduct = item.IsBasicProduct;
            usItem.IsBasicTime = item.IsBasicTime;
            usItem.IsConfiCommunication = item.IsConfiCommunication;
            usItem.IsConfiguration = item.IsConfiguration;
            usItem.IsConfiOption = item.IsConfiOption;
            usItem.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            usItem.IsEquipInitialize = item.IsEquipInitialize;
            usItem.IsEquipment = item.IsEquipment;
            usItem.IsEquipUpdate = item.IsEquipUpdate;
            usItem.IsEquipUser = item.IsEquipUser;
            usItem.IsInforAS = item.IsInforAS;
            usItem.IsInformation = item.IsInformation;
            usItem.IsInforSystem = item.IsInforSystem;
            usItem.IsSystem = item.IsSystem;
            usItem.IsSystemAutoZero = item.IsSystemAutoZero;
            usItem.IsSystemCalibration = item.IsSystemCalibration;
            usItem.IsSystemExternalOutput = item.IsSystemExternalOutput;
            usItem.IsSystemIOTest = item.IsSystemIOTest;
            usItem.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            usItem.IsSystemSorterSetting = item.IsSystemSorterSetting;

            usItem.Dummy1 = false;
            usItem.Dummy2 = false;
            usItem.Dummy3 = false;
            usItem.Dummy4 = false;
            usItem.Dummy5 = false;
            usItem.Dummy6 = false;
            usItem.Dummy7 = false;
            usItem.Dummy8 = false;
            usItem.Dummy9 = false;
            usItem.Dummy10 = false;
            usItem.Dummy11 = false;
            usItem.Dummy12 = false;
            usItem.Dummy13 = false;
            usItem.Dummy14 = false;
            usItem.Dummy15 = false;
            usItem.Dummy16 = false;
            usItem.Dummy17 = false;
            usItem.Dummy18 = false;
            usItem.Dummy19 = false;
            usItem.Dummy20 = false;

            // Only position 0 is queued, and End commits that single record.
            this.smartFileIO.WriteStructure_Begin(usItem, 0);
            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        /// <summary>
        /// Replaces only the Level2 permission record at position 1. Records 0 and 2 keep their
        /// stored values, or the seeded defaults if the file did not exist.
        /// </summary>
        public void SaveUserGroupFile_Level2(UserGroupItem item)
        {
            String FileNamePath = "";
            bool FileExists = false;
            FileNamePath = this.PathSDCardSystemFile1Folder + "UserGroup.int";

            this.smartFileIO.FilePathName = FileNamePath;
            StructUserGroupItem usItem;
            FileInfo fileInfo = new FileInfo(FileNamePath);
            FileExists = fileInfo.Exists;
            if (FileExists)
            {
                this.smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(BufferSmartUart);
                this.CreateUserGroupFile();
            }
            // The copy order and the false Dummy flags match the Level2 block of
            // SaveUserGroupFile, so the record layout stays the same whichever method wrote it.
            usItem.IsBasic = item.IsBasic;
            usItem.IsBasicDataBackup = item.IsBasicDataBackup;
            usItem.IsBasicDataStatistics = item.IsBasicDataStatistics;
            usItem.IsBasicProduct = item.IsBasicProduct;
            usItem.IsBasicTime = item.IsBasicTime;
            usItem.IsConfiCommunication = item.IsConfiCommunication;
            usItem.IsConfiguration = item.IsConfiguration;
            usItem.IsConfiOption = item.IsConfiOption;
            usItem.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            usItem.IsEquipInitialize = item.IsEquipInitialize;
            usItem.IsEquipment = item.IsEquipment;
            usItem.IsEquipUpdate = item.IsEquipUpdate;
            usItem.IsEquipUser = item.IsEquipUser;
            usItem.IsInforAS = item.IsInforAS;
            usItem.IsInformation = item.IsInformation;
            usItem.IsInforSystem = item.IsInforSystem;
            usItem.IsSystem = item.IsSystem;
            usItem.IsSystemAutoZero = item.IsSystemAutoZero;
            usItem.IsSystemCalibration = item.IsSystemCalibration;
            usItem.IsSystemExternalOutput = item.IsSystemExternalOutput;
            usItem.IsSystemIOTest = item.IsSystemIOTest;
            usItem.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            usItem.IsSystemSorterSetting = item.IsSystemSorterSetting;

            usItem.Dummy1 = false;
            usItem.Dummy2 = false;
            usItem.Dummy3 = false;
            usItem.Dummy4 = false;
            usItem.Dummy5 = false;
            usItem.Dummy6 = false;
            usItem.Dummy7 = false;
            usItem.Dummy8 = false;
            usItem.Dummy9 = false;
            usItem.Dummy10 = false;
            usItem.Dummy11 = false;
            usItem.Dummy12 = false;
            usItem.Dummy13 = false;
            usItem.Dummy14 = false;
            usItem.Dummy15 = false;
            usItem.Dummy16 = false;
            usItem.Dummy17 = false;
            usItem.Dummy18 = false;
            usItem.Dummy19 = false;
            usItem.Dummy20 = false;

            // Position 1 holds Level2. Writing it at any other position would overwrite a
            // different level's permissions.
            this.smartFileIO.WriteStructure_Begin(usItem, 1);

            this.smartFileIO.WriteStructure_End();
            this.smartFileIO.Close();
        }
        #endregion
    }
}
