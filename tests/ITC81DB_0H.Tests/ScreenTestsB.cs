/*
 * Tests the Information, Equipment and data backup screens against the main board handed in by
 * WithBoard on COM2, plus one capture test that needs no board. Each test opens a screen through
 * the menu's DisplayBottom calls, runs the screen's handlers on the UI thread through host.Ui, and
 * waits with board.WaitGot or host.WaitFor for the frames and replies. Results are checked in
 * three places: the labels, the files on disk, and what the board received. Dialogs are answered
 * ahead of time with Answer, whose list records each dialog type and answer in the order they were
 * used.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ITC81DB_0H.DialogForms;
using ITC81DB_0H.Forms;
using Xunit;

using static ITC81DB_0H.Tests.Screens;

namespace ITC81DB_0H.Tests
{
    /// <summary>
    /// The Information, Equipment and data backup screens that work with the main board:
    /// each test opens the screen from the menu with the board stand-in on COM2, drives the
    /// screen's own handlers and checks the screen, the files and what the board received.
    /// </summary>
    public class ScreenTestsB
    {
        [Fact]
        public void SystemInformationShowsTheBoardVersionAndEditsTheSerialNumberBehindThePassword()
        {
            WithBoard((host, board) =>
            {
                // Showing the screen makes it request the version from the board, and the label
                // fills only when the reply arrives, so the test waits for it.
                var info = host.Ui(() => { Menu(host).DisplayBottomInformation(DataStore.MenuBottomInformation.SystemInformation); return Menu(host).CenterInforSystem; });
                board.WaitGot("Pr000000001501");
                host.WaitFor(() => info.labelControlVer.Text == "12.3.4");

                // The first click on the serial number uses both keypad answers in order, and only
                // then does the serial text box appear.
                var seen = Answer(host, "0000", "3333");
                host.Ui(() => Click(info, "labelSerialNo_Click"));
                Assert.Equal(new[] { "DialogFormPasswordKeyPad:0000", "DialogFormPasswordKeyPad:3333" }, seen);
                host.Ui(() =>
                {
                    var box = Field<TextBox>(info, "textBoxSerialNo");
                    Assert.True(box.Visible);
                    // The trailing space shows that Enter saves the trimmed value "21A0007".
                    box.Text = "21A0007 ";
                    Click(info, "textBoxSerialNo_KeyPress", e: new KeyPressEventArgs('\r'));
                    // The in-memory serial number is cleared before the reload, so the asserts can
                    // only pass if the value was written to the configuration file.
                    host.Form.SystemConfig1.SerialNumber = "";
                    host.Form.LoadSystemConfigurationFile1();
                    Assert.Equal("21A0007", host.Form.SystemConfig1.SerialNumber);
                    Assert.Equal("21A0007", info.labelSerialNo.Text);
                });
            });
        }

        [Fact]
        public void SystemInformation2And3ShowTheBoardsValuesAndMarkThoseThatDifferInRed()
        {
            WithBoard((host, board) =>
            {
                var info2 = host.Ui(() => { Menu(host).DisplayBottomInformation(DataStore.MenuBottomInformation.SystemInformation2); return Menu(host).CenterInforSystem2; });
                // Filter is raised by one before loading. The board's reply then differs from the
                // local value, and the label shows the board's value, Filter - 1, in red.
                host.Ui(() => { host.Form.CurrentJudgmentSetItem.Filter += 1; Click(info2, "buttonLoad_Click"); });
                board.WaitGot("Pr000000009031");
                // Labels read "-" until the reply is applied, so this waits for the last of them.
                host.WaitFor(() => Field<Control>(info2, "labelExternalOutput10Operation").Text != "-");
                host.Ui(() =>
                {
                    Assert.Equal((host.Form.CurrentJudgmentSetItem.Filter - 1).ToString(), Field<Control>(info2, "labelFilter").Text);
                    Assert.Equal(Color.Red, Field<Control>(info2, "labelFilter").ForeColor);
                    // These fields match the board, so they stay white.
                    Assert.Equal(Color.White, Field<Control>(info2, "labelJudgmentNumeber").ForeColor);
                    Assert.Equal(Color.White, Field<Control>(info2, "labelExternalOutput1Mode").ForeColor);
                });

                var info3 = Menu(host).CenterInforSystem3;
                // Setting IsGroup2UsingRandomMode to true makes the local value differ from the
                // board's, so label997Using shows the board's "OFF" in red.
                host.Ui(() => { Click(info2, "buttonNext_Click"); host.Form.SystemConfig2.IsGroup2UsingRandomMode = true; Click(info3, "buttonLoad_Click"); });
                board.WaitGot("Pr000000009515");
                host.WaitFor(() => Field<Control>(info3, "labelPhotoB").Text != "-");
                host.Ui(() =>
                {
                    Assert.Equal("OFF", Field<Control>(info3, "label997Using").Text);
                    Assert.Equal(Color.Red, Field<Control>(info3, "label997Using").ForeColor);
                    Assert.Equal(Color.White, Field<Control>(info3, "label998Using").ForeColor);
                    Assert.Equal(Color.White, Field<Control>(info3, "label996Tare").ForeColor);
                    Assert.Equal(Color.White, Field<Control>(info3, "labelPIN8").ForeColor);
                });
            });
        }

        [Fact]
        public void CaptureOnSystemInformation3WritesAPictureOfTheScreenInTheBackupFolder()
        {
            // No board is attached here, because capturing only reads the screen and writes a
            // file.
            using (var host = new ProgramHost())
            {
                host.Ui(() =>
                {
                    host.Form.smartForm.Show((int)ChildFormStore.ChildFormMenu);
                    Menu(host).DisplayBottomInformation(DataStore.MenuBottomInformation.SystemInformation3);
                    Click(Menu(host).CenterInforSystem3, "buttonCapture_Click");
                });
                // The file name uses the current serial number and the suffix "_SystemInfo2.jpg",
                // even though the capture comes from screen 3.
                string file = Path.Combine(host.Folder, "SD Card", "DataBackup", host.Form.SystemConfig1.SerialNumber + "_SystemInfo2.jpg");
                using (var picture = Image.FromFile(file))
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Size, picture.Size);
            }
        }

        [Fact]
        public void InitializeMainBoardAndLcdAsksFirstRestoresTheFlashFilesAndFinishesOnTheBoardsReply()
        {
            WithBoard((host, board) =>
            {
                FormMain main = host.Form;
                var init = host.Ui(() => { Menu(host).DisplayBottomEquipment(DataStore.MenuBottomEquipment.Initialize); return Menu(host).CenterEquipInitialize; });
                // A marked file is placed in the flash disk folder, so a copy into the SD card
                // folder can be told apart from the file already there.
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(main.PathFlashDiskSystemFile2Folder).FullName, "ProductItem.int"), "flash");
                var seen = Answer(host, "No", "Yes");
                // The first confirmation is answered "No", and the SD card file must stay
                // untouched.
                host.Ui(() => Click(init, "buttonMainBoardLcd_Click"));
                Assert.NotEqual("flash", File.ReadAllText(main.PathSDCardSystemFile2Folder + "ProductItem.int"));
                // The second answer is "Yes". This restores the flash files before the initialize
                // frame goes to the board.
                host.Ui(() => Click(init, "buttonMainBoardLcd_Click"));
                Assert.Equal("flash", File.ReadAllText(main.PathSDCardSystemFile2Folder + "ProductItem.int"));
                board.WaitGot("Cbi00");
                // Once the board replies, the menu is disabled, and the message label and full
                // progress bar show that initialization finished.
                host.WaitFor(() => !Menu(host).Enabled);
                Assert.Equal(new[] { "DialogFormYesNo:No", "DialogFormYesNo:Yes" }, seen);
                host.Ui(() =>
                {
                    Assert.Equal("초기화 완료", Field<Control>(init, "labelMessage1").Text);
                    Assert.Equal(100, Field<SmartX.SmartProgressBar>(init, "progressBarInitialize").Value);
                });
            });
        }

        [Fact]
        public void UpdateStreamsTheMainBoardFileFromTheUsbDiskInChunksUntilTheBoardReportsTheEnd()
        {
            WithBoard((host, board) =>
            {
                var update = host.Ui(() => { Menu(host).DisplayBottomEquipment(DataStore.MenuBottomEquipment.Update); return Menu(host).CenterEquipUpdate; });
                // The first click uses "Yes" then "OK" and leaves the menu enabled, because the
                // update folder does not exist yet. The second click uses the two remaining "Yes"
                // answers.
                var seen = Answer(host, "Yes", "OK", "Yes", "Yes");
                host.Ui(() => Click(update, "buttonMainBoard_Click"));
                Assert.True(host.Ui(() => Menu(host).Enabled));

                // 250 bytes: two full chunks and a last one of 50, with ETX bytes in the data. The
                // screen finds the file by listing the USB disk's UpdateFilesMain folder.
                byte[] data = Enumerable.Range(0, 250).Select(i => (byte)(i % 7 == 3 ? 3 : 0x41 + i % 20)).ToArray();
                Directory.CreateDirectory("하드 디스크/UpdateFilesMain");
                File.WriteAllBytes("하드 디스크/UpdateFilesMain/itc81db_0h_main.int", data);
                host.Ui(() => Click(update, "buttonMainBoard_Click"));
                // Each chunk carries the file's bytes as the board logs them (ETX as \x03).
                Func<int, int, string> bytes = (from, count) => string.Concat(data.Skip(from).Take(count).Select(b => b == 3 ? "\\x03" : ((char)b).ToString()));
                // The four digits after the fixed prefix count up per chunk (0000, 0001, 0002),
                // and each frame goes out only after the previous one is acknowledged.
                board.WaitGot("Pw000001041651" + "0000" + bytes(0, 100));
                board.WaitGot("Pw000001041651" + "0001" + bytes(100, 100));
                board.WaitGot("Pw000000541651" + "0002" + bytes(200, 50));
                // The last 50-byte chunk ends the transfer, and the screen then reports completion
                // with a full progress bar.
                host.WaitFor(() => Field<Control>(update, "labelMessage1").Text == "프로그램 업데이트 완료");
                Assert.Equal(100, host.Ui(() => Field<SmartX.SmartProgressBar>(update, "progressBarUpdate").Value));
                Assert.Equal(new[] { "DialogFormYesNo:Yes", "DialogFormMessage:OK", "DialogFormYesNo:Yes", "DialogFormYesNo:Yes" }, seen);
            });
        }

        [Fact]
        public void UpdateFailsWhenTheBoardAcknowledgesAnotherChunk()
        {
            WithBoard((host, board) =>
            {
                var update = host.Ui(() => { Menu(host).DisplayBottomEquipment(DataStore.MenuBottomEquipment.Update); return Menu(host).CenterEquipUpdate; });
                // No transfer is running, so an acknowledgement for chunk 0005 does not match what
                // the screen expects, and the screen shows the failure message.
                board.Send("frame PW000000081651" + "0005" + "0001");
                host.WaitFor(() => Field<Control>(update, "labelMessage1").Text == "업데이트가 실패하였습니다.");
            });
        }

        [Fact]
        public void EngineerSendsEquipmentTypeAndOptionBoardAndSavesTheCommunicationOption()
        {
            WithBoard((host, board) =>
            {
                var engineer = host.Ui(() => { Menu(host).DisplayBottomEquipment(DataStore.MenuBottomEquipment.Engineer); return Menu(host).CenterEquipEngineer; });
                // Index 1 is sent as the value 0006 and saved as "6".
                host.Ui(() => Field<ComboBox>(engineer, "comboBoxEquipmentType").SelectedIndex = 1);
                board.WaitGot("Pw00000004" + "9117" + "0006");
                host.Ui(() => Field<ComboBox>(engineer, "comboBoxOptionBoard").SelectedIndex = 2);
                // Option board index 2 is saved as "0002".
                board.WaitGot("Pw00000080" + "9018");
                host.Ui(() =>
                {
                    // The button is pressed down first because the click handler reads the
                    // button's state to decide whether the option is on.
                    Field<SmartX.SmartButton>(engineer, "buttonCommunicationOption").ButtonDown();
                    Click(engineer, "buttonCommunicationOption_Click");
                    var saved = new SystemParameter1();
                    host.Form.LoadSystemParameter1File(ref saved);
                    Assert.Equal("6", saved.EquipmentType);
                    Assert.Equal("0002", saved.OptionBoard);
                    Assert.Equal(1, saved.PI7);
                    // The flag is cleared in memory and then reloaded, so it can only come back
                    // true from the saved configuration file.
                    host.Form.SystemConfig2.IsCommunicationOption = false;
                    host.Form.LoadSystemConfigurationFile2();
                    Assert.True(host.Form.SystemConfig2.IsCommunicationOption);
                });
            });
        }

        [Fact]
        public void FunctionSettingRefusesAChatteringOutOfRangeAndSendsAndSavesAValidOne()
        {
            WithBoard((host, board) =>
            {
                var function = host.Ui(() => { Menu(host).DisplayBottomEquipment(DataStore.MenuBottomEquipment.FunctionSetting); return Menu(host).CenterEquipFunctionSetting; });
                // 501 is out of range. It is refused with a message and the label keeps 100. The
                // second click enters 250, which is accepted.
                var seen = Answer(host, "501", "OK", "250");
                host.Ui(() => Click(function, "labelChattering_Click"));
                Assert.Equal("100", host.Ui(() => Field<Control>(function, "labelChattering").Text));
                host.Ui(() => Click(function, "labelChattering_Click"));
                Assert.Equal(new[] { "DialogFormNumKeyPad:501", "DialogFormMessage:OK", "DialogFormNumKeyPad:250" }, seen);
                // A valid value is sent as four digits, so 250 becomes 0250, and is then saved to
                // the parameter file.
                board.WaitGot("Pw00000004" + "9104" + "0250");
                host.Ui(() =>
                {
                    Assert.Equal("250", Field<Control>(function, "labelChattering").Text);
                    var saved = new SystemParameter1();
                    host.Form.LoadSystemParameter1File(ref saved);
                    Assert.Equal("250", saved.Chattering);
                });
            });
        }

        [Fact]
        public void CommunicationAndCheckLogsAreWrittenWhileOnAndDataBackupMovesTheBackupFolderToTheUsbDisk()
        {
            WithBoard((host, board) =>
            {
                FormMain main = host.Form;
                var engineer = host.Ui(() => { Menu(host).DisplayBottomEquipment(DataStore.MenuBottomEquipment.Engineer); return Menu(host).CenterEquipEngineer; });
                var logButton = Field<SmartX.SmartButton>(engineer, "buttonCommunicationLog");
                // The log button is down while the Information screen asks for the version, so the
                // request and its reply are logged.
                host.Ui(() => { logButton.ButtonDown(); Click(engineer, "buttonCommunicationLog_Click"); Menu(host).DisplayBottomInformation(DataStore.MenuBottomInformation.SystemInformation); });
                host.WaitFor(() => Menu(host).CenterInforSystem.labelControlVer.Text == "12.3.4");
                // The button is up for the second request, so the board sees two requests but the
                // communication log holds only the first.
                host.Ui(() => { logButton.ButtonUp(); Click(engineer, "buttonCommunicationLog_Click"); Menu(host).DisplayBottomInformation(DataStore.MenuBottomInformation.SystemInformation); });
                board.WaitGot("Pr000000001501", 2);
                string log = File.ReadAllText(main.PathDataBackupFolder + "Communicationlog.txt");
                Assert.Single(Regex.Matches(log, @"Send \(.*\): Pr000000001501"));
                Assert.Contains("): PR0000000415011234", log);
                // The check log holds the board's reply but never the request that was sent.
                string checkLog = File.ReadAllText(Directory.GetFiles(main.PathDataBackupFolder, "*_Checklog.txt").Single());
                Assert.Single(Regex.Matches(checkLog, @"Receive \(.*\): PR0000000415011234"));
                Assert.DoesNotContain("Pr000000001501", checkLog);

                // A data file as the weighing backup writes them, in the backup folder's listing.
                string dataFile = "20250101_01.csv";
                File.WriteAllText(Path.Combine(main.PathDataBackupFolder, dataFile), "1,150.0");
                var backup = host.Ui(() => { Menu(host).DisplayBottomBasic(DataStore.MenuBottomBasic.DataBackup); return Menu(host).CenterBasicDataBackup; });
                var list = Field<ListBox>(backup, "listBoxDataList");
                Assert.True(host.Ui(() => list.Items.Contains(dataFile)));
                var seen = Answer(host, "OK", "OK");
                // The first backup is tried before the USB disk folder exists. It uses one "OK"
                // answer and leaves the data file where it was.
                host.Ui(() => Click(backup, "buttonBackup_Click"));
                Assert.True(File.Exists(Path.Combine(main.PathDataBackupFolder, dataFile)));
                Directory.CreateDirectory("하드 디스크");
                // With the folder present, the second backup moves the file. The copy appears on
                // the USB disk, the original is gone from the backup folder, and the file count
                // drops to 0.
                host.Ui(() => Click(backup, "buttonBackup_Click"));
                Assert.Equal(2, seen.Count);
                Assert.Equal("1,150.0", File.ReadAllText(Path.Combine("하드 디스크", dataFile)));
                Assert.False(File.Exists(Path.Combine(main.PathDataBackupFolder, dataFile)));
                Assert.Equal("0", host.Ui(() => Field<Control>(backup, "labelFileCount").Text));
            });
        }
    }
}
