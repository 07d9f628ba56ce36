/*
 * Resets or backs up system files and starts a main-board reset, showing progress and a localized
 * status message in two labels. Each button click shows a Yes/No dialog and passes its result to
 * one worker method; that method only acts on Yes. The file workers move, copy or delete files
 * between the PathSDCard* and PathFlashDisk* folders through the small folder helpers, moving the
 * status from Step2 to Step3. The main-board paths instead send an Initialization command through
 * TransferData and arm the timer. They finish when UpdateDisplayMainBoardInitialization is called,
 * or, after ten ticks, the timer shows a message. DisplayRefresh resets the screen to Step1 on
 * entry.
 */
using ITC81DB_0H.DialogForms;
using ITC81DB_0H.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SmartX;
using ITC81DB_0H_ImageDll;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterEquipInitialize : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm. Most work goes two levels up, through
        /// ParentForm.ParentForm, to reach the language setting, the folder paths and TransferData.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Current stage shown by the labels: Step1 waits for a button, Step2 is running, and Step3
        /// is finished. It is passed to UpdateLabelStatus every time it changes.
        /// </summary>
        private DataStore.Step3 InitializeStep;
        /// <summary>
        /// Counts timer ticks during a main-board reset. It is reset in DefaultSetting and when a
        /// main-board reset starts.
        /// </summary>
        private int FlagTimeout;
        /// <summary>
        /// InitializeComponent must run first because InitializeDesign writes to the buttons it
        /// creates. ParentForm must be set before InitializeDesign because the language is read
        /// through it.
        /// </summary>
        public ControlCenterEquipInitialize(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
        }
        public FormMenu ParentForm
        {
            get
            {
                return m_ParentForm;
            }
            private set
            {
                m_ParentForm = value;
            }
        }
        public void InitializeDesign()
        {
            // Only the Font and Text of the five buttons are localized here. The status labels are
            // localized separately, in UpdateLabelStatus.
            Class1 dummyObjLangImgDLL = new Class1();
            //다국어변경
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                buttonLcd.Font = buttonMainBoardLcd.Font = buttonBackup.Font = new System.Drawing.Font("새굴림", (float)18.0, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", (float)18.0, System.Drawing.FontStyle.Bold);
                buttonBackup.Text = "Backup";
                buttonMainBoardLcd.Text = "Mainboard+LCD";
                buttonMainBoard.Text = "Mainboard";
                buttonLcd.Text = "Initialization";
                buttonSystemInitialization.Text = "System Init";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // Chinese keeps the same 18-point bold font as English and changes only the
                // captions.
                buttonLcd.Font = buttonMainBoardLcd.Font = buttonBackup.Font = new System.Drawing.Font("새굴림", (float)18.0, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", (float)18.0, System.Drawing.FontStyle.Bold);
                buttonBackup.Text = "备份";
                buttonMainBoardLcd.Text = "主板+LCD";
                buttonMainBoard.Text = "主板";
                buttonLcd.Text = "初始化";
                buttonSystemInitialization.Text = "所有初始化";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian switches every button to a 13-point font, smaller than the 18 points
                // used for the other languages.
                buttonLcd.Font = buttonMainBoardLcd.Font = buttonBackup.Font = new System.Drawing.Font("새굴림", (float)13.0, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", (float)13.0, System.Drawing.FontStyle.Bold);
                buttonBackup.Text = "Возврат";
                buttonMainBoardLcd.Text = "главной платы+LCD";
                buttonMainBoard.Text = "главной платы";
                buttonLcd.Text = "Инициализация";
                buttonSystemInitialization.Text = "Системы";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // German keeps the 18-point font and changes three of the five captions.
                buttonLcd.Font = buttonMainBoardLcd.Font = buttonBackup.Font = new System.Drawing.Font("새굴림", (float)18.0, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", (float)18.0, System.Drawing.FontStyle.Bold);
                buttonBackup.Text = "Sicherung";
                buttonMainBoardLcd.Text = "Mainboard+LCD";
                buttonMainBoard.Text = "Mainboard";
                buttonLcd.Text = "Initialisierung";
                buttonSystemInitialization.Text = "System";
            }
            else
            {
                // Any language not matched above, Korean included, gets the English captions and
                // the 18-point font.
                buttonLcd.Font = buttonMainBoardLcd.Font = buttonBackup.Font = new System.Drawing.Font("새굴림", (float)18.0, System.Drawing.FontStyle.Bold);
                buttonMainBoard.Font = buttonSystemInitialization.Font = new System.Drawing.Font("새굴림", (float)18.0, System.Drawing.FontStyle.Bold);
                buttonBackup.Text = "Backup";
                buttonMainBoardLcd.Text = "Mainboard+LCD";
                buttonMainBoard.Text = "Mainboard";
                buttonLcd.Text = "Initialization";
                buttonSystemInitialization.Text = "System Init";
            }
        }
        /// <summary>
        /// Puts the screen back to its idle state: the counter is cleared, the progress bar is at 0
        /// and the Step1 prompt is shown. The timer is not enabled here; it only sets the 500 ms
        /// tick period, so ten ticks take about five seconds.
        /// </summary>
        private void DefaultSetting()
        {
            FlagTimeout = 0;
            timer.Interval = 500;
            progressBarInitialize.Value = 0;
            InitializeStep = DataStore.Step3.Step1;
            UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
        }
        private void DeleteCounterFile()
        {
            //counterItem 삭제
            DirectoryInfo dirInfo1 = new DirectoryInfo(ParentForm.ParentForm.PathSDCardSystemFile2Folder);
            // GetFiles lists only files directly inside the folder. Files in subfolders are
            // neither matched nor deleted.
            FileInfo[] fileInfo1 = dirInfo1.GetFiles();
            if (fileInfo1.Length > 0)
            {
                foreach (FileInfo fileFinder in fileInfo1)
                    if (fileFinder.Name.StartsWith("counterItem")) fileFinder.Delete();
            }
        }
        /// <summary>
        /// Removes the folder together with all of its subfolders and files. A folder that does not
        /// exist is silently skipped.
        /// </summary>
        private void DeleteFolder(string address)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(address);
            if (dirInfo.Exists)
            {
                dirInfo.Delete(true);
            }
        }
        /// <summary>
        /// Copies only the files directly inside departure and overwrites files of the same name.
        /// The destination is created even when departure does not exist, so in that case it can be
        /// left empty.
        /// </summary>
        private void CopyFolder(string departure, string destination)
        {
            DirectoryInfo dirInfo1 = new DirectoryInfo(destination);
            if (!dirInfo1.Exists) dirInfo1.Create();

            DirectoryInfo dirInfo = new DirectoryInfo(departure);
            FileInfo[] fileInfo;

            if (dirInfo.Exists)
            {
                fileInfo = dirInfo.GetFiles();
                foreach (FileInfo fileFinder in fileInfo)
                    fileFinder.CopyTo(destination + fileFinder.Name, true);
            }
        }
        /// <summary>
        /// Empties the folder at address by moving each of its files into
        /// PathSDCardRemoveFileFolder, renamed with a timestamp prefix. The remove folder is
        /// created on first use.
        /// </summary>
        private void MoveToRemoveFileFolder(string address)
        {
            DirectoryInfo dirInfo1 = new DirectoryInfo(ParentForm.ParentForm.PathSDCardRemoveFileFolder);
            if (!dirInfo1.Exists) dirInfo1.Create();

            DirectoryInfo dirInfo = new DirectoryInfo(address);
            FileInfo[] fileInfo;
            
            if (dirInfo.Exists)
            {
                fileInfo = dirInfo.GetFiles();
                foreach (FileInfo fileFinder in fileInfo)
                    fileFinder.MoveTo(ParentForm.ParentForm.PathSDCardRemoveFileFolder + String.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + fileFinder.Name);
            }
        }
        /// <summary>
        /// Starts a main-board-only reset. The method returns straight after sending the command;
        /// completion comes later through UpdateDisplayMainBoardInitialization or through the
        /// timer.
        /// </summary>
        private void InitializeMainBoard(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                // The counter is cleared before the timer is enabled, so each request gets the
                // full ten ticks. Each tick adds 2 to the progress bar, so it reads 20 when the
                // tenth tick arrives.
                FlagTimeout = 0;
                timer.Enabled = true;
                progressBarInitialize.Value = 0;
                InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
                ParentForm.ParentForm.TransferData(CommunicationCommand.Initialization, CommunicationID.MainBoard);
            }
        }
        /// <summary>
        /// Resets the SD card system files: the current files are moved aside, then the flash copy
        /// is brought in. All of this runs synchronously, so the progress bar shows 20, 40, 60 and
        /// then 100.
        /// </summary>
        private void InitializeLcd(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
                progressBarInitialize.Value = 0;
                
                progressBarInitialize.Value += 20;
                // The moving must come first. After it, the SD folder holds only the files copied
                // from flash in the next step.
                MoveToRemoveFileFolder(ParentForm.ParentForm.PathSDCardSystemFile2Folder);

                progressBarInitialize.Value += 20;
                CopyFolder(ParentForm.ParentForm.PathFlashDiskSystemFile2Folder, ParentForm.ParentForm.PathSDCardSystemFile2Folder);

                progressBarInitialize.Value += 20;
                // Runs after the copy, so any counterItem files that came from flash are also
                // removed.
                DeleteCounterFile();

                progressBarInitialize.Value = 100;
                InitializeStep = DataStore.Step3.Step3;
                UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
                // Disables the whole menu form, so only the Step3 message asking for a power cycle
                // stays meaningful.
                ParentForm.Enabled = false;
            }
        }
        /// <summary>
        /// Does the same file reset as InitializeLcd in 15-point steps, reaching 60, and then
        /// starts the main-board reset. The status is left at Step2 here. Step3 and 100 come from
        /// UpdateDisplayMainBoardInitialization.
        /// </summary>
        private void InitializeMainBoardLcd(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
                progressBarInitialize.Value = 0;
                
                progressBarInitialize.Value += 15;
                MoveToRemoveFileFolder(ParentForm.ParentForm.PathSDCardSystemFile2Folder);

                progressBarInitialize.Value += 15;
                CopyFolder(ParentForm.ParentForm.PathFlashDiskSystemFile2Folder, ParentForm.ParentForm.PathSDCardSystemFile2Folder);

                progressBarInitialize.Value += 15;
                DeleteCounterFile();

                progressBarInitialize.Value += 15;
                // From the 60 reached above, ten timer ticks of 2 bring the bar to 80 by the time
                // the timeout message appears.
                FlagTimeout = 0;
                timer.Enabled = true;
                ParentForm.ParentForm.TransferData(CommunicationCommand.Initialization, CommunicationID.MainBoard);
            }
        }
        /// <summary>
        /// Copies in the opposite direction from InitializeLcd: the SD folders are copied to flash.
        /// The progress bar shows 20, 40, 60, 80 and then 100.
        /// </summary>
        private void BackupSystemFile(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
                progressBarInitialize.Value = 0;
                
                progressBarInitialize.Value += 20;
                // Both flash folders are deleted before copying. This way flash ends up with
                // exactly the top-level files of the SD folders, and no leftover files remain.
                DeleteFolder(ParentForm.ParentForm.PathFlashDiskSystemFile1Folder);

                progressBarInitialize.Value += 20;
                DeleteFolder(ParentForm.ParentForm.PathFlashDiskSystemFile2Folder);

                progressBarInitialize.Value += 20;
                CopyFolder(ParentForm.ParentForm.PathSDCardSystemFile1Folder, ParentForm.ParentForm.PathFlashDiskSystemFile1Folder);

                progressBarInitialize.Value += 20;
                CopyFolder(ParentForm.ParentForm.PathSDCardSystemFile2Folder, ParentForm.ParentForm.PathFlashDiskSystemFile2Folder);
                
                progressBarInitialize.Value = 100;
                InitializeStep = DataStore.Step3.Step3;
                UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
                ParentForm.Enabled = false;
            }
        }
        /// <summary>
        /// Moves the files of both SD system folders into the remove folder and copies nothing
        /// back. The bar goes 0, 50 and then 100.
        /// </summary>
        private void InitializeSystem(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                InitializeStep = DataStore.Step3.Step2;
                UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
                progressBarInitialize.Value = 0;

                MoveToRemoveFileFolder(ParentForm.ParentForm.PathSDCardSystemFile1Folder);

                progressBarInitialize.Value += 50;
                MoveToRemoveFileFolder(ParentForm.ParentForm.PathSDCardSystemFile2Folder);

                progressBarInitialize.Value = 100;
                InitializeStep = DataStore.Step3.Step3;
                UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
                ParentForm.Enabled = false;
            }
        }
        /// <summary>
        /// Sets the two status labels for the given step and language. A language with no case
        /// here, Czech for example, leaves the labels as they were.
        /// </summary>
        private void UpdateLabelStatus(DataStore.Step3 step, DataStore.LanguageID language)
        {
            switch (step)
            {
                case DataStore.Step3.Step1:
                    switch (language)
                    {
                        case DataStore.LanguageID.Korean:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "하단 'Initialization' 버튼을 눌러주십시오";
                            labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.English:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "Please click the 'Initialization' button";
                            // English is the only Step1 text split across both labels.
                            labelMessage2.Text = "at the bottom";
                            break;
                        case DataStore.LanguageID.Chinese:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "请点击底部的'初始化'按钮";
                            labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.Russian:
                            // Russian and German use 12-point label fonts, smaller than the 17
                            // points used for the other languages.
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "Нажмите кнопку 'Инициализация' внизу";
                            labelMessage2.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                            labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.German:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "Bitte klicken Sie unten auf die Schaltfläche 'Initialisierung'";
                            labelMessage2.Text = "";
                            break;
                    }
                    break;
                case DataStore.Step3.Step2:
                    switch (language)
                    {
                        case DataStore.LanguageID.Korean:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "초기화 중...";
                            labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.English:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "Initializing...";
                            labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.Chinese:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "初始化中...";
                            labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.Russian:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "Выполняется инициализация...";
                            labelMessage2.Text = "";
                            break;
                        case DataStore.LanguageID.German:
                            labelMessage1.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                            labelMessage1.Text = "Initialisierung wird ausgeführt...";
                            labelMessage2.Text = "";
                            break;
                    }
                    break;
                case DataStore.Step3.Step3:
                    {
                        switch (language)
                        {
                            case DataStore.LanguageID.Korean:
                                labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                                labelMessage1.Text = "초기화 완료";
                                // Step3 sets labelMessage2's font explicitly because the second
                                // line of the message is shown here.
                                labelMessage2.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                                labelMessage2.Text = "전원을 끄고 다시 켜주세요.";
                                break;
                            case DataStore.LanguageID.English:
                                labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                                labelMessage1.Text = "Initialization complete";
                                labelMessage2.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                                labelMessage2.Text = "Reset the power.";
                                break;
                            case DataStore.LanguageID.Chinese:
                                labelMessage1.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                                labelMessage1.Text = "初始化完成";
                                labelMessage2.Font = new System.Drawing.Font("새굴림", (float)17.0, System.Drawing.FontStyle.Regular);
                                labelMessage2.Text = "关掉电源，然后在打开电源";
                                break;
                            case DataStore.LanguageID.Russian:
                                labelMessage1.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                                labelMessage1.Text = "Инициализация завершена";
                                labelMessage2.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                                labelMessage2.Text = "Выключите питание и снова включите.";
                                break;
                            case DataStore.LanguageID.German:
                                labelMessage1.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                                labelMessage1.Text = "Die Initialisierung ist abgeschlossen";
                                labelMessage2.Font = new System.Drawing.Font("새굴림", (float)12.0, System.Drawing.FontStyle.Regular);
                                labelMessage2.Text = "Mit dem Hauptschalter aus- und einschalten";
                                break;
                        }
                    }
                    break;
            }
            // The callers go straight into synchronous file work or a network send on the same
            // thread. Refresh repaints the labels now; otherwise the new text would only appear
            // after the handler returns.
            this.Refresh();
        }
        /// <summary>
        /// Completes a main-board reset. Stopping the timer first means the timeout message will
        /// not appear if this runs before the tenth tick. It then shows Step3 at 100 and disables
        /// the menu form, just as the file-only paths do.
        /// </summary>
        public void UpdateDisplayMainBoardInitialization()
        {
            timer.Enabled = false;
            progressBarInitialize.Value = 100;
            InitializeStep = DataStore.Step3.Step3;
            UpdateLabelStatus(InitializeStep, ParentForm.ParentForm.SystemConfig1.Language);
            ParentForm.Enabled = false;
        }
        /// <summary>
        /// Called when this screen is shown. It records the screen as the current display, switches
        /// to menu mode, redraws the title and resets via DefaultSetting.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.EquipInitialize;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            DefaultSetting();
            // Backup and System Init are shown only to a logged-in Level4Developer user. A
            // developer account that is not logged in gets the restricted view.
            if (status.CurrentUser.Group == DataStore.UserGroup.Level4Developer && ParentForm.ParentForm.SystemConfig1.IsLogin)
                DisplayHiddenMenu(true);
            else
                DisplayHiddenMenu(false);
        }
        /// <summary>
        /// Toggles only Backup and System Init. The Mainboard and Mainboard+LCD buttons keep the
        /// visibility set in the designer.
        /// </summary>
        public void DisplayHiddenMenu(bool visible)
        {
            if (visible == false)
            {
                buttonBackup.Visible = false;
                buttonSystemInitialization.Visible = false;
            }
            else
            {
                buttonBackup.Visible = true;
                buttonSystemInitialization.Visible = true;
            }
        }
        #region BUTTON EVENT *************************************************************************************************************************
        private void buttonMainBoardLcd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the user answers. The dialog is then closed and the control
            // is refreshed, so the area it covered is repainted before the long work starts.
            DialogFormYesNo dialog = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 5);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            // Any answer other than Yes, such as No or closing the dialog, makes the worker do
            // nothing and keeps the current screen state.
            InitializeMainBoardLcd(result);
        }
        private void buttonMainBoard_Click(object sender, EventArgs e)
        {
                DialogFormYesNo dialog = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 7);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            // Starts the main-board reset only after the dialog has closed.
            InitializeMainBoard(result);
        }
        private void buttonLcd_Click(object sender, EventArgs e)
        {
                DialogFormYesNo dialog = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 6);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            // Runs the file reset synchronously; the control stays unresponsive until it finishes.
            InitializeLcd(result);
        }
        private void buttonBackup_Click(object sender, EventArgs e)
        {
                DialogFormYesNo dialog = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 23);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            // Runs the SD-to-flash copy synchronously after the dialog has closed.
            BackupSystemFile(result);
        }
        private void buttonSystemInitialization_Click(object sender, EventArgs e)
        {
                DialogFormYesNo dialog = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 5);
            DialogResult result = dialog.ShowDialog();
            dialog.Close();
            this.Refresh();
            // Passes the answer on to the worker that moves both system folders aside.
            InitializeSystem(result);
        }
        /// <summary>
        /// Counts ticks after a main-board command. On exactly the tenth tick, it stops the timer
        /// and shows a modal message.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            FlagTimeout++;
            if (FlagTimeout == 10)
            {
                timer.Enabled = false;
                ITC81DB_0H.DialogForms.DialogFormMessage dialogCommand = new DialogForms.DialogFormMessage(22, ParentForm.ParentForm.SystemConfig1.Language);
                // The dialog is modal, so the +2 below for the tenth tick is applied only after
                // the message is dismissed.
                dialogCommand.ShowDialog();
            }
            // Every tick, including the tenth, moves the bar forward by 2.
            progressBarInitialize.Value += 2;
        }
        /// <summary>
        /// Replaces the contents of PathSDCardSystemFileBackupFolder with the top-level files of
        /// PathSDCardSystemFile1Folder.
        /// </summary>
        private void buttonBackup2_Click(object sender, EventArgs e)
        {
            bool exists = false;
            string path_06 = "";
            string path_07 = "";

            path_07 = ParentForm.ParentForm.PathSDCardSystemFile1Folder;
            path_06 = ParentForm.ParentForm.PathSDCardSystemFileBackupFolder;

            FileInfo[] haveFiles;

            DirectoryInfo dirInfo_07 = new DirectoryInfo(path_07);
            DirectoryInfo dirInfo_06 = new DirectoryInfo(path_06);

            exists = dirInfo_06.Exists;

            // A missing backup folder is created. An existing one has only its top-level files
            // deleted; its subfolders are kept.
            if (!exists)
            {
                dirInfo_06.Create();
            }
            else
            {
                haveFiles = dirInfo_06.GetFiles();
                foreach (FileInfo fileFinder in haveFiles) fileFinder.Delete();
            }

            haveFiles = dirInfo_07.GetFiles();
            foreach (FileInfo fileFinder in haveFiles)
            {
                // As in CopyFolder, path_06 must end with a separator, because the file name is
                // appended directly.
                fileFinder.CopyTo(path_06 + fileFinder.Name, true);
            }
        }
        #endregion
    }
}
