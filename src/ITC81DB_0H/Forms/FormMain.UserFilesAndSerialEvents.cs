/*
 * Stores and restores operator accounts and their menu-permission groups in record-based files,
 * runs the startup sequence, and handles frames arriving on three serial ports. Every file routine
 * follows the same pattern: set smartFileIO.FilePathName, open it with BufferSmartUart, fill in
 * defaults when the file did not exist, then read or write numbered structure records and close.
 * Because all of them share the single smartFileIO object, each must finish and close before the
 * next one starts; OnLoad calls them one after another for that reason. The COM1 and COM3 handlers
 * share one pattern: dequeue a frame, optionally decode and log it, then dispatch on the
 * configured serial mode, with COM3 also feeding barcode data to the display.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SmartX;
using ITC81DB_0H.DialogForms;
using System.Collections.ObjectModel;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Persists one permission set as record index 2 of UserGroup.int, the same slot
        /// LoadUserGroupFile reads into Level3, leaving records 0 and 1 untouched. The file is
        /// created with defaults first if it is missing, so the other records exist after the
        /// write.
        /// </summary>
        public void SaveUserGroupFile_Level3(UserGroupItem item)
        {
            string PathName = "";
            bool existence = false;

            // The path is assigned to smartFileIO before opening, because Open takes only the
            // buffer and works on whatever FilePathName currently holds.
            PathName = this.PathSDCardSystemFile1Folder + "UserGroup.int";
            smartFileIO.FilePathName = PathName;

            //File existence check
            System.IO.FileInfo f = new System.IO.FileInfo(PathName);
            // Existence is checked before Open because opening may itself create the file.
            // Afterwards the check can no longer tell a new file from an old one, and
            // CreateUserGroupFile would never run.
            existence = f.Exists;

            if (existence)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserGroupFile();
            }

            // Rebuilt field by field from the UserGroupItem so that the record written matches the
            // fixed structure layout that LoadUserGroupFile casts back with ReadStructureBuffer.
            StructUserGroupItem SUserGroupItem;

            SUserGroupItem.IsBasic = item.IsBasic;
            SUserGroupItem.IsBasicDataBackup = item.IsBasicDataBackup;
            SUserGroupItem.IsBasicDataStatistics = item.IsBasicDataStatistics;
            SUserGroupItem.IsBasicProduct = item.IsBasicProduct;
            SUserGroupItem.IsBasicTime = item.IsBasicTime;
            SUserGroupItem.IsConfiCommunication = item.IsConfiCommunication;
            SUserGroupItem.IsConfiguration = item.IsConfiguration;
            SUserGroupItem.IsConfiOption = item.IsConfiOption;
            SUserGroupItem.IsEquipFunctionSetting = item.IsEquipFunctionSetting;
            SUserGroupItem.IsEquipInitialize = item.IsEquipInitialize;
            SUserGroupItem.IsEquipment = item.IsEquipment;
            SUserGroupItem.IsEquipUpdate = item.IsEquipUpdate;
            SUserGroupItem.IsEquipUser = item.IsEquipUser;
            SUserGroupItem.IsInforAS = item.IsInforAS;
            SUserGroupItem.IsInformation = item.IsInformation;
            SUserGroupItem.IsInforSystem = item.IsInforSystem;
            SUserGroupItem.IsSystem = item.IsSystem;
            SUserGroupItem.IsSystemAutoZero = item.IsSystemAutoZero;
            SUserGroupItem.IsSystemCalibration = item.IsSystemCalibration;
            SUserGroupItem.IsSystemExternalOutput = item.IsSystemExternalOutput;
            SUserGroupItem.IsSystemIOTest = item.IsSystemIOTest;
            SUserGroupItem.IsSystemJudgmentSetting = item.IsSystemJudgmentSetting;
            SUserGroupItem.IsSystemSorterSetting = item.IsSystemSorterSetting;
            // The twenty Dummy flags are always written as false. They are never copied into or
            // out of UserGroupItem, so they only pad the record to its fixed size.
            SUserGroupItem.Dummy1 = false;
            SUserGroupItem.Dummy2 = false;
            SUserGroupItem.Dummy3 = false;
            SUserGroupItem.Dummy4 = false;
            SUserGroupItem.Dummy5 = false;
            SUserGroupItem.Dummy6 = false;
            SUserGroupItem.Dummy7 = false;
            SUserGroupItem.Dummy8 = false;
            SUserGroupItem.Dummy9 = false;
            SUserGroupItem.Dummy10 = false;
            SUserGroupItem.Dummy11 = false;
            SUserGroupItem.Dummy12 = false;
            SUserGroupItem.Dummy13 = false;
            SUserGroupItem.Dummy14 = false;
            SUserGroupItem.Dummy15 = false;
            SUserGroupItem.Dummy16 = false;
            SUserGroupItem.Dummy17 = false;
            SUserGroupItem.Dummy18 = false;
            SUserGroupItem.Dummy19 = false;
            SUserGroupItem.Dummy20 = false;

            // The second argument is the record index. Index 2 is the third record, which
            // LoadUserGroupFile maps to item.Level3.
            smartFileIO.WriteStructure_Begin(SUserGroupItem, 2);
            smartFileIO.WriteStructure_End();
            smartFileIO.Close();
        }

        /// <summary>
        /// Fills the Level1, Level2 and Level3 permission sets of the passed UserGroupRights from
        /// records 0, 1 and 2 of UserGroup.int. A missing file is first populated by
        /// CreateUserGroupFile, so a first start still loads values. A read failure shows message
        /// 17 and leaves any levels not yet copied unchanged.
        /// </summary>
        private void LoadUserGroupFile(ref UserGroupRights item)
        {
            string PathName = "";
            bool existence = false;

            PathName = PathSDCardSystemFile1Folder + "UserGroup.int";
            smartFileIO.FilePathName = PathName;

            //파일 존재 유무 Check
            System.IO.FileInfo f = new System.IO.FileInfo(PathName);
            existence = f.Exists;

            if (existence)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserGroupFile();
            }
            StructUserGroupItem SUserGroupItem;

            try
            {
                // The whole file is read into the buffer once. The three ReadStructureBuffer calls
                // below then pick records out of it by index, and nothing is copied if this read
                // reports false.
                if (smartFileIO.ReadStructureAllBuffer())
                {
                    // Record 0 maps to Level1, record 1 to Level2 and record 2 to Level3. The
                    // order must match the index SaveUserGroupFile_Level3 and CreateUserGroupFile
                    // use when writing.
                    SUserGroupItem = (StructUserGroupItem)smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 0);
                    item.Level1.IsBasic = SUserGroupItem.IsBasic;
                    item.Level1.IsBasicDataBackup = SUserGroupItem.IsBasicDataBackup;
                    item.Level1.IsBasicDataStatistics = SUserGroupItem.IsBasicDataStatistics;
                    item.Level1.IsBasicProduct = SUserGroupItem.IsBasicProduct;
                    item.Level1.IsBasicTime = SUserGroupItem.IsBasicTime;
                    item.Level1.IsConfiCommunication = SUserGroupItem.IsConfiCommunication;
                    item.Level1.IsConfiguration = SUserGroupItem.IsConfiguration;
                    item.Level1.IsConfiOption = SUserGroupItem.IsConfiOption;
                    item.Level1.IsEquipFunctionSetting = SUserGroupItem.IsEquipFunctionSetting;
                    item.Level1.IsEquipInitialize = SUserGroupItem.IsEquipInitialize;
                    item.Level1.IsEquipment = SUserGroupItem.IsEquipment;
                    item.Level1.IsEquipUpdate = SUserGroupItem.IsEquipUpdate;
                    item.Level1.IsEquipUser = SUserGroupItem.IsEquipUser;
                    item.Level1.IsInforAS = SUserGroupItem.IsInforAS;
                    item.Level1.IsInformation = SUserGroupItem.IsInformation;
                    item.Level1.IsInforSystem = SUserGroupItem.IsInforSystem;
                    item.Level1.IsSystem = SUserGroupItem.IsSystem;
                    item.Level1.IsSystemAutoZero = SUserGroupItem.IsSystemAutoZero;
                    item.Level1.IsSystemCalibration = SUserGroupItem.IsSystemCalibration;
                    item.Level1.IsSystemExternalOutput = SUserGroupItem.IsSystemExternalOutput;
                    item.Level1.IsSystemIOTest = SUserGroupItem.IsSystemIOTest;
                    item.Level1.IsSystemJudgmentSetting = SUserGroupItem.IsSystemJudgmentSetting;
                    item.Level1.IsSystemSorterSetting = SUserGroupItem.IsSystemSorterSetting;

                    // The same struct variable is reused. Each cast overwrites every field before
                    // that level's copy, so no value carries over from record 0.
                    SUserGroupItem = (StructUserGroupItem)smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 1);
                    item.Level2.IsBasic = SUserGroupItem.IsBasic;
                    item.Level2.IsBasicDataBackup = SUserGroupItem.IsBasicDataBackup;
                    item.Level2.IsBasicDataStatistics = SUserGroupItem.IsBasicDataStatistics;
                    item.Level2.IsBasicProduct = SUserGroupItem.IsBasicProduct;
                    item.Level2.IsBasicTime = SUserGroupItem.IsBasicTime;
                    item.Level2.IsConfiCommunication = SUserGroupItem.IsConfiCommunication;
                    item.Level2.IsConfiguration = SUserGroupItem.IsConfiguration;
                    item.Level2.IsConfiOption = SUserGroupItem.IsConfiOption;
                    item.Level2.IsEquipFunctionSetting = SUserGroupItem.IsEquipFunctionSetting;
                    item.Level2.IsEquipInitialize = SUserGroupItem.IsEquipInitialize;
                    item.Level2.IsEquipment = SUserGroupItem.IsEquipment;
                    item.Level2.IsEquipUpdate = SUserGroupItem.IsEquipUpdate;
                    item.Level2.IsEquipUser = SUserGroupItem.IsEquipUser;
                    item.Level2.IsInforAS = SUserGroupItem.IsInforAS;
                    item.Level2.IsInformation = SUserGroupItem.IsInformation;
                    item.Level2.IsInforSystem = SUserGroupItem.IsInforSystem;
                    item.Level2.IsSystem = SUserGroupItem.IsSystem;
                    item.Level2.IsSystemAutoZero = SUserGroupItem.IsSystemAutoZero;
                    item.Level2.IsSystemCalibration = SUserGroupItem.IsSystemCalibration;
                    item.Level2.IsSystemExternalOutput = SUserGroupItem.IsSystemExternalOutput;
                    item.Level2.IsSystemIOTest = SUserGroupItem.IsSystemIOTest;
                    item.Level2.IsSystemJudgmentSetting = SUserGroupItem.IsSystemJudgmentSetting;
                    item.Level2.IsSystemSorterSetting = SUserGroupItem.IsSystemSorterSetting;

                    // Only record 2 is ever rewritten by SaveUserGroupFile_Level3 in this code, so
                    // the Level1 and Level2 values read here stay whatever CreateUserGroupFile or
                    // other writers left.
                    SUserGroupItem = (StructUserGroupItem)smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 2);
                    item.Level3.IsBasic = SUserGroupItem.IsBasic;
                    item.Level3.IsBasicDataBackup = SUserGroupItem.IsBasicDataBackup;
                    item.Level3.IsBasicDataStatistics = SUserGroupItem.IsBasicDataStatistics;
                    item.Level3.IsBasicProduct = SUserGroupItem.IsBasicProduct;
                    item.Level3.IsBasicTime = SUserGroupItem.IsBasicTime;
                    item.Level3.IsConfiCommunication = SUserGroupItem.IsConfiCommunication;
                    item.Level3.IsConfiguration = SUserGroupItem.IsConfiguration;
                    item.Level3.IsConfiOption = SUserGroupItem.IsConfiOption;
                    item.Level3.IsEquipFunctionSetting = SUserGroupItem.IsEquipFunctionSetting;
                    item.Level3.IsEquipInitialize = SUserGroupItem.IsEquipInitialize;
                    item.Level3.IsEquipment = SUserGroupItem.IsEquipment;
                    item.Level3.IsEquipUpdate = SUserGroupItem.IsEquipUpdate;
                    item.Level3.IsEquipUser = SUserGroupItem.IsEquipUser;
                    item.Level3.IsInforAS = SUserGroupItem.IsInforAS;
                    item.Level3.IsInformation = SUserGroupItem.IsInformation;
                    item.Level3.IsInforSystem = SUserGroupItem.IsInforSystem;
                    item.Level3.IsSystem = SUserGroupItem.IsSystem;
                    item.Level3.IsSystemAutoZero = SUserGroupItem.IsSystemAutoZero;
                    item.Level3.IsSystemCalibration = SUserGroupItem.IsSystemCalibration;
                    item.Level3.IsSystemExternalOutput = SUserGroupItem.IsSystemExternalOutput;
                    item.Level3.IsSystemIOTest = SUserGroupItem.IsSystemIOTest;
                    item.Level3.IsSystemJudgmentSetting = SUserGroupItem.IsSystemJudgmentSetting;
                    item.Level3.IsSystemSorterSetting = SUserGroupItem.IsSystemSorterSetting;
                }
            }
            catch
            {
                // The error dialog is modal and uses the language from SystemConfig1, so
                // SystemConfig1 must already be loaded when this runs; OnLoad loads the
                // configuration files first.
                DialogFormMessage dialog = new DialogFormMessage((int)MessageNo.MessageNo017, this.SystemConfig1.Language);
                dialog.ShowDialog();

                smartFileIO.Close();
            }
            smartFileIO.Close();
        }

        #region User Level1, Level2, Level3

        /// <summary>
        /// Writes five user records into the currently open file: record 0 holds a built-in
        /// Level1Operator account, and records 1 to 4 take the field values of a freshly
        /// constructed UserItem. It must only be called after smartFileIO.Open has set up
        /// UserLevel1.int.
        /// </summary>
        private void CreateUserLevel1File()
        {
            StructUserItem SUserItem;

            // A new UserItem supplies the default ID, password and group for the empty slots, so
            // those slots look like whatever its constructor sets.
            UserItem Item = new UserItem();
            SUserItem.ID = "L1";
            SUserItem.Password = "1111";
            SUserItem.Group = DataStore.UserGroup.Level1Operator;
            SUserItem.Dummy1 = "";
            SUserItem.Dummy2 = "";
            SUserItem.Dummy3 = "";
            SUserItem.Dummy4 = "";
            SUserItem.Dummy5 = "";
            // Record 0 is the built-in account, so a fresh file always has at least one login for
            // this level.
            smartFileIO.WriteStructure_Begin(SUserItem, 0);

            // i runs 1 to 4, giving five records in total with index 0. LoadUserLevel1File reads
            // as many records as its collection holds, so the collection should not hold more than
            // these five unless the file already has more.
            for (int i = 1; i < 5; i++)
            {
                SUserItem.ID = Item.ID;
                SUserItem.Password = Item.Password;
                SUserItem.Group = Item.Group;
                SUserItem.Dummy1 = "";
                SUserItem.Dummy2 = "";
                SUserItem.Dummy3 = "";
                SUserItem.Dummy4 = "";
                SUserItem.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(SUserItem, i);
            }
            // WriteStructure_End completes the batch of queued WriteStructure_Begin calls. The
            // file stays open for the caller, who closes it.
            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Overwrites the records of UserLevel1.int with the collection, item i going to record i.
        /// For example, a three-user collection rewrites records 0 to 2 and leaves records 3 and 4
        /// as they were. A missing file is first filled with the five defaults by
        /// CreateUserLevel1File.
        /// </summary>
        public void SaveUserLevel1File(Collection<UserItem> item)
        {
            string PathName = "";
            bool existence = false;

            PathName = this.PathSDCardSystemFile1Folder + "UserLevel1.int";
            smartFileIO.FilePathName = PathName;

            //File existence check
            System.IO.FileInfo f = new System.IO.FileInfo(PathName);
            existence = f.Exists;

            if (existence)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserLevel1File();
            }

            // An empty collection writes no user records, so a file just created keeps its five
            // defaults.
            if (item.Count == 0) return;

            StructUserItem SUserItem;

            // ID, Password and Group are the only fields taken from UserItem. The five Dummy
            // strings are padding and are always written empty.
            for (int i = 0; i < item.Count; i++)
            {
                SUserItem.ID = item[i].ID;
                SUserItem.Password = item[i].Password;
                SUserItem.Group = item[i].Group;
                SUserItem.Dummy1 = "";
                SUserItem.Dummy2 = "";
                SUserItem.Dummy3 = "";
                SUserItem.Dummy4 = "";
                SUserItem.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(SUserItem, i);
            }
            smartFileIO.WriteString_End();
            smartFileIO.Close();
        }

        /// <summary>
        /// Copies ID, Password and Group from record i into item[i] for each existing entry. The
        /// collection's count, not the file, decides how many records are read, so the caller must
        /// pre-size it. A missing file is first created with defaults, so a first start returns the
        /// built-in account in item[0].
        /// </summary>
        public void LoadUserLevel1File(Collection<UserItem> item)
        {
            string PathName = "";
            bool existence = false;

            PathName = this.PathSDCardSystemFile1Folder + "UserLevel1.int";
            smartFileIO.FilePathName = PathName;

            //File existence check
            System.IO.FileInfo f = new System.IO.FileInfo(PathName);
            existence = f.Exists;

            if (existence)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserLevel1File();
            }

            StructUserItem SUserItem;

            try
            {
                // Reading stops at item.Count. Extra records in the file are ignored, and a
                // collection longer than the file fails inside ReadStructure, which falls into the
                // catch and its message.
                for (int i = 0; i < item.Count; i++)
                {
                    // ReadStructure takes the record index first and the type second, unlike
                    // ReadStructureBuffer. It reads straight from the open file rather than from a
                    // preloaded buffer.
                    SUserItem = (StructUserItem)smartFileIO.ReadStructure(i, typeof(StructUserItem));
                    item[i].ID = SUserItem.ID;
                    item[i].Password = SUserItem.Password;
                    item[i].Group = SUserItem.Group;
                }
            }
            catch 
            {
                DialogFormMessage dialog = new DialogFormMessage((int)MessageNo.MessageNo017, this.SystemConfig1.Language);
                dialog.ShowDialog();

                smartFileIO.Close();
            }
            smartFileIO.Close();
        }

        /// <summary>
        /// Same layout as CreateUserLevel1File: a built-in account in record 0 with group
        /// Level2Engineer, then four default UserItem records, written into the already open
        /// UserLevel2.int.
        /// </summary>
        private void CreateUserLevel2File()
        {
            StructUserItem SUserItem;

            UserItem Item = new UserItem();
            SUserItem.ID = "L2";
            SUserItem.Password = "2222";
            SUserItem.Group = DataStore.UserGroup.Level2Engineer;
            SUserItem.Dummy1 = "";
            SUserItem.Dummy2 = "";
            SUserItem.Dummy3 = "";
            SUserItem.Dummy4 = "";
            SUserItem.Dummy5 = "";
            smartFileIO.WriteStructure_Begin(SUserItem, 0);

            for (int i = 1; i < 5; i++)
            {
                SUserItem.ID = Item.ID;
                SUserItem.Password = Item.Password;
                SUserItem.Group = Item.Group;
                SUserItem.Dummy1 = "";
                SUserItem.Dummy2 = "";
                SUserItem.Dummy3 = "";
                SUserItem.Dummy4 = "";
                SUserItem.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(SUserItem, i);
            }
            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Writes the collection into UserLevel2.int record by record, item i to record i. It
        /// follows the same steps and empty-collection rule as SaveUserLevel1File.
        /// </summary>
        public void SaveUserLevel2File(Collection<UserItem> item)
        {
            string PathName = "";
            bool existence = false;

            PathName = PathSDCardSystemFile1Folder + "UserLevel2.int";
            smartFileIO.FilePathName = PathName;

            //File existence check
            System.IO.FileInfo f = new System.IO.FileInfo(PathName);
            existence = f.Exists;

            if (existence)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserLevel2File();
            }

            if (item.Count == 0) return;

            StructUserItem SUserItem;

            for (int i = 0; i < item.Count; i++)
            {
                SUserItem.ID = item[i].ID;
                SUserItem.Password = item[i].Password;
                SUserItem.Group = item[i].Group;
                SUserItem.Dummy1 = "";
                SUserItem.Dummy2 = "";
                SUserItem.Dummy3 = "";
                SUserItem.Dummy4 = "";
                SUserItem.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(SUserItem, i);
            }
            smartFileIO.WriteString_End();
            smartFileIO.Close();
        }

        /// <summary>
        /// Loads UserLevel2.int into the pre-sized collection, one record per existing entry. A
        /// missing file gets defaults first, and read failures show message 17.
        /// </summary>
        public void LoadUserLevel2File(Collection<UserItem> item)
        {
            string PathName = "";
            bool existence = false;

            PathName = PathSDCardSystemFile1Folder + "UserLevel2.int";
            smartFileIO.FilePathName = PathName;

            //File existence check
            System.IO.FileInfo f = new System.IO.FileInfo(PathName);
            existence = f.Exists;

            if (existence)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserLevel2File();
            }

            StructUserItem SUserItem;

            try
            {
                for (int i = 0; i < item.Count; i++)
                {
                    SUserItem = (StructUserItem)smartFileIO.ReadStructure(i, typeof(StructUserItem));
                    item[i].ID = SUserItem.ID;
                    item[i].Password = SUserItem.Password;
                    item[i].Group = SUserItem.Group;
                }
            }
            catch
            {
                DialogFormMessage dialog = new DialogFormMessage((int)MessageNo.MessageNo017, this.SystemConfig1.Language);
                dialog.ShowDialog();

                smartFileIO.Close();
            }
            smartFileIO.Close();
        }

        /// <summary>
        /// Same layout as the other two create routines, with the built-in account in record 0 in
        /// group Level3Manager, written into the open UserLevel3.int.
        /// </summary>
        private void CreateUserLevel3File()
        {
            StructUserItem SUserItem;

            UserItem Item = new UserItem();
            SUserItem.ID = "L3";
            SUserItem.Password = "3333";
            SUserItem.Group = DataStore.UserGroup.Level3Manager;
            SUserItem.Dummy1 = "";
            SUserItem.Dummy2 = "";
            SUserItem.Dummy3 = "";
            SUserItem.Dummy4 = "";
            SUserItem.Dummy5 = "";
            smartFileIO.WriteStructure_Begin(SUserItem, 0);

            for (int i = 1; i < 5; i++)
            {
                SUserItem.ID = Item.ID;
                SUserItem.Password = Item.Password;
                SUserItem.Group = Item.Group;
                SUserItem.Dummy1 = "";
                SUserItem.Dummy2 = "";
                SUserItem.Dummy3 = "";
                SUserItem.Dummy4 = "";
                SUserItem.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(SUserItem, i);
            }
            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Writes the collection into UserLevel3.int, item i to record i, with the same
        /// create-if-missing and empty-collection behaviour as the Level1 and Level2 savers.
        /// </summary>
        public void SaveUserLevel3File(Collection<UserItem> item)
        {
            string PathName = "";
            bool existence = false;

            PathName = PathSDCardSystemFile1Folder + "UserLevel3.int";
            smartFileIO.FilePathName = PathName;

            //File existence check
            System.IO.FileInfo f = new System.IO.FileInfo(PathName);
            existence = f.Exists;

            if (existence)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserLevel3File();
            }

            if (item.Count == 0) return;

            StructUserItem SUserItem;

            for (int i = 0; i < item.Count; i++)
            {
                SUserItem.ID = item[i].ID;
                SUserItem.Password = item[i].Password;
                SUserItem.Group = item[i].Group;
                SUserItem.Dummy1 = "";
                SUserItem.Dummy2 = "";
                SUserItem.Dummy3 = "";
                SUserItem.Dummy4 = "";
                SUserItem.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(SUserItem, i);
            }
            smartFileIO.WriteString_End();
            smartFileIO.Close();
        }

        /// <summary>
        /// Loads UserLevel3.int into the pre-sized collection by record index. The file is created
        /// with defaults first if missing, and failures show message 17 before closing.
        /// </summary>
        public void LoadUserLevel3File(Collection<UserItem> item)
        {
            string PathName = "";
            bool existence = false;

            PathName = PathSDCardSystemFile1Folder + "UserLevel3.int";
            smartFileIO.FilePathName = PathName;

            //File existence check
            System.IO.FileInfo f = new System.IO.FileInfo(PathName);
            existence = f.Exists;

            if (existence)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);
                CreateUserLevel3File();
            }

            StructUserItem SUserItem;

            try
            {
                for (int i = 0; i < item.Count; i++)
                {
                    SUserItem = (StructUserItem)smartFileIO.ReadStructure(i, typeof(StructUserItem));
                    item[i].ID = SUserItem.ID;
                    item[i].Password = SUserItem.Password;
                    item[i].Group = SUserItem.Group;
                }
            }
            catch
            {
                DialogFormMessage dialog = new DialogFormMessage((int)MessageNo.MessageNo017, this.SystemConfig1.Language);
                dialog.ShowDialog();

                smartFileIO.Close();
            }
            smartFileIO.Close();
        }

        #endregion

        #region Method

        /// <summary>
        /// Runs the startup sequence once the form loads. Files are read first, then the child
        /// forms are built, then the links and serial or Modbus ports are opened. Last, parameters
        /// are pushed out and the main display is shown with the splash closed. The order matters
        /// because later steps read state that earlier ones fill in.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            // DefaultSetting1 runs before any file is loaded, so values it sets are overwritten by
            // whatever the files contain. DefaultSetting2 later runs after everything has been
            // loaded.
            DefaultSetting1();
            LoadSystemConfigurationFile1();
            LoadSystemConfigurationFile2();
            LoadSystemParameter1File(ref CurrentSystemParameter1);
            LoadSystemParameter2File(ref CurrentSystemParameter2);
            LoadSystemParameter3File(ref CurrentSystemParameter3);
            LoadSystemParameter4File(ref CurrentSystemParameter4);
            // Product, judgment and counter collections are passed by ref so the loaders fill the
            // form's own fields that the displays use.
            LoadProductFile(ref CollectionProductItem);
            LoadJudgmentSetFile(ref CollectionJudgmentItem);
            LoadCounterFile(ref CollectionWeightData);
            // The user group file and the three user-level files are loaded before CreateForm, so
            // the child forms are built with the account and permission data already present.
            LoadUserGroupPasswordFile();
            LoadUserGroupFile(ref CurrentUserGroup);
            LoadUserLevel1File(this.CurrentUser.Level1Users);
            LoadUserLevel2File(this.CurrentUser.Level2Users);
            LoadUserLevel3File(this.CurrentUser.Level3Users);
            // CreateForm comes before any port is opened. The receive handlers below write to
            // ChildFormMainDisplay and ChildFormMenu, and data can arrive as soon as a port opens.
            CreateForm();
            // The SmartUart link is opened before TransferParameter1, which runs two calls later
            // and sends parameters out.
            OpenSmartUartLink();
            OpenSerialCOM1();
            OpenSerialCOM3();
            OpenSerialCOM4();
            OpenModbusCOM1();
            OpenModbusCOM3();
            OpenModbusCOM4();
            // TransferParameter1 runs only after every port is open and all parameter files are
            // loaded, so the values it sends come from disk rather than defaults.
            TransferParameter1();
            DefaultSetting2();
            // The splash is closed only after all loading and port setup has finished.
            SmartSplashProgramLoad.Finish();
            // The main display child form is shown, and its bottom menu is then set up for the
            // stopped equipment state the program starts in.
            smartForm.Show((int)ChildFormStore.ChildFormMainDisplay);
            ChildFormMainDisplay.CurrentBottomMenuControlEnable(DataStore.EquipmentStatus.Stop);
            

        }

        #endregion

        #region Event
       
        /// <summary>
        /// USP OPT Command, Display System 통신(data receiving아니면 물어보는 event아닌 것은 모두 Display System)
        /// </summary>
        private void smartSerialPort1_OnReadQueueEvent()
        {
            // Handles frames from COM1. For the ACK-driven step mode it works with raw bytes; for
            // the other modes it works on the frame decoded as text with the system default
            // encoding. Exceptions while reading or logging end the call silently, and incomplete
            // frames are ignored until the port reports a full one.
            int CurrentReadDataCount;
            string CurrentReadData1 = "";
            byte[] ReadData;
            SmartSerialPort.FRAMEDATAREADSTATUS FrameDataReadStatus = 0;
            try
            {
                // ReadQueue returns the frame status together with the bytes. The status is
                // checked only after logging, so partial frames can still be logged when they
                // decode to text.
                FrameDataReadStatus = smartSerialPort1.ReadQueue(out ReadData);

                //2012.08.22, COM1 Mode - 4 : Malsa8520, 5 : ShinkoHighMeticControllerPLC Command
                if (SystemConfig1.SerialCOM1Mode != (int)ExternalSerial.ExternalSerialMalsa8520 && SystemConfig1.SerialCOM1Mode != (int)ExternalSerial.ExternalSerialShinkoHighmetic)
                    CurrentReadData1 = System.Text.Encoding.Default.GetString(ReadData, 0, ReadData.Length);

                // Only text-decoded frames are logged. In the two byte-level modes
                // CurrentReadData1 stays empty, so those frames never reach the communication log.
                if (IsCommunicationLogOpen && CurrentReadData1 != "")
                    smartFileCommunicationLog.WriteString(string.Format("Receive COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", System.DateTime.Now, CurrentReadData1));


            }
            catch
            {
                // Any failure in reading, decoding or logging drops this event without a message,
                // and the frame is lost.
                return;
            }

            // NotExistFrameData means nothing was dequeued, and AddingFrameData means a frame is
            // still being assembled; in both cases later events will deliver the complete frame.
            if (FrameDataReadStatus == SmartSerialPort.FRAMEDATAREADSTATUS.NotExistFrameData || FrameDataReadStatus == SmartSerialPort.FRAMEDATAREADSTATUS.AddingFrameData) return;

            switch (SystemConfig1.SerialCOM1Mode)
            {
                case (int)ExternalSerial.ExternalSerialShinkoHighmetic:

                    //f HM Command Frame Step 02.29.2016
                    if (ReadData.Length == 0 || ReadData[0] != 0x06) //Not ACK
                    {
                        // A reply other than ACK, including an empty frame, makes the current step
                        // resend its own message, so each step repeats until the peer acknowledges
                        // it.
                        switch (this.HMCOM1_Step)
                        {
                            case 1:
                                //Send ENQ 1st, Data request
                                TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
                                break;
                            case 2:
                                //GO(pass)
                                TransferSerialCOM1(RoomChange9028(2));
                                break;
                            case 3:
                                //NG(reject)
                                TransferSerialCOM1(RoomChange9028(1));
                                break;
                            case 4:
                                //Current weight data send
                                TransferSerialCOM1(WeightData9028(CurrentWeightData));
                                break;
                        }
                    }
                    else
                    {
                        // An ACK advances the exchange. Step 1 branches on the last judgment,
                        // going to 2 and sending room 2 for Pass, otherwise going to 3 and sending
                        // room 1. Step 2 then sends the weight data and becomes 4. Steps 3 and 4
                        // send nothing further on ACK.
                        switch (this.HMCOM1_Step)
                        {
                            case 1:
                                // The branch reads CurrentWeightData at the moment the ACK
                                // arrives, so a newer judgment recorded before the ACK decides the
                                // room sent.
                                if(this.CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    this.HMCOM1_Step = 2;
                                    TransferSerialCOM1(RoomChange9028(2));
                                }else{
                                    this.HMCOM1_Step = 3;
                                    TransferSerialCOM1(RoomChange9028(1));
                                }
                                break;
                            case 2:
                                this.HMCOM1_Step = 4;
                                TransferSerialCOM1(WeightData9028(CurrentWeightData));
                                break;
                            // After the reject room is acknowledged, no weight data is sent, so a
                            // Pass sends both room and weight while a reject sends only the room.
                            case 3:
                                break;
                            case 4:
                                break;
                        }

                    }
                    break;
                case (int)ExternalSerial.ESTA:

                    // The length test of more than 6 keeps the index 3 and index 6 checks within
                    // range. For example, a frame of exactly 6 characters is ignored.
                    if (CurrentReadData1.Length > 6 && CurrentReadData1[0] == SerialData.STX)
                    {
                        if (CurrentReadData1[3] == 0x15)
                        {
                            if (CurrentReadData1[6] == 'T')
                            {
                                // The flag makes a second request in a row show message 24 instead
                                // of sending again. The frame is therefore retransmitted at most
                                // once between dialogs, and the flag resets so the cycle can
                                // repeat.
                                if (IsMACSARetransmissionCOM1)
                                {
                                    DialogFormMessage dialog = new DialogFormMessage((int)MessageNo.MessageNo024, this.SystemConfig1.Language);

                                    dialog.ShowDialog();

                                    IsMACSARetransmissionCOM1 = false;
                                }
                                else
                                {
                                    TransferSerialCOM1(CurrentMACSACOM1);

                                    IsMACSARetransmissionCOM1 = true;
                                }
                            }
                        }

                    }
                    break;
                //OPT2 Origianl
                case (int)ExternalSerial.OPT2:
                    // A valid frame here is exactly 7 characters, with STX first and ETX at index
                    // 6. The two characters at index 4 and 5 hold a number from 0 to 50. For
                    // example, characters "12" there select value 12.
                    int Value = 0;
                    if (CurrentReadData1.Length > 0 && CurrentReadData1[0] == SerialData.STX)
                    {
                        CurrentOPT2COM1.IsReceivedData = true;

                        // Any frame whose length is not 7 or lacks ETX at index 6 is answered with
                        // an error response and not processed further.
                        if (CurrentReadData1.Length != 7 || CurrentReadData1.Length < 7 || CurrentReadData1[6] != SerialData.ETX)
                        {
                            CurrentOPT2COM1.IsErrorReceivedData = true;
                            TransferSerialCOM1(ResponseFrameOPT2());
                            break;
                        }
                        try
                        {
                            // Int32.Parse throws on non-digits, which is turned into a
                            // receive-error response. Parse also accepts a leading sign, so "-1"
                            // parses and is then caught by the range test below.
                            Value = Int32.Parse(CurrentReadData1.Substring(4, 2));
                        }
                        catch
                        {
                            CurrentOPT2COM1.IsErrorReceivedData = true;
                            TransferSerialCOM1(ResponseFrameOPT2());
                            break;
                        }
                        // This failure sets the setting-status error instead of the receive error,
                        // so the response built by ResponseFrameOPT2 can tell a bad number from a
                        // malformed frame.
                        if (Value < 0 || Value > 50)
                        {
                            CurrentOPT2COM1.IsErrorSettingStatus = true;
                            TransferSerialCOM1(ResponseFrameOPT2());
                            break;
                        }

                        // Both error flags are cleared only on a fully valid frame. After an error
                        // they stay set until the next good frame arrives.
                        CurrentOPT2COM1.IsErrorReceivedData = false;
                        CurrentOPT2COM1.IsErrorSettingStatus = false;
                        TransferProductParameter(Value);
                        // Invoke runs SerialOPT2COM1Delegate on the form's UI thread and waits for
                        // it, so UI updates for this frame complete before the handler returns.
                        this.Invoke(new SerialOPT2COM1_Delegate(SerialOPT2COM1Delegate));
                    }
                    break;
            }

        }       
        /// <summary>
        /// OPT Command, Keypad 동기화, 선택된 Keypad
        /// </summary>
        private void smartSerialPort2_OnReadQueueEvent()
        {
            // ReceiveData processes COM2 traffic. The counter below then drives the communication
            // indicator: the icon is hidden for three calls and shown on the fourth, when the
            // count has reached 3 and 3/3 equals 1, after which the count restarts at 0.
            ReceiveData();
            // Counts 0, 1 and 2 give 0 when divided by 3, so those calls hide the icon and
            // increment. Count 3 gives 1, so that call shows the icon and resets.
            if ((CommunicationCheckCount / 3) == 1)
            {
                ChildFormMainDisplay.pictureBoxCommunicationStatus.Visible = true;
                CommunicationCheckCount = 0;
            }
            else
            {
                ChildFormMainDisplay.pictureBoxCommunicationStatus.Visible = false;
                CommunicationCheckCount++;
            }
        }
        /// <summary>
        /// Serial Barcode 외부통신, Barcode Configuration 통신, Example 통신(9)
        /// </summary>
        private void smartSerialPort3_OnReadQueueEvent()
        {
            // Handles frames from COM3 the same way as COM1 for the external serial modes, then
            // passes the frame to the barcode logic when barcodes are enabled. For OPT2 frames,
            // errors end the method with return rather than break, so the barcode section is
            // skipped for those frames.
            int CurrentReadDataCount = 0;
            string CurrentReadData1 = "";
            string CurrentReadData2 = "";
            byte[] ReadData;
            BarcodeStatus CurrentBarcodeStatus = BarcodeStatus.None;
            SmartSerialPort.FRAMEDATAREADSTATUS FrameDataReadStatus = 0;

            try
            {
                FrameDataReadStatus = smartSerialPort3.ReadQueue(out ReadData);

                //2012.08.22, COM3 Mode - 4 : Malsa8520, 5 : ShinkoHighMeticControllerPLC Command
                if (SystemConfig1.SerialCOM3Mode != (int)ExternalSerial.ExternalSerialMalsa8520 && SystemConfig1.SerialCOM3Mode != (int)ExternalSerial.ExternalSerialShinkoHighmetic)
                    CurrentReadData1 = System.Text.Encoding.Default.GetString(ReadData, 0, ReadData.Length);

                if (IsCommunicationLogOpen && CurrentReadData1 != "")
                    smartFileCommunicationLog.WriteString(string.Format("Receive COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", System.DateTime.Now, CurrentReadData1));
            }
            catch
            {
                return;
            }

            // The same early exit as COM1 for empty or still-assembling frames. It also keeps
            // partial barcode data out of the barcode queue.
            if (FrameDataReadStatus == SmartSerialPort.FRAMEDATAREADSTATUS.NotExistFrameData || FrameDataReadStatus == SmartSerialPort.FRAMEDATAREADSTATUS.AddingFrameData) return;

            /*** Serial COM3 External communication part ***/
            switch (SystemConfig1.SerialCOM3Mode)
            {
                case (int)ExternalSerial.ExternalSerialShinkoHighmetic:

                    //f HM Command Frame Step 02.29.2016
                    if(ReadData.Length == 0 || ReadData[0] != 0x06)   //Not ACK
                    {
                        // The same non-ACK resend table as COM1, but driven by HMCOM3_Step. The
                        // two ports keep separate step counters, so their exchanges do not
                        // interfere.
                        switch(this.HMCOM3_Step)
                        {
                            case 1:
                                //Send ENQ 1st, Data request
                                TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ));
                                break;
                            case 2:
                                //GO(pass)
                                TransferSerialCOM3(RoomChange9028(2));
                                break;
                            case 3:
                                //NG(reject)
                                TransferSerialCOM3(RoomChange9028(1));
                                break;
                            case 4:
                                //Current weight data send
                                TransferSerialCOM3(WeightData9028(CurrentWeightData));
                                break;
                        }

                    }else{

                        // The ACK path mirrors COM1: step 1 chooses room 2 or room 1 from the
                        // current judgment, step 2 sends the weight and moves to 4, and steps 3
                        // and 4 end the exchange.
                        switch(this.HMCOM3_Step)
                        {
                            case 1:
                                //GO(pass)
                                if (this.CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    this.HMCOM3_Step = 2;
                                    TransferSerialCOM3(RoomChange9028(2));
                                }else{
                                    this.HMCOM3_Step = 3;
                                    TransferSerialCOM3(RoomChange9028(1));
                                }
                                break;
                            case 2:
                                this.HMCOM3_Step = 4;
                                TransferSerialCOM3(WeightData9028(CurrentWeightData));
                                break;
                            case 3:
                                break;
                            case 4:
                                break;
                        }
                         
                    }
                    break;
                case (int)ExternalSerial.ESTA:

                    // This uses its own flag, IsMACSARetransmissionCOM3, and resends
                    // CurrentMACSACOM3, so the retransmit-once rule is tracked separately from
                    // COM1.
                    if (CurrentReadData1.Length > 6 && CurrentReadData1[0] == SerialData.STX)
                    {
                        if (CurrentReadData1[3] == 0x15)
                        {
                            if (CurrentReadData1[6] == 'T')
                            {
                                if (IsMACSARetransmissionCOM3)
                                {
                                    DialogFormMessage dialog = new DialogFormMessage((int)MessageNo.MessageNo024, this.SystemConfig1.Language);

                                    dialog.ShowDialog();

                                    IsMACSARetransmissionCOM3 = false;
                                }
                                else
                                {
                                    TransferSerialCOM3(CurrentMACSACOM3);

                                    IsMACSARetransmissionCOM3 = true;
                                }
                            }
                        }

                    }
                    break;
                //OPT2 Original
                case (int)ExternalSerial.OPT2:
                    int Value = 0;

                    if (CurrentReadData1.Length > 0 && CurrentReadData1[0] == SerialData.STX)
                    {

                        CurrentOPT2COM3.IsReceivedData = true;

                        // Here the error path returns from the whole method. A malformed OPT2
                        // frame therefore never reaches the barcode section below, while in the
                        // other modes execution continues there.
                        if (CurrentReadData1.Length != 7 || CurrentReadData1.Length < 7 || CurrentReadData1[6] != SerialData.ETX)
                        {
                            CurrentOPT2COM3.IsErrorReceivedData = true;
                            TransferSerialCOM3(ResponseFrameOPT2());
                            return;
                        }
                        try
                        {
                            Value = Int32.Parse(CurrentReadData1.Substring(4, 2));
                        }
                        catch
                        {
                            CurrentOPT2COM3.IsErrorReceivedData = true;
                            TransferSerialCOM3(ResponseFrameOPT2());
                            return;
                        }
                        // The range is 0 to 50 inclusive. For example, 50 is accepted and 51 sets
                        // IsErrorSettingStatus and gets an error response.
                        if (Value < 0 || Value > 50)
                        {
                            CurrentOPT2COM3.IsErrorSettingStatus = true;
                            TransferSerialCOM3(ResponseFrameOPT2());
                            return;
                        }

                        CurrentOPT2COM3.IsErrorReceivedData = false;
                        CurrentOPT2COM3.IsErrorSettingStatus = false;
                        // A valid value is applied through TransferProductParameter before the UI
                        // delegate runs, so the delegate sees the new product selection.
                        TransferProductParameter(Value);
                        this.Invoke(new SerialOPT2COM3_Delegate(SerialOPT2COM3Delegate));
                    }
                    break;
            }

            /*** Barcoce ***/
            if(SystemConfig1.IsBarcodeEnable)
            {
                // Barcode handling runs for every complete COM3 frame in whatever serial mode, as
                // long as barcodes are enabled and the frame did not end the method earlier.
                if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
                {
                    // While the equipment is running, every frame is treated as barcode data. A
                    // product change is attempted only when SetData has left at least one entry
                    // queued.
                    CurrentBarcode.SetData(CurrentReadData1);
                    ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);
                    if (CurrentBarcode.GetQueueCount > 0)
                        BarcodeProductChange(CurrentBarcode);

                }
                else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.ConfiSerial && ReadData.Length > 0)
                {
                    // When stopped on the serial configuration screen, the first byte tells a
                    // barcode-reader reply from plain data. Frames with other first bytes are
                    // shown unchanged.
                    switch (ReadData[0])
                    {
                        case (int)BarcodeCommand.NAK:
                            // For an error reply, the first two characters are dropped and the
                            // rest is shown as the error number. Frames shorter than 2 characters
                            // are only echoed below.
                            if (CurrentReadData1.Length < 2) break;
                            CurrentReadData2 = CurrentReadData1.Substring(2, CurrentReadData1.Length - 2);
                            ChildFormMenu.CenterConfiSerial.ControlBarcode.DisplayStatus("> Fail : ErrorNo " + CurrentReadData2);
                            break;
                        case (int)BarcodeCommand.GET_UPPER:
                            // The test looks at the last received byte. An 'A' there triggers a
                            // reset of command mode; otherwise the text after the first two
                            // characters is shown as the loaded value.
                            if (CurrentReadData1.Length > 0 && ReadData[CurrentReadData1.Length - 1] == (byte)'A')
                            {
                                ChildFormMenu.CenterConfiSerial.ControlBarcode.EnterOrExitCommandMode((int)BarcodeCommand.RESET);
                            }
                            else if (CurrentReadData1.Length >= 2)
                            {
                                CurrentReadData2 = CurrentReadData1.Substring(2, CurrentReadData1.Length - 2);
                                ChildFormMenu.CenterConfiSerial.ControlBarcode.DisplayLoadingValue(CurrentBarcode.SaveGettingShortCut, CurrentBarcode.SaveSettingShortCut, CurrentReadData2);
                            }
                            break;
                        case (int)BarcodeCommand.ESC:
                            // The second byte carries the mode code for entering or leaving
                            // command mode, so a one-byte ESC frame is ignored.
                            if (ReadData.Length < 2) break;
                            ChildFormMenu.CenterConfiSerial.ControlBarcode.EnterOrExitCommandMode(ReadData[1]);
                            break;
                        case (int)BarcodeCommand.STX:
                            if (CurrentReadData1.Length < 2) break;
                            // The first and last characters are removed. For example, a
                            // 10-character frame keeps the 8 characters from index 1 to 8, and
                            // that trimmed text is what the two displays below show.
                            CurrentReadData1 = CurrentReadData1.Substring(1, CurrentReadData1.Length - 2);
                            break;
                    }
                    // Shown for every frame that reaches this branch, including those the switch
                    // left untouched.
                    ChildFormMenu.CenterConfiSerial.DisplayReceive(CurrentReadData1);
                }
                // This label is updated whenever barcodes are enabled, even in states where
                // neither branch above ran. In the byte-level modes CurrentReadData1 stays empty,
                // so the label is cleared.
                ChildFormMainDisplay.labelBarcode.Text = CurrentReadData1;
            }
        }
        #endregion
    }
}
