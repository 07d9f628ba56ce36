/*
 * Lists data files in the parent form's data backup folder, lets the operator switch data backup
 * on or off and set a USB ID, and moves the files to "하드 디스크/" on demand. DisplayRefresh creates
 * the folder if it is missing, fills the list using a name filter, and copies the backup flag and
 * USB ID from SystemConfig1 into the screen. buttonBackup_Click closes the communication and check
 * logs, checks that the target directory can be listed, then copies each matching file through
 * FileCopy and deletes the source. FileCopy keeps its retry suffix in the shared FileIndex field.
 * Each settings change is saved at once with SaveSystemConfigurationFile1.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using SmartX;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// Data backup screen hosted by FormMenu, which reaches the configuration, paths and log files
    /// through its own ParentForm.
    /// </summary>
    public class ControlCenterBasicDataBackup : System.Windows.Forms.UserControl
    {
        #region  "Region Variables"

        private SmartX.SmartGroupBox smartGroupBox1;
        private SmartX.SmartLabel labelFileCount;
        private ListBox listBoxDataList;
        private SmartX.SmartButton buttonBackup;
        private SmartButton buttonDataBackupEnable;
        public SmartLabel labelUsbId;

        #endregion

        #region Windows.Forms.Designer generated code

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The group box and toggle button images set here are replaced by
        /// InitializeDesign for most languages.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterBasicDataBackup));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonDataBackupEnable = new SmartX.SmartButton();
            this.labelUsbId = new SmartX.SmartLabel();
            this.labelFileCount = new SmartX.SmartLabel();
            this.listBoxDataList = new System.Windows.Forms.ListBox();
            this.buttonBackup = new SmartX.SmartButton();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonDataBackupEnable);
            this.smartGroupBox1.Controls.Add(this.labelUsbId);
            this.smartGroupBox1.Controls.Add(this.labelFileCount);
            this.smartGroupBox1.Controls.Add(this.listBoxDataList);
            this.smartGroupBox1.Controls.Add(this.buttonBackup);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 0;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 173;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonDataBackupEnable
            // 
            this.buttonDataBackupEnable.BackPictureBox = null;
            this.buttonDataBackupEnable.BackPictureBox1 = null;
            this.buttonDataBackupEnable.BackPictureBox2 = null;
            this.buttonDataBackupEnable.ButtonColor = System.Drawing.Color.Gray;
            this.buttonDataBackupEnable.ButtonImageAutoSize = true;
            this.buttonDataBackupEnable.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonDataBackupEnable.DisableImage = null;
            this.buttonDataBackupEnable.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDataBackupEnable.DownImage")));
            this.buttonDataBackupEnable.GroupID = 0;
            this.buttonDataBackupEnable.InitVisible = true;
            this.buttonDataBackupEnable.Location = new System.Drawing.Point(501, 19);
            this.buttonDataBackupEnable.Mode = SmartX.SmartButton.BUTTONMODE.ALTERNATE;
            this.buttonDataBackupEnable.Name = "buttonDataBackupEnable";
            this.buttonDataBackupEnable.NestedClickEventPrevent = false;
            this.buttonDataBackupEnable.OutlinePixel = 1;
            this.buttonDataBackupEnable.RepeatInterval = 200;
            this.buttonDataBackupEnable.RepeatIntervalAccelerate = null;
            this.buttonDataBackupEnable.SafeInterval = 200;
            this.buttonDataBackupEnable.Size = new System.Drawing.Size(80, 30);
            this.buttonDataBackupEnable.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonDataBackupEnable.TabIndex = 187;
            this.buttonDataBackupEnable.TextColor = System.Drawing.Color.Black;
            this.buttonDataBackupEnable.TextDownColor = System.Drawing.Color.White;
            this.buttonDataBackupEnable.TextHAlign = SmartX.SmartButton.TextHorAlign.Left;
            this.buttonDataBackupEnable.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonDataBackupEnable.TextVAlign = SmartX.SmartButton.TextVerAlign.Top;
            this.buttonDataBackupEnable.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDataBackupEnable.UpImage")));
            this.buttonDataBackupEnable.Click += new System.EventHandler(this.buttonDataBackupEnable_Click);
            // 
            // labelUsbId
            // 
            this.labelUsbId.BackColor = System.Drawing.SystemColors.Window;
            this.labelUsbId.BackPictureBox1 = null;
            this.labelUsbId.BackPictureBox2 = this.smartGroupBox1;
            this.labelUsbId.BorderColor = System.Drawing.Color.Black;
            this.labelUsbId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelUsbId.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.labelUsbId.ForeColor = System.Drawing.Color.White;
            this.labelUsbId.InitVisible = true;
            this.labelUsbId.LineSpacing = 0;
            this.labelUsbId.Location = new System.Drawing.Point(150, 12);
            this.labelUsbId.Name = "labelUsbId";
            this.labelUsbId.Size = new System.Drawing.Size(157, 45);
            this.labelUsbId.TabIndex = 186;
            this.labelUsbId.Text = "100";
            this.labelUsbId.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelUsbId.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelUsbId.Wordwrap = false;
            this.labelUsbId.Click += new System.EventHandler(this.labelUsbId_Click);
            // 
            // labelFileCount
            // 
            this.labelFileCount.BackColor = System.Drawing.Color.Black;
            this.labelFileCount.BackPictureBox = null;
            this.labelFileCount.BackPictureBox1 = null;
            this.labelFileCount.BackPictureBox2 = null;
            this.labelFileCount.BorderColor = System.Drawing.Color.Black;
            this.labelFileCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelFileCount.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
            this.labelFileCount.ForeColor = System.Drawing.Color.White;
            this.labelFileCount.InitVisible = true;
            this.labelFileCount.LineSpacing = 0;
            this.labelFileCount.Location = new System.Drawing.Point(150, 84);
            this.labelFileCount.Name = "labelFileCount";
            this.labelFileCount.Size = new System.Drawing.Size(87, 30);
            this.labelFileCount.TabIndex = 184;
            this.labelFileCount.Text = "00";
            this.labelFileCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelFileCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelFileCount.Wordwrap = false;
            // 
            // listBoxDataList
            // 
            this.listBoxDataList.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.listBoxDataList.Location = new System.Drawing.Point(315, 86);
            this.listBoxDataList.Name = "listBoxDataList";
            this.listBoxDataList.Size = new System.Drawing.Size(356, 324);
            this.listBoxDataList.TabIndex = 185;
            // 
            // buttonBackup
            // 
            this.buttonBackup.BackPictureBox = null;
            this.buttonBackup.BackPictureBox1 = null;
            this.buttonBackup.BackPictureBox2 = null;
            this.buttonBackup.ButtonColor = System.Drawing.Color.Gray;
            this.buttonBackup.ButtonImageAutoSize = true;
            this.buttonBackup.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonBackup.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonBackup.DisableImage")));
            this.buttonBackup.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBackup.DownImage")));
            this.buttonBackup.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonBackup.GroupID = 0;
            this.buttonBackup.InitVisible = true;
            this.buttonBackup.Location = new System.Drawing.Point(639, 9);
            this.buttonBackup.Mode = SmartX.SmartButton.BUTTONMODE.MOMENTARY;
            this.buttonBackup.Name = "buttonBackup";
            this.buttonBackup.NestedClickEventPrevent = false;
            this.buttonBackup.OutlinePixel = 1;
            this.buttonBackup.RepeatInterval = 200;
            this.buttonBackup.RepeatIntervalAccelerate = null;
            this.buttonBackup.SafeInterval = 200;
            this.buttonBackup.Size = new System.Drawing.Size(50, 50);
            this.buttonBackup.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonBackup.TabIndex = 182;
            this.buttonBackup.TextColor = System.Drawing.Color.White;
            this.buttonBackup.TextDownColor = System.Drawing.Color.White;
            this.buttonBackup.TextHAlign = SmartX.SmartButton.TextHorAlign.Left;
            this.buttonBackup.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonBackup.TextVAlign = SmartX.SmartButton.TextVerAlign.Top;
            this.buttonBackup.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBackup.UpImage")));
            this.buttonBackup.Click += new System.EventHandler(this.buttonBackup_Click);
            // 
            // ControlCenterBasicDataBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterBasicDataBackup";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region "Region Comment"
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        #endregion

        private ITC81DB_0H.Forms.FormMenu m_ParentForm;

        /// <summary>
        /// Suffix counter for FileCopy. 0 means the plain name, and FileCopy sets it back to 0
        /// whenever it returns or throws.
        /// </summary>
        int FileIndex;

        #region Default Instance
        /// <summary>
        /// ParentForm must be set before InitializeDesign, which reads the language through it, and
        /// InitializeDesign must run after InitializeComponent so its images replace the designer
        /// ones.
        /// </summary>
        public ControlCenterBasicDataBackup(ITC81DB_0H.Forms.FormMenu parent)
        {
            InitializeComponent();

            ParentForm = parent;

            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Hides Control.ParentForm with the typed owner; it is set only by the constructor.
        /// </summary>
        public new ITC81DB_0H.Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region  "Region Procedure"
        /// <summary>
        /// Chooses the header and toggle images by language. For Czech nothing changes, so the
        /// designer images stay. Any other unlisted language gets the Korean header with the
        /// English toggle images.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_0H_ImageDll.Class1 db = new ITC81DB_0H_ImageDll.Class1();
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.English_Category_BackupData));
                this.buttonDataBackupEnable.DownImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.English_Button_White_On_Down));
                this.buttonDataBackupEnable.UpImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.English_Button_White_On_Up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Chinese_Category_BackupData));
                this.buttonDataBackupEnable.DownImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Chinese_Button_White_On_Down));
                this.buttonDataBackupEnable.UpImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Chinese_Button_White_On_Up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Russian_Category_BackupData));
                this.buttonDataBackupEnable.DownImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Russian_Button_White_On_Down));
                this.buttonDataBackupEnable.UpImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Russian_Button_White_On_Up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.German_Category_BackupData));
                this.buttonDataBackupEnable.DownImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.German_Button_White_On_Down));
                this.buttonDataBackupEnable.UpImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.German_Button_White_On_Up));
            }
            else
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Korean_Category_BackupData));
                this.buttonDataBackupEnable.DownImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.English_Button_White_On_Down));
                this.buttonDataBackupEnable.UpImage = new System.Drawing.Bitmap(db.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.English_Button_White_On_Up));
            }
        }

        private void DefaultSetting()
        {
            FileIndex = 0;
        }

        /// <summary>
        /// Copies file to fileName and retries on a name clash with a numeric suffix that goes in
        /// front of the last four characters. For example, "log.txt" becomes "log_1.txt", then
        /// "log_2.txt". It returns after some CopyTo has succeeded or throws on another failure,
        /// and either way FileIndex is back at 0 for the next file.
        /// </summary>
        private void FileCopy(FileInfo file, string fileName)
        {
            // The suffix goes before the last four characters, so with FileIndex 2, "하드
            // 디스크/log.txt" becomes "하드 디스크/log_2.txt".
            string target = (FileIndex == 0) ? fileName : fileName.Insert(fileName.Length - 4, "_" + FileIndex.ToString());
            try
            {   
                file.CopyTo(target);
                FileIndex = 0;
            }
            catch
            {
                // Only an existing target counts as a name clash. Then the suffix grows by one and
                // the copy is tried again; any other failure is passed to the caller.
                if (!File.Exists(target))
                {
                    FileIndex = 0;
                    throw;
                }
                FileIndex++;
                // The unsuffixed name is passed again, so each retry builds its target from
                // scratch with the new FileIndex.
                FileCopy(file, fileName);                
            }
        }

        /// <summary>
        /// Called when the screen is shown. It sets the current display and menu mode, then
        /// rebuilds the list from the folder contents.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            bool bFolderExist = false;

            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.BasicDataBackup;
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);

            this.ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);           

            DirectoryInfo DirData = new DirectoryInfo(ParentForm.ParentForm.PathDataBackupFolder);

            bFolderExist = DirData.Exists;

            // Creating the folder first means GetFiles runs on an existing directory, even on
            // first use, and the list starts empty.
            if (!bFolderExist) DirData.Create();

            FileInfo[] DataList = DirData.GetFiles();

            listBoxDataList.Items.Clear();

            foreach (FileInfo file in DataList)
            {
                // This filter must match the first branch in buttonBackup_Click, which removes
                // list entries by file name after copying.
                if (file.Name.StartsWith("20") || file.Name.StartsWith("Communicationlog") || file.Name.EndsWith(".jpg") || file.Name.EndsWith(".txt"))
                    listBoxDataList.Items.Add(file.Name);
            }

            // Sets the toggle's visual state from the saved flag without changing the flag.
            if (ParentForm.ParentForm.SystemConfig1.IsDataBackup) buttonDataBackupEnable.ButtonDown();
            else buttonDataBackupEnable.ButtonUp();

            labelFileCount.Text = listBoxDataList.Items.Count.ToString();
            labelUsbId.Text = ParentForm.ParentForm.SystemConfig1.UsbID.ToString();
        }

        /// <summary>
        /// Flips IsDataBackup, mirrors it on the button, and saves the configuration on every
        /// click.
        /// </summary>
        private void buttonDataBackupEnable_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig1.IsDataBackup)
            {
                ParentForm.ParentForm.SystemConfig1.IsDataBackup = false;
                buttonDataBackupEnable.ButtonUp();
            }
            else
            {
                ParentForm.ParentForm.SystemConfig1.IsDataBackup = true;
                buttonDataBackupEnable.ButtonDown();
            }

            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        private void labelUsbId_Click(object sender, EventArgs e)
        {
            ITC81DB_0H.DialogForms.DialogFormNumKeyPad KeyPad = new ITC81DB_0H.DialogForms.DialogFormNumKeyPad(this.labelUsbId.Text, 2, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            // Nothing changes on Cancel.
            if (KeyPad.ShowDialog() == DialogResult.OK)
            {
                // Only 0 to 99 inclusive is accepted. Other values show message 1, and the label
                // and config keep their old values.
                if (KeyPad.doubleValue < 0 || KeyPad.doubleValue > 99)
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage forms = new ITC81DB_0H.DialogForms.DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    forms.ShowDialog();
                }
                else
                {
                    // The label shows doubleValue, while the configuration stores IntValue.
                    this.labelUsbId.Text = KeyPad.doubleValue.ToString();
                    ParentForm.ParentForm.SystemConfig1.UsbID = KeyPad.IntValue;

                    this.ParentForm.ParentForm.SaveSystemConfigurationFile1(this.ParentForm.ParentForm.SystemConfig1);
                }
            }
        }



        /// <summary>
        /// Moves the backup files. Matching files are copied to "하드 디스크/" and deleted from the
        /// backup folder, and the list and count are updated.
        /// </summary>
        private void buttonBackup_Click(object sender, EventArgs e)
        {
            int count = 0;
            bool bFolderExist = false;
            string sharePath = "";

            DirectoryInfo DirData = new DirectoryInfo(ParentForm.ParentForm.PathDataBackupFolder);

            bFolderExist = DirData.Exists;

            if (!bFolderExist) DirData.Create();

            FileInfo[] DataList = DirData.GetFiles();

            // Both log files are closed and their open flags cleared before any file in the folder
            // is copied or deleted. This happens even if the later checks end the backup early.
            ParentForm.ParentForm.smartFileCommunicationLog.Close();
            ParentForm.ParentForm.IsCommunicationLogOpen = false;
            ParentForm.ParentForm.smartFileCheckLog.Close();
            ParentForm.ParentForm.IsErrorLogOpen = false;

            // The count comes from the list as last displayed. It feeds the empty check and the
            // final message, and is not the number of files actually copied.
            count = listBoxDataList.Items.Count;

            // Message 4 appears only when both the list and the folder are empty. A folder holding
            // only unlisted files, such as check logs, still goes on to the copy.
            if (count == 0 && DataList.Length == 0)
            {
                ITC81DB_0H.DialogForms.DialogFormMessage forms = new ITC81DB_0H.DialogForms.DialogFormMessage(4, this.ParentForm.ParentForm.SystemConfig1.Language);
                forms.ShowDialog();
            }
            else
            {
                SmartSplash loading = new SmartSplash();
                loading.CenterPosition = true;
                loading.AnimationInterval = 200;
                loading.LoadingImagePathname = "SmartLoading4";
                loading.Start();

                try
                {
                    // Listing the subdirectories only checks that the target can be reached. If it
                    // fails, the splash closes, message 5 is shown and nothing is copied.
                    DirectoryInfo DirData2 = new DirectoryInfo("하드 디스크/");
                    DirectoryInfo[] DataList2 = DirData2.GetDirectories();
                }
                catch
                {
                    loading.Finish();
                    ITC81DB_0H.DialogForms.DialogFormMessage forms = new ITC81DB_0H.DialogForms.DialogFormMessage(5, this.ParentForm.ParentForm.SystemConfig1.Language);
                    forms.ShowDialog();
                    return;
                }

                try
                {
                    sharePath = "하드 디스크/";

                    // The folder is read again here, so the loop sees its current contents rather
                    // than the earlier DataList.
                    FileInfo[] fileInfos = DirData.GetFiles();

                    foreach (FileInfo file in fileInfos)
                    {
                        // A listed file is removed from the list only after its copy succeeds,
                        // then deleted from disk. A name containing "Checklog" that also passes
                        // this filter takes this branch.
                        if (file.Name.StartsWith("20") || file.Name.StartsWith("Communicationlog") || file.Name.EndsWith(".jpg") || file.Name.EndsWith(".txt"))
                        {
                            FileCopy(file, sharePath + file.Name);
                            listBoxDataList.Items.Remove(file.Name);
                            file.Delete();
                        }
                        else if(file.Name.Contains("Checklog"))
                        {
                            FileCopy(file, sharePath + file.Name);
                            file.Delete();
                        }
                    }

                    this.labelFileCount.Text = listBoxDataList.Items.Count.ToString();
                    loading.Finish();
                    // The success message shows the list count taken before the backup.
                    ITC81DB_0H.DialogForms.DialogFormMessage forms = new ITC81DB_0H.DialogForms.DialogFormMessage(count.ToString(), this.ParentForm.ParentForm.SystemConfig1.Language);
                    forms.ShowDialog();
                }
                catch
                {
                    loading.Finish();
                    ITC81DB_0H.DialogForms.DialogFormMessage forms = new ITC81DB_0H.DialogForms.DialogFormMessage(6, this.ParentForm.ParentForm.SystemConfig1.Language);
                    forms.ShowDialog();
                }
            }
        }
        #endregion
    }

} 
