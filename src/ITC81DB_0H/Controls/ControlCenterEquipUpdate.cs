/*
 * Runs the equipment update screen, which updates either this program's files or the main board
 * from a USB drive. The LCD button, after a yes/no dialog, checks the drive's UpdateFiles folder,
 * moves each file in the program's own folder into a RemoveFile folder under a timestamp prefix,
 * then copies the new files in. The MainBoard button finds itc81db_0h_main.int in UpdateFilesMain,
 * asks a second confirmation, loads the file into the main form's UpdateForMain and starts a
 * one-shot timer that sends it. Progress, failure and finish after sending come in through the
 * public methods, and UpdateLabelStatus localizes each of the three steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using SmartX;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H.Forms;
using ITC81DB_0H.DialogForms;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterEquipUpdate : UserControl
    {
        //용도 : 시스템 업데이트를 관리한다.
        private string USBPath = "";
        /// <summary>
        /// Shared by the check and update methods. After CheckError it holds the UpdateFiles
        /// directory, with a trailing slash, which ProgramUpdate lists. CheckErrorMainBoard turns
        /// it into the full path of the .int file that UpdateMainBoard opens.
        /// </summary>
        private string UpdateFilePath = "";
        /// <summary>
        /// TreatmentRemoveOldFile sets this to the program's folder with a trailing separator, and
        /// TreatmentCopyNewFile reads it as the copy target, so the remove step must run first.
        /// </summary>
        private string OldFilePath = "";
        private string RemoveFolderPath = "";
        List<string> DllName = new List<string>();
        List<long> LongOldDllFileLastWriteTime = new List<long>();
        List<long> LongNewDllFileLastWriteTime = new List<long>();

        private FormMenu m_ParentForm;

        /// <summary>
        /// Holds the current screen step as drawn by UpdateLabelStatus: Step1 waits for a choice,
        /// Step2 shows the update in progress, and Step3 shows it complete.
        /// </summary>
        private Step3 UpdateStep;


        private int Check;  //만약 확인 메시지 중 예가 들어오면 값을 1을 리턴하고 아니오이면 0을 가진다.

        /// <summary>
        /// InitializeComponent must come first so the labels exist. ParentForm must be set before
        /// InitializeDesign and DefaultSetting, because both read the language through
        /// ParentForm.ParentForm.SystemConfig1.
        /// </summary>
        public ControlCenterEquipUpdate(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();

            DefaultSetting();
        }

        /// <summary>
        /// Hides the inherited ParentForm with a FormMenu-typed property that is fixed at
        /// construction. Its own ParentForm in turn holds SystemConfig1, UpdateForMain and the
        /// display state used throughout this class.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        public void InitializeDesign()
        {
            ITC81DB_0H_ImageDll.Class1 Img_Rs = new ITC81DB_0H_ImageDll.Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
            }
        }


        //기본 화면설정
        private void DefaultSetting()
        {
            // Returns to the first step and shows the insert-USB and choose-an-item messages in
            // the configured language.
            this.UpdateStep = Step3.Step1;
            UpdateLabelStatus(this.UpdateStep, ParentForm.ParentForm.SystemConfig1.Language);
        }

        //에러체크관련
        private UpdateCheck CheckError()
        {
            // Starts as Fail, but every branch below overwrites it. The checks therefore return
            // NotUsbMomery, NotUpdateFolder, NotFile or Success, tested in that order.
            UpdateCheck Result = UpdateCheck.Fail;

            //USB디스크와 업데이트 폴더가 존재하는지 체크
            if (Directory.Exists("Hard Disk/")) USBPath = "Hard Disk/";
            else if (Directory.Exists("하드 디스크/")) USBPath = "하드 디스크/";
            else USBPath = "하드 디스크/";
            // The update folder is built from whichever drive name was found. When neither name
            // exists, the Korean name stands and the drive check below fails.
            UpdateFilePath = USBPath + "UpdateFiles/";

            DirectoryInfo Up_USBDrive = new DirectoryInfo(USBPath);
            DirectoryInfo dirInfo = new DirectoryInfo(UpdateFilePath);

            FileInfo[] info;

            if (Up_USBDrive.Exists)
            {
                if (dirInfo.Exists)
                {
                    info = dirInfo.GetFiles();
                    // Any file at all counts, whatever its name or type; only an empty folder
                    // gives NotFile.
                    if (info.Length == 0)
                    {
                        Result = UpdateCheck.NotFile;
                    }

                    else
                    {
                        Result = UpdateCheck.Success;
                    }
                }
                else
                {
                    Result = UpdateCheck.NotUpdateFolder;
                }

            }
            else
            {
                Result = UpdateCheck.NotUsbMomery;
            }

            info = null;
            Up_USBDrive = null;
            dirInfo = null;

            return Result;
        }

        private void CheckErrorMainBoard(DialogResult result)
        {
            // Any answer other than Yes to the first confirmation returns at once, with nothing
            // checked or shown.
            if (result == DialogResult.Yes)
            {
                //USB디스크와 업데이트 폴더가 존재하는지 체크
                if (Directory.Exists("Hard Disk/")) USBPath = "Hard Disk/";
                else if (Directory.Exists("하드 디스크/")) USBPath = "하드 디스크/";
                else USBPath = "하드 디스크/";
                // Main board files are read from a separate UpdateFilesMain folder, not the
                // UpdateFiles folder used by the LCD path.
                UpdateFilePath = USBPath + "UpdateFilesMain/";

                DirectoryInfo Up_USBDrive = new DirectoryInfo(USBPath);
                DirectoryInfo dirInfo = new DirectoryInfo(UpdateFilePath);

                FileInfo[] info;

                if (Up_USBDrive.Exists)
                {
                    if (dirInfo.Exists)
                    {
                        info = dirInfo.GetFiles();

                        //용도 : 파일중에 0H_Main.int 파일을 찾기 위한
                        bool IsFilePass = false;
                        String FileName = "";
                        foreach (FileInfo file in info)
                        {
                            // Names are compared in lower case, so any casing of the file name
                            // matches. A match stops the scan and its name is appended to the
                            // folder path.
                            FileName = file.Name.ToLower();
                            if (FileName == "itc81db_0h_main.int")
                            {
                                IsFilePass = true;
                                UpdateFilePath = UpdateFilePath + "itc81db_0h_main.int";
                                break;
                            }
                        }

                        //용도 : 디렉토리에 파일이 존재하지 않으면 메시지를 보여 준다.
                        if (info.Length == 0 || IsFilePass == false)
                        {
                            // An empty folder and a folder without the .int file show the same
                            // message, the one ProgramUpdateCheck shows for an empty UpdateFiles
                            // folder.
                            DialogFormMessage Message = new DialogFormMessage(7, ParentForm.ParentForm.SystemConfig1.Language);
                            Message.ShowDialog();
                            return;
                        }

                        long Len = 0;
                        String Item = "";
                        FileStream fs = new FileStream(UpdateFilePath, FileMode.Open, FileAccess.Read);
                        byte[] Fs;

                        byte[] vDataBits = new byte[8];
                        BinaryReader br = new BinaryReader(fs);

                        Len = br.BaseStream.Length;

                        // The long length is converted to int through its string form, so a file
                        // over Int32.MaxValue bytes makes int.Parse throw OverflowException.
                        int count = int.Parse(Len.ToString());

                        Fs = br.ReadBytes(count);
                        // Eight bytes at offsets 20 through 27 are decoded as UTF-8 text. A file
                        // shorter than 28 bytes throws IndexOutOfRangeException here.
                        vDataBits[0] = Fs[20];
                        vDataBits[1] = Fs[21];
                        vDataBits[2] = Fs[22];
                        vDataBits[3] = Fs[23];
                        vDataBits[4] = Fs[24];
                        vDataBits[5] = Fs[25];
                        vDataBits[6] = Fs[26];
                        vDataBits[7] = Fs[27];
                        Item = Encoding.UTF8.GetString(vDataBits, 0, vDataBits.Length);

                        // The second confirmation receives the stored MainBoardVersion and the
                        // decoded text, and only Yes proceeds to UpdateMainBoard.
                        DialogFormYesNo DYesNo2 = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 3,
                                                                    ParentForm.ParentForm.SystemConfig1.MainBoardVersion, Item);
                        if (DYesNo2.ShowDialog() == DialogResult.Yes)
                        {
                            UpdateMainBoard();
                        }
                    }
                    else
                    {
                        // A missing folder and a missing drive each get their own message, the
                        // same ones ProgramUpdateCheck uses for NotUpdateFolder and NotUsbMomery.
                        DialogFormMessage Message = new DialogFormMessage(9, ParentForm.ParentForm.SystemConfig1.Language);
                        Message.ShowDialog();
                    }
                }
                else
                {
                    DialogFormMessage Message = new DialogFormMessage(5, ParentForm.ParentForm.SystemConfig1.Language);
                    Message.ShowDialog();
                }
            }
        }


        #region  업데이트에 관한 처리 함수
        //프로그램 업데이트
        private void ProgramUpdate()
        {
            FileInfo[] NewFile;
            // The new files are listed before the old ones are moved, so the list holds what was
            // in UpdateFiles when the update began.
            DirectoryInfo Up_NewFile = new DirectoryInfo(UpdateFilePath);
            NewFile = Up_NewFile.GetFiles();

            // Starting from 0, progress reads 20 here, 40 after the move, 70 after the next step
            // and 90 after the copy; Step3 in UpdateLabelStatus then sets it to 100.
            this.progressBarUpdate.Value += 20;

            //파일 이동
            TreatmentRemoveOldFile();
            this.progressBarUpdate.Value += 30;

            // Copying must follow the move, because FileInfo.CopyTo without overwrite throws
            // IOException when the target name already exists in OldFilePath.
            TreatmentCopyNewFile(NewFile);

            //업데이트 정지(업데이트 후 사용 못하게 하기 위해서)
            this.ParentForm.Enabled = false;

            // The parent form was disabled just above, so Step3 leaves the completion and restart
            // message on screen with no control on the parent form taking input.
            UpdateStep = Step3.Step3;
            UpdateLabelStatus(UpdateStep, ParentForm.ParentForm.SystemConfig1.Language);
        }

        //현재 프로그램 폴더에 있는 파일을 이동하는 함수
        private void TreatmentRemoveOldFile()
        {
            bool IsCheckFlag = false;
            // The program's own folder: CodeBase is a file:// URI off Windows CE, Location a path.
            OldFilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
            // A program folder path starting with \F puts the backup folder on Flash Disk; any
            // other location uses SD Card.
            if (OldFilePath.StartsWith("\\F")) RemoveFolderPath = "Flash Disk/RemoveFile/";
            else RemoveFolderPath = "SD Card/RemoveFile/";

            FileInfo[] OldFile;
            DirectoryInfo Up_OldFile = new DirectoryInfo(OldFilePath);
            DirectoryInfo Up_RemoveFile = new DirectoryInfo(RemoveFolderPath);
            IsCheckFlag = Up_RemoveFile.Exists;

            OldFile = Up_OldFile.GetFiles();
            // The backup folder is created on first use; an existing one is reused and keeps
            // earlier backups.
            if (!IsCheckFlag) Up_RemoveFile.Create();

            // Every file directly in the program's folder is moved out, the running program's own
            // files included, while subfolders stay in place. Each file gets a fourteen-digit
            // yyyyMMddHHmmss prefix, so runs in different seconds produce different names.
            // DateTime.Now is read per file, so one run can span two prefixes.
            foreach (FileInfo file in OldFile)
                file.MoveTo(RemoveFolderPath + DateTime.Now.ToString("yyyyMMddHHmmss") + file.Name.ToString());

            this.progressBarUpdate.Value += 20;
        }

        //파일을 복사하는 함수
        private void TreatmentCopyNewFile(FileInfo[] newFile)
        {
            // Only the top level of UpdateFiles is copied, since the list came from GetFiles,
            // which returns no subfolders.
            foreach (FileInfo file in newFile)
                file.CopyTo(OldFilePath + file.Name.ToString());

            this.progressBarUpdate.Value += 20;
        }

        //메인보드 업데이트
        private void UpdateMainBoard()
        {
            Int64 Len = 0;
            Int32 Data = 0;
            Int32 Count = 0;

            //업데이트 정지(업데이트 후 사용 못하게 하기 위해서)
            this.ParentForm.Enabled = false;
            // The parent form and both buttons are disabled before reading starts, so no second
            // update can begin while the send is pending.
            buttonMainBoard.Enabled = false;
            buttonLCD.Enabled = false;

            FileStream fs = new FileStream(UpdateFilePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);

            Len = br.BaseStream.Length;

            // The whole file is read into UpdateForMain.ByteData. A file over Int32.MaxValue bytes
            // makes int.Parse throw OverflowException, as in CheckErrorMainBoard.
            Count = int.Parse(Len.ToString());
            ParentForm.ParentForm.UpdateForMain.ByteData = br.ReadBytes(Count);
            // Integer division truncates: 25,050 bytes gives 250, and a file under 100 bytes gives
            // 0.
            Data = Count / 100;
            ParentForm.ParentForm.UpdateForMain.SendDataCount = Data;

            UpdateStep = Step3.Step2;
            UpdateLabelStatus(UpdateStep, ParentForm.ParentForm.SystemConfig1.Language);

            // Sending waits for the timer tick, 1000 ms later per the designer's Interval, so the
            // Step2 messages painted just above show first.
            timerForMainBoard.Enabled = true;
        }

        //프로그레스바를 업데이트를 하는 함수
        public void SetProgressBarValue(Int32 value)
        {
            // Adds to the current value rather than replacing it, so callers pass increments on
            // top of whatever the bar already holds.
            this.progressBarUpdate.Value += value;
        }

        //메인보드에 실패했을 경우
        public void UpdateMainBoardFail(LanguageID language)
        {
            // Disables the parent form and shows a failure message, leaving the progress bar and
            // label colour as they were. Languages other than the five listed leave the labels
            // unchanged.
            this.ParentForm.Enabled = false;
            switch (language)
            {
                case LanguageID.Korean:
                    this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                    this.labelMessage1.Text = "업데이트가 실패하였습니다.";
                    this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                    this.labelMessage2.Text = "메인보드를 체크해 주시기 바랍니다.";
                    break;
                case LanguageID.English:
                    this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                    this.labelMessage1.Text = "Update Fail!";
                    this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                    this.labelMessage2.Text = "Please Check your MainBoard";
                    break;
                case LanguageID.Chinese:
                    this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                    this.labelMessage1.Text = "更新失败！";
                    this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                    this.labelMessage2.Text = "请检查您的主板";
                    break;
                case LanguageID.German:
                    this.labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                    this.labelMessage1.Text = "Update fehlgeschlagen!";
                    this.labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                    this.labelMessage2.Text = "Bitte überprüfen Sie Ihr MainBoard";
                    break;
                case LanguageID.Russian:
                    this.labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                    this.labelMessage1.Text = "Ошибка обновления!";
                    this.labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                    this.labelMessage2.Text = "Пожалуйста, проверьте свою главную доску";
                    break;
            }
        }

        /// <summary>
        /// Reuses Step3, which paints the completion messages with the second line in red and fills
        /// the bar to 100.
        /// </summary>
        public void UpdateMainBoardFinish()
        {
            UpdateStep = Step3.Step3;
            UpdateLabelStatus(UpdateStep, ParentForm.ParentForm.SystemConfig1.Language);
        }
        #endregion

        #region 언어별 설정
        //화면에 보여줄 메시지 설정
        private void UpdateLabelStatus(Step3 step, LanguageID language)
        {
            // Korean, English and Chinese use 17-point text, while German and Russian use
            // 12-point. Any other language, Czech included, keeps the previous text.
            switch (step)
            {
                case Step3.Step1:
                    switch (language)
                    {
                        case LanguageID.Korean:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "USB를 본체에 삽입 하십시오";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "업데이트 할 항목을 선택해 주십시오";
                            break;
                        case LanguageID.English:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "Please insert usb into the device";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "Please select an item to update";
                            break;
                        case LanguageID.Chinese:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "请将usb插入设备中。";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "请选择一个项目来更新";
                            break;
                        case LanguageID.German:
                            this.labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage1.Text = "USB nicht vom Gerät trennen";
                            this.labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage2.Text = "Drücken Sie nach dem USB-Anschluss die untere Taste";
                            break;
                        case LanguageID.Russian:
                            this.labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage1.Text = "Пожалуйста, вставьте USB в устройство";
                            this.labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage2.Text = "Нажмите нижнюю кнопку после вставки";
                            break;
                    }
                    break;
                case Step3.Step2:
                    switch (language)
                    {
                        case LanguageID.Korean:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "업데이트 중...";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "USB를 본체에서 분리하지 마십시오";
                            break;
                        case LanguageID.English:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "Updating...";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "Do not remove the USB from the device";
                            break;
                        case LanguageID.Chinese:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "更新中...";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "请勿断开USB";
                            break;
                        case LanguageID.German:
                            this.labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage1.Text = "Aktualisierung….";
                            this.labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage2.Text = "USB nicht vom Gerät trennen";
                            break;
                        case LanguageID.Russian:
                            this.labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage1.Text = "Обновление...";
                            this.labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage2.Text = "Не отключайте USB";
                            break;
                    }
                    break;
                case Step3.Step3:
                     switch (language)
                    {
                        case LanguageID.Korean:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "프로그램 업데이트 완료";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "전원을 끄고 다시 켜주세요";
                            break;
                        case LanguageID.English:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "Program update complete";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "Reset the system";
                            break;
                        case LanguageID.Chinese:
                            this.labelMessage1.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage1.Text = "系统更新完成";
                            this.labelMessage2.Font = new Font("새굴림", 17, FontStyle.Regular);
                            this.labelMessage2.Text = "关掉电源，然后在打开电源";
                            break;
                        case LanguageID.German:
                            this.labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage1.Text = "Programmaktualisierung abgeschlossen";
                            this.labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage2.Text = "Mit dem Hauptschalter aus- und einschalten";
                            break;
                        case LanguageID.Russian:
                            this.labelMessage1.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage1.Text = "Обновление программы завершено";
                            this.labelMessage2.Font = new Font("새굴림", 12, FontStyle.Regular);
                            this.labelMessage2.Text = "Выключите питание и затем включите питание";
                            break;
                    }
                    // Only Step3 changes the colour and the bar: the second line turns red, and
                    // the bar is set to 100 regardless of the increments added before.
                    this.labelMessage2.ForeColor = Color.Red;
                    this.progressBarUpdate.Value = 100;
                    break;
            }
            // Repaints at once because the update work that follows runs on the UI thread and
            // would otherwise hold off painting until it returns.
            this.Refresh();
        }
        #endregion

        private void ProgramUpdateCheck(DialogResult result)
        {
            // Only a Yes answer runs the check. On Success the buttons are locked and Step2 is
            // shown before ProgramUpdate starts the file work; each failure result maps to its own
            // message.
            UpdateCheck update = UpdateCheck.Fail;
            if (result == DialogResult.Yes)
            {
                update = CheckError();
                if (update == UpdateCheck.Success)
                {
                    buttonMainBoard.Enabled = false;
                    buttonLCD.Enabled = false;
                    UpdateStep = Step3.Step2;
                    UpdateLabelStatus(UpdateStep, ParentForm.ParentForm.SystemConfig1.Language);
                    ProgramUpdate();
                }
                else
                {
                    if (update == UpdateCheck.NotUsbMomery) // 용도 : USB 메모리가 없으면 메시지를 보여준다.
                    {
                        DialogFormMessage Message = new DialogFormMessage(5, ParentForm.ParentForm.SystemConfig1.Language);
                        Message.ShowDialog();
                    }
                    else if (update == UpdateCheck.NotUpdateFolder) // 용도 : USB 메모리 안에 업데이트 폴더가 없으면 메시지를 보여준다.
                    {
                        DialogFormMessage Message = new DialogFormMessage(9, ParentForm.ParentForm.SystemConfig1.Language);
                        Message.ShowDialog();
                    }
                    else if (update == UpdateCheck.NotFile) // 용도 : 업데이트 폴더 안에 파일이 존재하지 않으면 메시지를 보여준다.
                    {
                        DialogFormMessage Message = new DialogFormMessage(7, ParentForm.ParentForm.SystemConfig1.Language);
                        Message.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Called when this screen is shown: records EquipUpdate as the current display, switches
        /// the main form to menu mode, redraws the title, then resets the messages to Step1.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ((ITC81DB_0H.Forms.FormMenu)this.ParentForm).ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.EquipUpdate;
            ((ITC81DB_0H.Forms.FormMenu)this.ParentForm).ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ((ITC81DB_0H.Forms.FormMenu)this.ParentForm).DisplayTitleRoot(((ITC81DB_0H.Forms.FormMenu)this.ParentForm).ParentForm.CurrentSystemStatus);

            DefaultSetting();
        }

        #region Component Event

        private void buttonMainBoard_Click(object sender, EventArgs e)
        {
            // Close and Refresh repaint the area under the dialog before the checks run, since
            // they may open further dialogs. The answer is passed on unchanged.
            DialogFormYesNo DYesNo = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 3);
            DialogResult result = DYesNo.ShowDialog();
            DYesNo.Close();
            this.Refresh();
            CheckErrorMainBoard(result);
        }

        private void ButtonLCD_Click(object sender, EventArgs e)
        {
            // Follows the same confirmation flow as the MainBoard button, but leads to the program
            // file update.
            DialogFormYesNo DYesNo = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 3);
            DialogResult result = DYesNo.ShowDialog();
            DYesNo.Close();
            this.Refresh();
            ProgramUpdateCheck(result);
        }

        private void timerForMainBoard_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before sending, so each UpdateMainBoard call fires the tick
            // only once. The main form then sends the bytes loaded into UpdateForMain.ByteData.
            timerForMainBoard.Enabled = false;
            ParentForm.ParentForm.SendUpdateForMain(ParentForm.ParentForm.UpdateForMain.ByteData);
        }

        #endregion

    }
}
