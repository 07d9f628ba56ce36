/*
 * Main-form code that loads the user-permission and user-account files, runs the form's start-up
 * sequence, and reacts to data arriving on serial ports COM1 to COM4 and to Modbus
 * holding-register reads on two slave links. Each file method follows one pattern: set
 * smartFileIO.FilePathName, open it with BufferSmartUart, write default records if the file did
 * not exist, then read or write fixed-size structures by record index and close. All of them use
 * the one shared smartFileIO object, so they run one after another, as OnLoad calls them. Each
 * serial handler reads one frame from its port's queue, turns it into text for text-based modes,
 * logs it when the communication log is open, and then acts according to the port's configured
 * mode. COM3 also passes the text to the barcode display and to the serial configuration screen.
 */
using SmartX;
using SmartX.SmartModbus;
using SmartX.SmartModbusSlave;
using SmartX.SmartSerialPort;
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.ObjectModel;

using TALDARIA.LibraryData;

using TALDARIA.PopupForms;
using TALDARIA.ChildForms;
using TALDARIA.DialogForms;

using TALDARIA.DeviceForms;
using TALDARIA.EquipmentForms;



namespace TALDARIA.Forms
{
    public partial class FormMain
    {
        #region Load User File

        /// <summary>
        /// Fills the three permission sets of item from UserGroup.int. Records 0, 1 and 2 hold
        /// Level1, Level2 and Level3 in that order. If the file is missing, it is opened and
        /// CreateUserGroupFile writes it before the read. If ReadStructureAllBuffer returns false,
        /// item keeps its previous values. If a read throws, message 17 is shown in the configured
        /// language, and any level already copied stays updated.
        /// </summary>
        private void LoadUserGroupFile(ref UserGroup item)
        {
            string path = "";
            bool fileExit = false;
            StructUserGroupItem data;

            #region Create...

            // The path is set on smartFileIO before Open, so the open and every later read or
            // write in this method act on this file.
            path = PathSDCardSystemFile1Folder + "UserGroup.int";
            smartFileIO.FilePathName = path;

            // FileInfo is only used to test whether the file exists; both branches open the file
            // through smartFileIO.
            FileInfo fileInfo = new FileInfo(path);

            fileExit = fileInfo.Exists;

            if (fileExit)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                // Called after Open, so the default records go into the file that was just opened
                // at this path.
                CreateUserGroupFile();
            }

            #endregion

            #region Read...

            try
            {
                // The whole file is loaded into the buffer first, and records are then taken from
                // that buffer by index with ReadStructureBuffer.
                if (smartFileIO.ReadStructureAllBuffer())
                {
                    // Flags are copied one at a time. A flag added to StructUserGroupItem needs a
                    // matching assignment in each of the three level blocks, or that level keeps
                    // its old value.
                    data = (StructUserGroupItem)smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 0);

                    item.Level1.IsBasic = data.IsBasic;
                    item.Level1.IsBasicDataBackup = data.IsBasicDataBackup;
                    item.Level1.IsBasicDataStatistics = data.IsBasicDataStatistics;
                    item.Level1.IsBasicProduct = data.IsBasicProduct;
                    item.Level1.IsBasicTime = data.IsBasicTime;
                    item.Level1.IsConfiCommunication = data.IsConfiCommunication;
                    item.Level1.IsConfiguration = data.IsConfiguration;
                    item.Level1.IsConfiOption = data.IsConfiOption;
                    item.Level1.IsEquipFunctionSetting = data.IsEquipFunctionSetting;
                    item.Level1.IsEquipInitialize = data.IsEquipInitialize;
                    item.Level1.IsEquipment = data.IsEquipment;
                    item.Level1.IsEquipUpdate = data.IsEquipUpdate;
                    item.Level1.IsEquipUser = data.IsEquipUser;
                    item.Level1.IsInforAS = data.IsInforAS;
                    item.Level1.IsInformation = data.IsInformation;
                    item.Level1.IsInforSystem = data.IsInforSystem;
                    item.Level1.IsSystem = data.IsSystem;
                    item.Level1.IsSystemAutoZero = data.IsSystemAutoZero;
                    item.Level1.IsSystemCalibration = data.IsSystemCalibration;
                    item.Level1.IsSystemExternalOutput = data.IsSystemExternalOutput;
                    item.Level1.IsSystemIOTest = data.IsSystemIOTest;
                    item.Level1.IsSystemJudgmentSetting = data.IsSystemJudgmentSetting;
                    item.Level1.IsSystemSorterSetting = data.IsSystemSorterSetting;

                    // Record 1 of the buffer maps to Level2.
                    data = (StructUserGroupItem)smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 1);

                    item.Level2.IsBasic = data.IsBasic;
                    item.Level2.IsBasicDataBackup = data.IsBasicDataBackup;
                    item.Level2.IsBasicDataStatistics = data.IsBasicDataStatistics;
                    item.Level2.IsBasicProduct = data.IsBasicProduct;
                    item.Level2.IsBasicTime = data.IsBasicTime;
                    item.Level2.IsConfiCommunication = data.IsConfiCommunication;
                    item.Level2.IsConfiguration = data.IsConfiguration;
                    item.Level2.IsConfiOption = data.IsConfiOption;
                    item.Level2.IsEquipFunctionSetting = data.IsEquipFunctionSetting;
                    item.Level2.IsEquipInitialize = data.IsEquipInitialize;
                    item.Level2.IsEquipment = data.IsEquipment;
                    item.Level2.IsEquipUpdate = data.IsEquipUpdate;
                    item.Level2.IsEquipUser = data.IsEquipUser;
                    item.Level2.IsInforAS = data.IsInforAS;
                    item.Level2.IsInformation = data.IsInformation;
                    item.Level2.IsInforSystem = data.IsInforSystem;
                    item.Level2.IsSystem = data.IsSystem;
                    item.Level2.IsSystemAutoZero = data.IsSystemAutoZero;
                    item.Level2.IsSystemCalibration = data.IsSystemCalibration;
                    item.Level2.IsSystemExternalOutput = data.IsSystemExternalOutput;
                    item.Level2.IsSystemIOTest = data.IsSystemIOTest;
                    item.Level2.IsSystemJudgmentSetting = data.IsSystemJudgmentSetting;
                    item.Level2.IsSystemSorterSetting = data.IsSystemSorterSetting;

                    // Record 2 maps to Level3. Records past index 2 are never read.
                    data = (StructUserGroupItem)smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 2);

                    item.Level3.IsBasic = data.IsBasic;
                    item.Level3.IsBasicDataBackup = data.IsBasicDataBackup;
                    item.Level3.IsBasicDataStatistics = data.IsBasicDataStatistics;
                    item.Level3.IsBasicProduct = data.IsBasicProduct;
                    item.Level3.IsBasicTime = data.IsBasicTime;
                    item.Level3.IsConfiCommunication = data.IsConfiCommunication;
                    item.Level3.IsConfiguration = data.IsConfiguration;
                    item.Level3.IsConfiOption = data.IsConfiOption;
                    item.Level3.IsEquipFunctionSetting = data.IsEquipFunctionSetting;
                    item.Level3.IsEquipInitialize = data.IsEquipInitialize;
                    item.Level3.IsEquipment = data.IsEquipment;
                    item.Level3.IsEquipUpdate = data.IsEquipUpdate;
                    item.Level3.IsEquipUser = data.IsEquipUser;
                    item.Level3.IsInforAS = data.IsInforAS;
                    item.Level3.IsInformation = data.IsInformation;
                    item.Level3.IsInforSystem = data.IsInforSystem;
                    item.Level3.IsSystem = data.IsSystem;
                    item.Level3.IsSystemAutoZero = data.IsSystemAutoZero;
                    item.Level3.IsSystemCalibration = data.IsSystemCalibration;
                    item.Level3.IsSystemExternalOutput = data.IsSystemExternalOutput;
                    item.Level3.IsSystemIOTest = data.IsSystemIOTest;
                    item.Level3.IsSystemJudgmentSetting = data.IsSystemJudgmentSetting;
                    item.Level3.IsSystemSorterSetting = data.IsSystemSorterSetting;
                }
            }
            catch
            {
                DialogFormMessage item1 = new DialogFormMessage(17, SystemConfig1.Language);
                item1.ShowDialog();

                smartFileIO.Close();
            }
            #endregion

            smartFileIO.Close();
        }

        /// <summary>
        /// Writes the default content of UserLevel1.int into whatever file smartFileIO has open,
        /// because it sets no path itself. It writes five records. Index 0 holds the built-in
        /// level-1 account with group Level1Operator. Indexes 1 to 4 take ID, password and group
        /// from a newly constructed UserItem. The Dummy strings are written as empty in every
        /// record.
        /// </summary>
        private void CreateUserLevel1File()
        {
            StructUserItem data;
            UserItem defalut = new UserItem();

            data.ID = "L1";
            data.Password = "1111";
            data.Group = DataStore.UserGroup.Level1Operator;
            data.Dummy1 = "";
            data.Dummy2 = "";
            data.Dummy3 = "";
            data.Dummy4 = "";
            data.Dummy5 = "";

            // Each record goes out with its record index. Index 0 is written before the loop so
            // that the built-in account always sits first.
            smartFileIO.WriteStructure_Begin(data, 0);

            // The loop bounds 1 to 4 give four blank slots, so the file holds five records
            // together with record 0.
            for (int i = 1; i < 5; i++)
            {
                data.ID = defalut.ID;
                data.Password = defalut.Password;
                data.Group = defalut.Group;
                data.Dummy1 = "";
                data.Dummy2 = "";
                data.Dummy3 = "";
                data.Dummy4 = "";
                data.Dummy5 = "";

                smartFileIO.WriteStructure_Begin(data, i);
            }

            // Ends the record sequence started by the WriteStructure_Begin calls above.
            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Writes every user in item into UserLevel1.int at the record index equal to its position
        /// in the collection. If the file is absent, it is first created with the defaults. Only
        /// ID, password and group are stored; the Dummy fields are written empty. Records at or
        /// beyond item.Count are not touched. For example, saving three users overwrites records 0
        /// to 2 and keeps records 3 and 4 as they were.
        /// </summary>
        public void SaveUserLevel1File(Collection<UserItem> item)
        {
            int i = 0;
            string path = "";
            bool fileExit = false;
            StructUserItem data;

            #region Create...

            path = PathSDCardSystemFile1Folder + "UserLevel1.int";
            smartFileIO.FilePathName = path;

            FileInfo fileInfo = new FileInfo(path);

            fileExit = fileInfo.Exists;

            if (fileExit)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                CreateUserLevel1File();
            }

            #endregion

            #region Write...

            // With no users in the collection, nothing is written and the method ends here.
            if (item.Count == 0)
            {
                return;
            }

            // The collection index is used as the record index, so the order of item fixes which
            // slot each user lands in.
            for (i = 0; i < item.Count; i++)
            {
                data.ID = item[i].ID;
                data.Password = item[i].Password;
                data.Group = item[i].Group;
                data.Dummy1 = "";
                data.Dummy2 = "";
                data.Dummy3 = "";
                data.Dummy4 = "";
                data.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(data, i);
            }

            smartFileIO.WriteString_End();

            #endregion

            smartFileIO.Close();
        }

        /// <summary>
        /// Reads UserLevel1.int into the UserItem objects already held in item, one record per
        /// element. Element i receives ID, password and group from record i. The number of records
        /// read equals item.Count, so the caller decides how many slots are loaded. For example,
        /// with five elements and the default file, element 0 gets the built-in account and
        /// elements 1 to 4 get the blank defaults. If a read throws, message 17 is shown, and
        /// elements before the failing index keep their new values.
        /// </summary>
        public void LoadUserLevel1File(Collection<UserItem> item)
        {
            int i = 0;
            string path = "";
            bool fileExit = false;
            StructUserItem data;

            #region Create...

            path = PathSDCardSystemFile1Folder + "UserLevel1.int";
            smartFileIO.FilePathName = path;

            FileInfo fileInfo = new FileInfo(path);

            fileExit = fileInfo.Exists;

            if (fileExit)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                CreateUserLevel1File();
            }

            #endregion

            #region Read...

            try
            {
                // Elements are updated in place, so item must already contain an object at every
                // index.
                for (i = 0; i < item.Count; i++)
                {
                    // ReadStructure reads record i directly from the file. The group file differs:
                    // it loads its whole buffer first.
                    data = (StructUserItem)smartFileIO.ReadStructure(i, typeof(StructUserItem));

                    item[i].ID = data.ID;
                    item[i].Password = data.Password;
                    item[i].Group = data.Group;
                }
            }
            catch
            {
                DialogFormMessage item1 = new DialogFormMessage(17, SystemConfig1.Language);
                item1.ShowDialog();

                smartFileIO.Close();
            }
            #endregion

            smartFileIO.Close();
        }

        /// <summary>
        /// Writes the same five-record default layout as the level-1 writer. Record 0 holds the
        /// built-in level-2 account with group Level2Engineer.
        /// </summary>
        private void CreateUserLevel2File()
        {
            StructUserItem data;
            UserItem defalut = new UserItem();

            data.ID = "L2";
            data.Password = "2222";
            data.Group = DataStore.UserGroup.Level2Engineer;
            data.Dummy1 = "";
            data.Dummy2 = "";
            data.Dummy3 = "";
            data.Dummy4 = "";
            data.Dummy5 = "";

            smartFileIO.WriteStructure_Begin(data, 0);

            // Records 1 to 4 are blank slots taken from a default UserItem.
            for (int i = 1; i < 5; i++)
            {
                data.ID = defalut.ID;
                data.Password = defalut.Password;
                data.Group = defalut.Group;
                data.Dummy1 = "";
                data.Dummy2 = "";
                data.Dummy3 = "";
                data.Dummy4 = "";
                data.Dummy5 = "";

                smartFileIO.WriteStructure_Begin(data, i);
            }

            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Same steps as SaveUserLevel1File, applied to UserLevel2.int. A missing file is first
        /// filled by CreateUserLevel2File.
        /// </summary>
        public void SaveUserLevel2File(Collection<UserItem> item)
        {
            int i = 0;
            string path = "";
            bool fileExit = false;
            StructUserItem data;

            #region Create...

            path = PathSDCardSystemFile1Folder + "UserLevel2.int";
            smartFileIO.FilePathName = path;

            FileInfo fileInfo = new FileInfo(path);

            fileExit = fileInfo.Exists;

            if (fileExit)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                CreateUserLevel2File();
            }

            #endregion

            #region Write...

            if (item.Count == 0)
            {
                return;
            }

            // Users are written at their collection positions; records beyond item.Count keep
            // their contents.
            for (i = 0; i < item.Count; i++)
            {
                data.ID = item[i].ID;
                data.Password = item[i].Password;
                data.Group = item[i].Group;
                data.Dummy1 = "";
                data.Dummy2 = "";
                data.Dummy3 = "";
                data.Dummy4 = "";
                data.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(data, i);
            }

            smartFileIO.WriteString_End();

            #endregion

            smartFileIO.Close();
        }

        /// <summary>
        /// Same steps as LoadUserLevel1File, applied to UserLevel2.int. The number of records read
        /// equals the size of the passed collection.
        /// </summary>
        public void LoadUserLevel2File(Collection<UserItem> item)
        {
            int i = 0;
            string path = "";
            bool fileExit = false;
            StructUserItem data;

            #region Create...

            path = PathSDCardSystemFile1Folder + "UserLevel2.int";
            smartFileIO.FilePathName = path;

            FileInfo fileInfo = new FileInfo(path);

            fileExit = fileInfo.Exists;

            if (fileExit)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                CreateUserLevel2File();
            }

            #endregion

            #region Read...

            try
            {
                // Element i is overwritten with record i. Elements before a failing read keep what
                // was read.
                for (i = 0; i < item.Count; i++)
                {
                    data = (StructUserItem)smartFileIO.ReadStructure(i, typeof(StructUserItem));

                    item[i].ID = data.ID;
                    item[i].Password = data.Password;
                    item[i].Group = data.Group;
                }
            }
            catch
            {
                DialogFormMessage item1 = new DialogFormMessage(17, SystemConfig1.Language);
                item1.ShowDialog();

                smartFileIO.Close();
            }
            #endregion

            smartFileIO.Close();
        }

        /// <summary>
        /// Writes the same five-record default layout for level 3. Record 0 holds the built-in
        /// account with group Level3Manager.
        /// </summary>
        private void CreateUserLevel3File()
        {
            StructUserItem data;
            UserItem defalut = new UserItem();

            data.ID = "L3";
            data.Password = "3333";
            data.Group = DataStore.UserGroup.Level3Manager;
            data.Dummy1 = "";
            data.Dummy2 = "";
            data.Dummy3 = "";
            data.Dummy4 = "";
            data.Dummy5 = "";

            smartFileIO.WriteStructure_Begin(data, 0);

            // As in the other default writers, four blank slots follow record 0.
            for (int i = 1; i < 5; i++)
            {
                data.ID = defalut.ID;
                data.Password = defalut.Password;
                data.Group = defalut.Group;
                data.Dummy1 = "";
                data.Dummy2 = "";
                data.Dummy3 = "";
                data.Dummy4 = "";
                data.Dummy5 = "";

                smartFileIO.WriteStructure_Begin(data, i);
            }

            smartFileIO.WriteStructure_End();
        }

        /// <summary>
        /// Level-3 version of the save routine, targeting UserLevel3.int.
        /// </summary>
        public void SaveUserLevel3File(Collection<UserItem> item)
        {
            int i = 0;
            string path = "";
            bool fileExit = false;
            StructUserItem data;

            #region Create...

            path = PathSDCardSystemFile1Folder + "UserLevel3.int";
            smartFileIO.FilePathName = path;

            FileInfo fileInfo = new FileInfo(path);

            fileExit = fileInfo.Exists;

            if (fileExit)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                CreateUserLevel3File();
            }

            #endregion

            #region Write...

            if (item.Count == 0)
            {
                return;
            }

            // Record index equals collection position, and the Dummy fields are stored empty.
            for (i = 0; i < item.Count; i++)
            {
                data.ID = item[i].ID;
                data.Password = item[i].Password;
                data.Group = item[i].Group;
                data.Dummy1 = "";
                data.Dummy2 = "";
                data.Dummy3 = "";
                data.Dummy4 = "";
                data.Dummy5 = "";
                smartFileIO.WriteStructure_Begin(data, i);
            }

            smartFileIO.WriteString_End();

            #endregion

            smartFileIO.Close();
        }

        /// <summary>
        /// Level-3 version of the load routine, reading UserLevel3.int into the existing elements
        /// of item.
        /// </summary>
        public void LoadUserLevel3File(Collection<UserItem> item)
        {
            int i = 0;
            string path = "";
            bool fileExit = false;
            StructUserItem data;

            #region Create...

            path = PathSDCardSystemFile1Folder + "UserLevel3.int";
            smartFileIO.FilePathName = path;

            FileInfo fileInfo = new FileInfo(path);

            fileExit = fileInfo.Exists;

            if (fileExit)
            {
                smartFileIO.Open(BufferSmartUart);
            }
            else
            {
                smartFileIO.Open(BufferSmartUart);

                CreateUserLevel3File();
            }

            #endregion

            #region Read...

            try
            {
                // Reads one record per existing element, so a shorter collection leaves the later
                // records unread.
                for (i = 0; i < item.Count; i++)
                {
                    data = (StructUserItem)smartFileIO.ReadStructure(i, typeof(StructUserItem));

                    item[i].ID = data.ID;
                    item[i].Password = data.Password;
                    item[i].Group = data.Group;
                }
            }
            catch
            {
                DialogFormMessage item1 = new DialogFormMessage(17, SystemConfig1.Language);
                item1.ShowDialog();

                smartFileIO.Close();
            }
            #endregion

            smartFileIO.Close();
        }
        #endregion

        #region Load Event

        /// <summary>
        /// Runs the whole start-up sequence after base.OnLoad, in a fixed order: defaults, system
        /// files, data files, user files, forms, communication links, parameter transfer, then the
        /// first screen.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // DefaultSetting1 runs before any file is read. DefaultSetting2 runs only after the
            // files are loaded and all ports are opened.
            DefaultSetting1();
            
            //System File
            LoadSystemConfigurationFile1();
            LoadSystemConfigurationFile2();
            // Each parameter loader fills its CurrentSystemParameter field through a ref argument.
            LoadSystemParameter1File(ref CurrentSystemParameter1);
            LoadSystemParameter2File(ref CurrentSystemParameter2);
            LoadSystemParameter3File(ref CurrentSystemParameter3);
            LoadSystemParameter4File(ref CurrentSystemParameter4);

            LoadProductFile(ref CollectionProductItem);
            LoadJudgmentSetFile(ref CollectionJudgmentItem);
            LoadCounterFile(ref CollectionWeightData);

            // All user files are read before CreateForm and before any port or Modbus link is
            // opened.
            LoadUserGroupPasswordFile();
            LoadUserGroupFile(ref CurrentUserGroup);
            // Level1Users, Level2Users and Level3Users must already contain their UserItem
            // objects, because each load fills existing elements by index.
            LoadUserLevel1File(CurrentUser.Level1Users);
            LoadUserLevel2File(CurrentUser.Level2Users);
            LoadUserLevel3File(CurrentUser.Level3Users);

            CreateForm();

            // Communication links are opened after CreateForm. The receive handlers below write to
            // ChildFormMainDisplay and ChildFormMenu as soon as data arrives.
            OpenSmartUartLink();

            OpenSerialCOM1();
            OpenSerialCOM3();
            OpenSerialCOM4();
            OpenModbusCOM1();
            OpenModbusCOM3();
            OpenModbusCOM4();

            // TransferParameter1 runs after every serial and Modbus port has been opened.
            TransferParameter1();

            DefaultSetting2();

            // The splash screen is finished just before the first screen is shown with
            // smartForm.Show(1).
            SmartSplashProgramLoad.Finish();

            smartForm.Show(1);

            // The bottom menu starts with the enable pattern for the Stop state.
            ChildFormMainDisplay.CurrentBottomMenuControlEnable(DataStore.EquipmentStatus.Stop);
            
        }

        #endregion

        #region COM1

        /// <summary>
        /// Handles one frame from COM1's receive queue per call. The frame is decoded with the
        /// system default encoding unless COM1 runs XBus or ModbusRTU. In those two modes
        /// dataMessage stays empty and only the raw bytes are examined. A read exception, or an
        /// EMPTY or FAILDATA result, ends the call without a reply. Otherwise the frame is handled
        /// according to SerialCOM1Mode.
        /// </summary>
        private void smartSerialPort1_OnReadQueueEvent()
        {
            string dataMessage = "";
            byte[] data;
            FRAMEDATAREADSTATUS result = 0;

            #region Check receive data...

            try
            {
                // ReadQueue hands back the frame bytes through data and reports the read status in
                // result.
                result = smartSerialPort1.ReadQueue(out data);

                if (SystemConfig1.SerialCOM1Mode != (int)DataStore.SerialPC3.XBus
                    && SystemConfig1.SerialCOM1Mode != (int)DataStore.SerialPC3.ModbusRTU)
                {
                    dataMessage = System.Text.Encoding.Default.GetString(data, 0, data.Length);
                }

                // Only non-empty text is logged, so frames in the binary modes never reach the
                // communication log.
                if (IsCommunicationLogOpen && dataMessage != "")
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", System.DateTime.Now, dataMessage));
                }
            }

            catch
            {
                // A failing read is dropped silently: nothing is logged or answered.
                return;
            }

            // This check comes after the log write, so a text frame read with status FAILDATA is
            // still logged before it is discarded.
            if (result == FRAMEDATAREADSTATUS.EMPTY || result == FRAMEDATAREADSTATUS.FAILDATA)
            {
                return;
            }

            #endregion

            // The mode is an int, and each case is a value from one of the DataStore serial enums
            // cast to int.
            switch (SystemConfig1.SerialCOM1Mode)
            {
                //MACS-HI
                case (int)DataStore.SerialPC2.MACSHI:

                    // MACS-HI exchange driven by HMCOM1_Step. A frame that is empty or does not
                    // begin with ACK makes the current step's frame be sent again; an ACK advances
                    // the step. Step 1 sends ENQ. Its ACK leads to step 2 with RoomChange9028(2)
                    // when the current weight passed judgment, otherwise to step 3 with
                    // RoomChange9028(1). The ACK of step 2 leads to step 4, which sends
                    // WeightData9028 of CurrentWeightData.
                    if (data.Length == 0 || data[0] != (byte)DataStore.CharValue.ACK)
                    {
                        // Resends the frame for the step that was not acknowledged. A step value
                        // outside 1 to 4 sends nothing.
                        switch (HMCOM1_Step)
                        {
                            case 1:
                                TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
                                break;

                            case 2:
                                TransferSerialCOM1(RoomChange9028(2));
                                break;

                            case 3:
                                TransferSerialCOM1(RoomChange9028(1));
                                break;

                            case 4:
                                TransferSerialCOM1(WeightData9028(CurrentWeightData));
                                break;
                        }
                    }
                    else
                    {
                        // Example: in step 1 with a Pass result, an ACK moves to step 2 and sends
                        // RoomChange9028(2). The next ACK moves to step 4 and sends the weight
                        // data.
                        switch (HMCOM1_Step)
                        {
                            case 1:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    HMCOM1_Step = 2;
                                    TransferSerialCOM1(RoomChange9028(2));
                                }
                                else
                                {
                                    HMCOM1_Step = 3;
                                    TransferSerialCOM1(RoomChange9028(1));
                                }
                                break;

                            case 2:
                                HMCOM1_Step = 4;
                                TransferSerialCOM1(WeightData9028(CurrentWeightData));
                                break;

                            // ACKs in steps 3 and 4 send nothing further. The step value is left
                            // as it is, so a later non-ACK frame resends that step's frame.
                            case 3:
                                break;

                            case 4:
                                break;
                        }
                    }

                    break;

                case (int)DataStore.SerialPC4.MACSA:

                    {
                        DialogFormMessage DialogObject;

                        // MACSA: a frame of at least 7 characters with STX at index 0, NACK at
                        // index 3 and 'T' at index 6 counts as a rejection. The first rejection
                        // resends CurrentMACSACOM1 and sets IsMACSARetransmissionCOM1. A second
                        // rejection while the flag is set shows message 24 and clears the flag
                        // instead, so each message is retried once. Any other MACSA frame gets no
                        // action.
                        if (
                            dataMessage.Length >= 7
                           && dataMessage[0] == (char)DataStore.CharValue.STX
                           && dataMessage[3] == (char)DataStore.CharValue.NACK
                           && dataMessage[6] == 'T')
                        {
                            if (IsMACSARetransmissionCOM1 == true)
                            {
                                DialogObject = new DialogFormMessage(24, SystemConfig1.Language);
                                DialogObject.ShowDialog();
                                IsMACSARetransmissionCOM1 = false;
                            }
                            else
                            {
                                TransferSerialCOM1(CurrentMACSACOM1);
                                IsMACSARetransmissionCOM1 = true;
                            }

                            return;
                        }
                    }

                    break;

                // OPT1 frames get no response here.
                case (int)DataStore.SerialPC1.OPT1:

                    break;

                case (int)DataStore.SerialPC2.OPT2:

                    {
                        int value = 0;

                        // OPT2 handles only frames that begin with STX. IsReceivedData is set for
                        // every such frame, including malformed ones.
                        if (dataMessage.Length > 0 && dataMessage[0] == (char)DataStore.CharValue.STX)
                        {
                            CurrentOPT2COM1.IsReceivedData = true;

                            // A valid request is exactly 7 characters, with ETX at index 6 and the
                            // number in the two characters at indexes 4 and 5. Any other STX frame
                            // sets IsErrorReceivedData and is answered with ResponseFrameOPT2.
                            if (dataMessage.Length == 7 && dataMessage.Length >= 7 && dataMessage[6] == (char)DataStore.CharValue.ETX)
                            {
                                try
                                {
                                    // Example: the characters "07" parse to 7 and select it. "-1"
                                    // parses but fails the range check below. "A7" throws and is
                                    // reported as a receive error.
                                    value = int.Parse(dataMessage.Substring(4, 2));
                                }
                                catch
                                {
                                    CurrentOPT2COM1.IsErrorReceivedData = true;
                                    TransferSerialCOM1(ResponseFrameOPT2());
                                    // This break inside the catch leaves the switch, so the range
                                    // check is skipped.
                                    break;
                                }

                                // Accepted values are 0 to 50 inclusive. Values 51 to 99 set
                                // IsErrorSettingStatus and are answered with ResponseFrameOPT2
                                // instead.
                                if (value >= 0 && value <= 50)
                                {
                                    CurrentOPT2COM1.IsErrorReceivedData = false;
                                    CurrentOPT2COM1.IsErrorSettingStatus = false;

                                    // The product parameters are applied first.
                                    // SerialOPT2COM1Delegate then runs through Invoke, which
                                    // executes it on the thread that owns the form and waits until
                                    // it returns.
                                    TransferProductParameter(value);

                                    this.Invoke(new SerialOPT2COM1_Delegate(SerialOPT2COM1Delegate));
                                }
                                else
                                {
                                    CurrentOPT2COM1.IsErrorSettingStatus = true;
                                    TransferSerialCOM1(ResponseFrameOPT2());
                                }
                            }
                            else
                            {
                                CurrentOPT2COM1.IsErrorReceivedData = true;
                                TransferSerialCOM1(ResponseFrameOPT2());
                            }
                        }
                    }

                    break;

                case (int)DataStore.SerialPC4.EXTERNAL:

                    break;
            }
        }

        #endregion

        #region COM2

        /// <summary>
        /// COM2 passes each received frame to ReceiveData and toggles the communication icon on the
        /// main display.
        /// </summary>
        private void smartSerialPort2_OnReadQueueEvent()
        {
            ReceiveData();

            // Integer division makes this test true for counts 3 to 5. Starting from 0, the count
            // goes 0, 1, 2 with the icon hidden; at 3 the icon is shown and the count resets. So
            // the icon is visible after every fourth event.
            if (CommunicationCheckCount / 3 == 1)
            {
                ChildFormMainDisplay.pictureBoxCommunicationStatus.Visible = true;
                CommunicationCheckCount = 0;
            }
            else
            {
                ChildFormMainDisplay.pictureBoxCommunicationStatus.Visible = false;
                CommunicationCheckCount++;
            }

            return;
        }

        #endregion

        #region COM3

        /// <summary>
        /// Same read, log and mode handling as COM1, applied to COM3 with HMCOM3_Step,
        /// IsMACSARetransmissionCOM3, CurrentMACSACOM3 and CurrentOPT2COM3. When IsBarcodeEnable is
        /// set, the text also goes through the barcode handling after the switch. The MACSA branch
        /// here has no return, so it continues into that section; the OPT2 error paths return and
        /// skip it.
        /// </summary>
        private void smartSerialPort3_OnReadQueueEvent()
        {
            string dataMessage = "";
            string temp = "";
            byte[] data;
            FRAMEDATAREADSTATUS result = 0;

            #region Check receive data...

            try
            {
                // The frame is read from COM3's own queue. On an exception, data is never used
                // because the catch returns.
                result = smartSerialPort3.ReadQueue(out data);

                if (SystemConfig1.SerialCOM3Mode != (int)DataStore.SerialPC3.XBus
                    && SystemConfig1.SerialCOM3Mode != (int)DataStore.SerialPC3.ModbusRTU)
                {
                    dataMessage = System.Text.Encoding.Default.GetString(data, 0, data.Length);
                }

                if (IsCommunicationLogOpen && dataMessage != "")
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", System.DateTime.Now, dataMessage));
                }
            }

            catch
            {
                return;
            }

            if (result == FRAMEDATAREADSTATUS.EMPTY || result == FRAMEDATAREADSTATUS.FAILDATA)
            {
                return;
            }

            #endregion

            switch (SystemConfig1.SerialCOM3Mode)
            {
                case (int)DataStore.SerialPC2.MACSHI:

                    // Same resend-or-advance rule as COM1, driven by HMCOM3_Step.
                    if (data.Length == 0 || data[0] != (byte)DataStore.CharValue.ACK)
                    {
                        switch (HMCOM3_Step)
                        {
                            case 1:
                                TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ));
                                break;

                            case 2:
                                TransferSerialCOM3(RoomChange9028(2));
                                break;

                            case 3:
                                TransferSerialCOM3(RoomChange9028(1));
                                break;

                            case 4:
                                TransferSerialCOM3(WeightData9028(CurrentWeightData));
                                break;
                        }
                    }
                    else
                    {
                        switch (HMCOM3_Step)
                        {
                            case 1:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    HMCOM3_Step = 2;
                                    TransferSerialCOM3(RoomChange9028(2));
                                }
                                else
                                {
                                    HMCOM3_Step = 3;
                                    TransferSerialCOM3(RoomChange9028(1));
                                }
                                break;

                            case 2:
                                HMCOM3_Step = 4;
                                TransferSerialCOM3(WeightData9028(CurrentWeightData));
                                break;

                            case 3:
                                break;

                            case 4:
                                break;
                        }
                    }

                    break;

                case (int)DataStore.SerialPC4.MACSA:

                    {
                        // Same one-retry rule as COM1. The method then carries on to the barcode
                        // section.
                        if (
                            dataMessage.Length >= 7
                           && dataMessage[0] == (char)DataStore.CharValue.STX
                           && dataMessage[3] == (char)DataStore.CharValue.NACK
                           && dataMessage[6] == 'T')
                        {
                            DialogFormMessage DialogObject;

                            if (IsMACSARetransmissionCOM3 == true)
                            {
                                DialogObject = new DialogFormMessage(24, SystemConfig1.Language);
                                DialogObject.ShowDialog();
                                IsMACSARetransmissionCOM3 = false;
                            }
                            else
                            {
                                TransferSerialCOM3(CurrentMACSACOM3);
                                IsMACSARetransmissionCOM3 = true;
                            }
                        }
                    }

                    break;

                case (int)DataStore.SerialPC1.OPT1:

                
                    break;

                case (int)DataStore.SerialPC2.OPT2:

                    {
                        int value = 0;

                        if (dataMessage.Length > 0 && dataMessage[0] == (char)DataStore.CharValue.STX)
                        {
                            CurrentOPT2COM3.IsReceivedData = true;

                            if (dataMessage.Length == 7 && dataMessage.Length >= 7 && dataMessage[6] == (char)DataStore.CharValue.ETX)
                            {
                                try
                                {
                                    value = int.Parse(dataMessage.Substring(4, 2));
                                }
                                catch
                                {
                                    CurrentOPT2COM3.IsErrorReceivedData = true;
                                    TransferSerialCOM3(ResponseFrameOPT2());
                                    // Returning here instead of breaking also skips the barcode
                                    // handling after the switch.
                                    return;
                                }

                                // Same 0 to 50 range as COM1. A valid value applies the product
                                // and then runs SerialOPT2COM3Delegate on the form's thread.
                                if (value >= 0 && value <= 50)
                                {
                                    CurrentOPT2COM3.IsErrorReceivedData = false;
                                    CurrentOPT2COM3.IsErrorSettingStatus = false;

                                    TransferProductParameter(value);

                                    this.Invoke(new SerialOPT2COM3_Delegate(SerialOPT2COM3Delegate));
                                }
                                else
                                {
                                    CurrentOPT2COM3.IsErrorSettingStatus = true;
                                    TransferSerialCOM3(ResponseFrameOPT2());
                                    return;
                                }
                            }
                            else
                            {
                                CurrentOPT2COM3.IsErrorReceivedData = true;
                                TransferSerialCOM3(ResponseFrameOPT2());
                                return;
                            }
                        }
                    }

                    break;

                case (int)DataStore.SerialPC4.EXTERNAL:

                    break;
            }

            // Barcode handling applies to every COM3 frame that reaches this point, whatever the
            // serial mode.
            if (SystemConfig1.IsBarcodeEnable)
            {
                // While the equipment is running, the text is stored in CurrentBarcode and the
                // display is updated. If the barcode queue is not empty, BarcodeProductChange runs
                // with it.
                if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
                {
                    CurrentBarcode.SetData(dataMessage);

                    ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);

                    if (CurrentBarcode.GetQueueCount > 0)
                    {
                        BarcodeProductChange(CurrentBarcode);
                    }
                }
                else
                {
                    // When the equipment is not running, frames are only handled on the serial
                    // configuration screen. They are sorted by their first byte, and 0 stands in
                    // for an empty frame so that no case matches.
                    if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.ConfiSerial)
                    {
                        switch (data.Length > 0 ? data[0] : 0)
                        {
                            // Case 78: the text after the first two characters is shown as the
                            // error number. For example, a four-character frame shows its last two
                            // characters.
                            case 78:

                                if (dataMessage.Length >= 2)
                                {
                                    temp = dataMessage.Substring(2, dataMessage.Length - 2);
                                    ChildFormMenu.CenterConfiSerial.ControlBarcode.DisplayStatus("> Fail : ErrorNo " + temp);
                                }

                                break;

                            case 89:

                                // Case 89: if the frame's last byte is 0x41, the barcode control
                                // is called with EnterOrExitCommandMode(0x5B). Otherwise, the text
                                // after the first two characters is shown as a loaded value
                                // together with CurrentBarcode's saved getting and setting
                                // shortcuts. The length comparison keeps the byte index inside
                                // data.
                                if (dataMessage.Length > 0 && dataMessage.Length <= data.Length && data[dataMessage.Length - 1] == 0x41)
                                {
                                    ChildFormMenu.CenterConfiSerial.ControlBarcode.EnterOrExitCommandMode(0x5B);
                                }
                                else if (dataMessage.Length >= 2)
                                {
                                    temp = dataMessage.Substring(2, dataMessage.Length - 2);
                                    ChildFormMenu.CenterConfiSerial.ControlBarcode.DisplayLoadingValue(CurrentBarcode.SaveGettingShortCut, CurrentBarcode.SaveSettingShortCut, temp);
                                }

                                break;

                            case 0x1B:

                                if (data.Length > 1)
                                {
                                    // Case 0x1B: the frame's second byte is passed on as the
                                    // command-mode argument.
                                    ChildFormMenu.CenterConfiSerial.ControlBarcode.EnterOrExitCommandMode(data[1]);
                                }
                                break;

                            case 0x02:

                                if (dataMessage.Length >= 2)
                                {
                                    // Case 0x02: the first and last characters are dropped; for
                                    // example, a five-character frame keeps its middle three.
                                    // DisplayReceive and the label then show this trimmed text.
                                    dataMessage = dataMessage.Substring(1, dataMessage.Length - 2);
                                }
                                break;
                        }

                        // Every frame on this screen is echoed, after any trimming done by its
                        // case.
                        ChildFormMenu.CenterConfiSerial.DisplayReceive(dataMessage);
                    }
                }

                // The label is updated in both equipment states, with the text as it stands after
                // the steps above.
                ChildFormMainDisplay.labelBarcode.Text = dataMessage;
            }
        }

        #endregion

        #region COM4

        /// <summary>
        /// Mirror of the COM1 handler for COM4, using HMCOM4_Step, IsMACSARetransmissionCOM4,
        /// CurrentMACSACOM4 and CurrentOPT2COM4. It has no barcode handling.
        /// </summary>
        private void smartSerialPort4_OnReadQueueEvent()
        {
            string dataMessage = "";
            byte[] data;
            FRAMEDATAREADSTATUS result = 0;

            #region Check receive data...

            try
            {
                result = smartSerialPort4.ReadQueue(out data);

                if (SystemConfig1.SerialCOM4Mode != (int)DataStore.SerialPC3.XBus
                    && SystemConfig1.SerialCOM4Mode != (int)DataStore.SerialPC3.ModbusRTU)
                {
                    // As on COM1, text is produced only for modes other than XBus and ModbusRTU.
                    dataMessage = System.Text.Encoding.Default.GetString(data, 0, data.Length);
                }

                if (IsCommunicationLogOpen && dataMessage != "")
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", System.DateTime.Now, dataMessage));
                }
            }

            catch
            {
                return;
            }

            if (result == FRAMEDATAREADSTATUS.EMPTY || result == FRAMEDATAREADSTATUS.FAILDATA)
            {
                return;
            }

            #endregion

            switch (SystemConfig1.SerialCOM4Mode)
            {
                //MACS-HI
                case (int)DataStore.SerialPC2.MACSHI:

                    // A non-ACK frame resends the current step's frame and an ACK advances it, as
                    // on COM1.
                    if (data.Length == 0 || data[0] != (byte)DataStore.CharValue.ACK)
                    {
                        switch (HMCOM4_Step)
                        {
                            case 1:
                                TransferSerialCOM4(SendChar(DataStore.CharValue.ENQ));
                                break;

                            case 2:
                                TransferSerialCOM4(RoomChange9028(2));
                                break;

                            case 3:
                                TransferSerialCOM4(RoomChange9028(1));
                                break;

                            case 4:
                                TransferSerialCOM4(WeightData9028(CurrentWeightData));
                                break;
                        }
                    }
                    else
                    {
                        switch (HMCOM4_Step)
                        {
                            case 1:
                                if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                {
                                    HMCOM4_Step = 2;
                                    TransferSerialCOM4(RoomChange9028(2));
                                }
                                else
                                {
                                    HMCOM4_Step = 3;
                                    TransferSerialCOM4(RoomChange9028(1));
                                }
                                break;

                            case 2:
                                HMCOM4_Step = 4;
                                TransferSerialCOM4(WeightData9028(CurrentWeightData));
                                break;

                            case 3:
                                break;

                            case 4:
                                break;
                        }
                    }

                    break;

                case (int)DataStore.SerialPC4.MACSA:

                    {
                        DialogFormMessage DialogObject;

                        // A rejection frame is retried once with CurrentMACSACOM4. A second
                        // rejection shows message 24 and clears the retry flag.
                        if (
                            dataMessage.Length >= 7
                           && dataMessage[0] == (char)DataStore.CharValue.STX
                           && dataMessage[3] == (char)DataStore.CharValue.NACK
                           && dataMessage[6] == 'T')
                        {
                            if (IsMACSARetransmissionCOM4 == true)
                            {
                                DialogObject = new DialogFormMessage(24, SystemConfig1.Language);
                                DialogObject.ShowDialog();
                                IsMACSARetransmissionCOM4 = false;
                            }
                            else
                            {
                                TransferSerialCOM4(CurrentMACSACOM4);
                                IsMACSARetransmissionCOM4 = true;
                            }

                            return;
                        }
                    }

                    break;

                case (int)DataStore.SerialPC1.OPT1:

                
                    break;

                case (int)DataStore.SerialPC2.OPT2:

                    {
                        
                        int value = 0;

                        if (dataMessage.Length > 0 && dataMessage[0] == (char)DataStore.CharValue.STX)
                        {
                            CurrentOPT2COM4.IsReceivedData = true;

                            // Requires a 7-character frame with ETX at index 6. The two characters
                            // at indexes 4 and 5 are parsed as the number.
                            if (dataMessage.Length == 7 && dataMessage.Length >= 7 && dataMessage[6] == (char)DataStore.CharValue.ETX)
                            {
                                try
                                {
                                    value = int.Parse(dataMessage.Substring(4, 2));
                                }
                                catch
                                {
                                    CurrentOPT2COM4.IsErrorReceivedData = true;
                                    TransferSerialCOM4(ResponseFrameOPT2());
                                    break;
                                }

                                // Values 0 to 50 are applied and SerialOPT2COM4Delegate runs on
                                // the form's thread. Other parsed values set IsErrorSettingStatus
                                // and get an error response.
                                if (value >= 0 && value <= 50)
                                {
                                    CurrentOPT2COM4.IsErrorReceivedData = false;
                                    CurrentOPT2COM4.IsErrorSettingStatus = false;

                                    TransferProductParameter(value);

                                    this.Invoke(new SerialOPT2COM4_Delegate(SerialOPT2COM4Delegate));
                                }
                                else
                                {
                                    CurrentOPT2COM4.IsErrorSettingStatus = true;
                                    TransferSerialCOM4(ResponseFrameOPT2());
                                }
                            }
                            else
                            {
                                CurrentOPT2COM4.IsErrorReceivedData = true;
                                TransferSerialCOM4(ResponseFrameOPT2());
                            }
                        }
                    }

                    break;

                case (int)DataStore.SerialPC4.EXTERNAL:

                    break;
            }
        }

        #endregion

        #region Modbus 1 slave

        /// <summary>
        /// Answers a Read Holding Registers request only when its slave address equals
        /// smartModbusSlave1.SlaveAddress. In that case the response data become MakeData's bytes
        /// and the byte count is set to TotalBytes. Requests for other addresses leave
        /// datas.ResponDatas as they arrived.
        /// </summary>
        private void smartModbusSlave1_OnReadHoldingRegisters(READHOLDINGREGISTERS datas)
        {
            byte[] sendData = new byte[TotalBytes];

            if (datas.RequestDatas.iSlave == smartModbusSlave1.SlaveAddress)
            {
                // The buffer allocated above is replaced by the array from MakeData. The byte
                // count reported is TotalBytes, whatever the length of that array.
                sendData = MakeData();

                datas.ResponDatas.chDatas = sendData;
                datas.ResponDatas.iNumberOfByte = TotalBytes;
            }
        }

        #endregion

        #region Modbus 3 slave

        /// <summary>
        /// Gives the same reply on the second slave link, matched against
        /// smartModbusSlave3.SlaveAddress and built by the same MakeData, so both links return
        /// identical register data.
        /// </summary>
        private void smartModbusSlave3_OnReadHoldingRegisters(READHOLDINGREGISTERS datas)
        {
            byte[] sendData = new byte[TotalBytes];

            if (datas.RequestDatas.iSlave == smartModbusSlave3.SlaveAddress)
            {
                sendData = MakeData();

                datas.ResponDatas.chDatas = sendData;
                datas.ResponDatas.iNumberOfByte = TotalBytes;
            }
        }
        #endregion
    }
}
