/*
 * Each test runs inside WithBoard, so the program has finished booting against the board script
 * and is showing the menu. A test opens one screen on the UI thread, runs its private handlers
 * through Click and reads its controls through Field. Dialog answers are queued with Answer before
 * the click that opens the dialogs. The test sends status, weight or frame lines to the board and
 * waits with WaitGot for the frames the program writes back. Results are then checked on the
 * screen, in the program's settings objects and by loading its files again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using ITC81DB_0H.Controls;
using ITC81DB_0H.DialogForms;
using ITC81DB_0H.Forms;
using Xunit;

using static ITC81DB_0H.Tests.Screens;

namespace ITC81DB_0H.Tests
{
    /// <summary>
    /// The System and Configuration screens that work with the main board: each test
    /// opens the screen from the menu with the board stand-in on COM2, drives the screen's own
    /// handlers and checks the screen, the files and what the board received.
    /// </summary>
    public class ScreenTestsA
    {
        [Fact]
        public void CalibrationFollowsTheBoardsWeightStatusThroughTheSpanSteps()
        {
            WithBoard((host, board) =>
            {
                // The tab is opened and its control returned in one UI call, so every later click
                // targets the instance the menu shows. The board must log the screen's opening
                // frame before any step starts.
                var cal = host.Ui(() => { Menu(host).DisplayBottomSystem(DataStore.MenuBottomSystem.Calibration); return Menu(host).CenterSystemCalibration; });
                board.WaitGot("Csc000");
                host.Ui(() => Click(cal, "buttonZero_Click"));
                board.WaitGot("Cbz00A");
                host.Ui(() => Click(cal, "buttonStart_Click"));
                board.WaitGot("Ccs00A");
                // The steps follow the board's reported status, not the clicks: after status 05
                // the screen enables Balance and disables Start.
                board.Send("status 05 0");
                host.WaitFor(() => Field<Control>(cal, "buttonBalance").Enabled && !Field<Control>(cal, "buttonStart").Enabled);
                host.Ui(() => Click(cal, "buttonBalance_Click"));
                board.WaitGot("Ccb00A");
                board.Send("status 04 0");
                host.WaitFor(() => Field<Control>(cal, "pictureBoxStep3").Visible);
                // With status 06, the weight 1500 shows as 15.00 using the two decimal places the
                // configuration starts with. Start is enabled again, and the program sends the
                // boot-time parameter read a second time.
                board.Send("status 06 1500");
                host.WaitFor(() => Field<Control>(cal, "labelWeight").Text == "15.00" && Field<Control>(cal, "buttonStart").Enabled);
                board.WaitGot("Pr000000003901", 2);
                // Cancel ends the calibration with a frame of its own.
                host.Ui(() => Click(cal, "buttonCancel_Click"));
                board.WaitGot("Ccx00A");
            });
        }

        [Fact]
        public void CalibrationDecimalPlacesInRandomModeChangeOnlyOnYesAndAreSavedSentAndProductsReloaded()
        {
            WithBoard((host, board) =>
            {
                var cal = host.Ui(() => { Menu(host).DisplayBottomSystem(DataStore.MenuBottomSystem.Calibration); return Menu(host).CenterSystemCalibration; });
                // The answers are queued before the clicks: the first Yes/No dialog gets No and
                // the second gets Yes.
                var seen = Answer(host, "No", "Yes");
                Action pickOneDecimal = () =>
                {
                    Field<SmartX.SmartRadioButton>(cal, "radioButtonDecimalPlaces1").Checked = true;
                    Click(cal, "radioButtonDecimalPlaces_Click");
                };
                host.Ui(() =>
                {
                    // Group 1 is put in random mode, and the first product's name is changed only
                    // in memory, so that a later reload of the products can be seen.
                    host.Form.SystemConfig2.IsGroup1UsingRandomMode = true;
                    host.Form.CollectionProductItem[0].Name = "unsaved";
                    pickOneDecimal();
                    Assert.Equal(2, host.Form.SystemConfig1.DecimalPlaces);
                });
                // Even after No, the board receives a write. It differs from the one after Yes
                // only in its last digit, 2 against 1, matching the places kept each time.
                board.WaitGot("Pw0000000430040002");
                // The same pick runs again; this time the dialog gets Yes.
                host.Ui(pickOneDecimal);
                Assert.Equal(new[] { "DialogFormYesNo:No", "DialogFormYesNo:Yes" }, seen);
                board.WaitGot("Pw0000000430040001");
                host.Ui(() =>
                {
                    // After Yes, the products were reloaded from their files, so the name set only
                    // in memory is gone.
                    Assert.NotEqual("unsaved", host.Form.CollectionProductItem[0].Name);
                    // Memory is set back to 2 before the file is read, so the 1 can only come from
                    // what was saved.
                    host.Form.SystemConfig1.DecimalPlaces = 2;
                    host.Form.LoadSystemConfigurationFile1();
                    Assert.Equal(1, host.Form.SystemConfig1.DecimalPlaces);
                });
            });
        }

        [Fact]
        public void IOTestOutputButtonsSendTheirCommandAndTheInputsReadShowAsLamps()
        {
            WithBoard((host, board) =>
            {
                var io = host.Ui(() => { Menu(host).DisplayBottomSystem(DataStore.MenuBottomSystem.IOTest); return Menu(host).CenterSystemIOTest; });
                board.WaitGot("Cst000");
                // ButtonDown puts the button in its pressed state before the handler reads it, as
                // a real press would.
                host.Ui(() => { var b = Field<SmartX.SmartButton>(io, "buttonOutput12"); b.ButtonDown(); Click(io, "buttonOutput_Click", b); });
                board.WaitGot("Pt0000000477200001");
                // After this status frame, input 3 turns lime while input 2 stays unlit, so the
                // lamps follow the frame rather than all lighting together.
                board.Send("frame ST0000000810100000");
                host.WaitFor(() => Field<Control>(io, "labelInput3").BackColor == System.Drawing.Color.Lime && Field<Control>(io, "labelInput2").BackColor != System.Drawing.Color.Lime);
            });
        }

        [Fact]
        public void SorterSettingIsSavedAndSentAndTheProductChosenComesBackFromTheBoard()
        {
            WithBoard((host, board) =>
            {
                var sorter = host.Ui(() => { Menu(host).DisplayBottomSystem(DataStore.MenuBottomSystem.SorterSetting); return Menu(host).CenterSystemSorterSetting; });
                board.WaitGot("Csr000");
                // The keypad receives 250 as sorter A's delay time.
                Answer(host, "250");
                host.Ui(() => Click(sorter, "labelSorterADelayTime_Click"));
                host.Ui(() =>
                {
                    Assert.Equal("250", Field<Control>(sorter, "labelSorterADelayTime").Text);
                    // Choosing entry 1 for sorter A sets sorter B to entry 2, so the two combo
                    // boxes are linked.
                    Field<ComboBox>(sorter, "comboBoxSorterA").SelectedIndex = 1;
                    Assert.Equal(2, Field<ComboBox>(sorter, "comboBoxSorterB").SelectedIndex);
                    Click(sorter, "buttonSave_Click");
                    Field<SmartX.SmartRadioButton>(sorter, "radioButtonDoubleEntrySorterA").Checked = true;
                    Click(sorter, "radioButtonDoubleEntry_Click");
                });
                // The first write carries the 250 delay, and the second follows the double-entry
                // choice.
                board.WaitGot("Pw00000024420700010250");
                board.WaitGot("Pw0000000491030001");
                host.Ui(() =>
                {
                    var judgment = new JudgmentSetItem();
                    // The judgment file is indexed from 0, so the current product number less one
                    // reads the current product's entry.
                    host.Form.LoadJudgmentSetFile(ref judgment, host.Form.SystemConfig1.ProductNumber - 1);
                    Assert.Equal(250, judgment.Sorter1DelayTime);
                    Assert.Equal(2, judgment.Sorter2Mode);
                    var parameter = new SystemParameter1();
                    host.Form.LoadSystemParameter1File(ref parameter);
                    // The parameter keeps the double-entry flag as four-digit text.
                    Assert.Equal("0001", parameter.SorterDoubleEntry);
                });
                // Product 0 is refused with a message, so a second click is needed to enter 3.
                // Only two dialogs are answered before the assert because the 3 stays queued.
                var seen = Answer(host, "0", "OK", "3");
                host.Ui(() => Click(sorter, "labelProductNo_Click"));
                Assert.Equal(new[] { "DialogFormNumKeyPad:0", "DialogFormMessage:OK" }, seen);
                host.Ui(() => Click(sorter, "labelProductNo_Click"));
                // The label and the current product number change only after the board replies, so
                // the test waits instead of asserting at once.
                host.WaitFor(() => Field<Control>(sorter, "labelProductNo").Text == "3" && host.Form.SystemConfig1.ProductNumber == 3);
            });
        }

        [Fact]
        public void MainDisplaySideMenuSavesAndSendsSorterTimesBypassAndLatches()
        {
            WithBoard((host, board) =>
            {
                FormMainDisplay display = host.Form.ChildFormMainDisplay;
                ControlMainDisplayMenu side = display.MainDisplayMenu;
                host.Ui(() =>
                {
                    // Sorter edits are for engineers and up; nothing in the program logs a user in.
                    host.Form.CurrentSystemStatus.CurrentUser.Group = DataStore.UserGroup.Level2Engineer;
                    // The refresh applies the raised user group, after which the side menu's
                    // sorter group is enabled.
                    display.DisplayRefresh(host.Form.CurrentSystemStatus);
                    host.Form.smartForm.Show((int)ChildFormStore.ChildFormMainDisplay);
                    // Passing the Start Menu button as sender makes the shared screen handler open
                    // the side menu. Opening it triggers the read frame the board waits for next.
                    Click(display, "buttonScreen_Click", Field<Control>(display, "buttonStartMenu"));
                    Assert.True(Field<Control>(side, "groupBoxSorter").Enabled);
                });
                board.WaitGot("Pr000000004901");
                Answer(host, "75");
                host.Ui(() => Click(side, "labelSorterBRunTime_Click"));
                // The 75 typed for sorter B's run time is written to the board and to the current
                // product's judgment entry.
                board.WaitGot("Pw0000000442060075");
                host.Ui(() =>
                {
                    Assert.Equal("75", Field<Control>(side, "labelSorterBRunTime").Text);
                    var judgment = new JudgmentSetItem();
                    host.Form.LoadJudgmentSetFile(ref judgment, host.Form.SystemConfig1.ProductNumber - 1);
                    Assert.Equal(75, judgment.Sorter2RunTime);
                    // Bypass direction, bypass run and dry contact 2 are pressed in turn, and the
                    // frames checked afterwards come from these clicks.
                    Field<SmartX.SmartButton>(side, "buttonBypassDirection").ButtonDown();
                    Click(side, "buttonBypassDirection_Click");
                    Click(side, "buttonBypassRun_Click");
                    Click(side, "buttonDryContact_Click", Field<Control>(side, "buttonDry2"));
                });
                board.WaitGot("Cjc000");
                board.WaitGot("Cbd00B");
            });
        }

        [Fact]
        public void ExternalOutputModesAndTimesAreSavedAndSentAndZeroIsRefused()
        {
            WithBoard((host, board) =>
            {
                var output = host.Ui(() => { Menu(host).DisplayBottomSystem(DataStore.MenuBottomSystem.ExternalOutput); return Menu(host).CenterSystemExternalOutput; });
                // Setting the index alone saves mode 10 and sends it; no further click is needed.
                host.Ui(() => Field<ComboBox>(output, "comboBoxSorter2Mode").SelectedIndex = 10);
                board.WaitGot("Pw0000000493040010");
                // The new mode also enables dry contact 2 on the main display's side menu.
                Assert.True(host.Ui(() => Field<Control>(host.Form.ChildFormMainDisplay.MainDisplayMenu, "buttonDry2").Enabled));
                // A delay of 0 is refused with a message box, so the first click uses two answers
                // and the second click enters 120.
                var seen = Answer(host, "0", "OK", "120");
                host.Ui(() => Click(output, "labelSorter6DelayTime_Click"));
                // Two dialogs have been answered, the keypad and the message, and the 120 stays
                // queued for the next click.
                Assert.Equal(2, seen.Count);
                host.Ui(() => Click(output, "labelSorter6DelayTime_Click"));
                board.WaitGot("Pw0000000493170120");
                host.Ui(() =>
                {
                    Assert.Equal("120", output.labelSorter6DelayTime.Text);
                    var parameter = new SystemParameter3();
                    host.Form.LoadSystemParameter3File(ref parameter);
                    // Both values are kept as text in the third parameter file.
                    Assert.Equal("10", parameter.ExternalOut2Mode);
                    Assert.Equal("120", parameter.ExternalOut6DelayTime);
                });
            });
        }

        [Fact]
        public void FeedbackPanelCountsAndLimitsAreSavedAndSentAndALimitBelowTheTargetIsRefused()
        {
            WithBoard((host, board) =>
            {
                FormMainDisplay display = host.Form.ChildFormMainDisplay;
                ControlMainDisplayFeedback feedback = display.MainDisplayFeedback;
                host.Ui(() =>
                {
                    // OPT1 fitted and in use (Equipment › Engineer, Configuration › Option board).
                    host.Form.CurrentSystemParameter1.OptionBoard = "1";
                    host.Form.CurrentSystemParameter2.OPT1SamplingCount = "3";
                    host.Form.CurrentSystemParameter2.OPT1IsWeightSetting = "1";
                    display.DisplayRefresh(host.Form.CurrentSystemStatus);
                    host.Form.smartForm.Show((int)ChildFormStore.ChildFormMainDisplay);
                    // Passing the Feedback button as sender makes the shared handler open the
                    // feedback panel.
                    Click(display, "buttonScreen_Click", Field<Control>(display, "buttonFeedback"));
                });
                // The answers are taken in order: a sample count of 7, then an upper limit of
                // 1.00, which is below the target and refused with a message, then 25.00.
                var seen = Answer(host, "7", "1.00", "OK", "25.00");
                host.Ui(() => Click(feedback, "labelSampleCount_Click"));
                board.WaitGot("Pw0000000492010007");
                host.Ui(() => Click(feedback, "labelUpperLimit_Click"));
                Assert.Equal("DialogFormMessage:OK", seen[2]);
                host.Ui(() => Click(feedback, "labelUpperLimit_Click"));
                board.WaitGot("Pw0000000792050002500");
                // After this frame from the board, the panel shows a sample count of 0003 and a
                // feedback of +1.50.
                board.Send("frame SB000A001600030001+0000150");
                host.WaitFor(() => Field<Control>(feedback, "labelCurrentSampleCount").Text == "0003" && Field<Control>(feedback, "labelCurrentFeedback").Text == "+1.50");
                host.Ui(() =>
                {
                    // The deviation shown is the stored limit less the target: 25.00 shows +5.00,
                    // which puts the target at 20.00.
                    Assert.Equal("+5.00", Field<Control>(feedback, "labelUpperLimitDev").Text);
                    var parameter = new SystemParameter2();
                    host.Form.LoadSystemParameter2File(ref parameter);
                    Assert.Equal("7", parameter.OPT1SamplingCount);
                    // Limits are stored as digits without the point, so 25.00 is stored as "2500".
                    Assert.Equal("2500", parameter.OPT1OverRange);
                });
                // A deviation typed in stays shown when the panel is refreshed.
                Answer(host, "3.00");
                // A typed deviation of 3.00 becomes an upper limit of 20.00 + 3.00 = 23.00, which
                // is written as 2300.
                host.Ui(() => Click(feedback, "labelUpperLimitDev_Click"));
                board.WaitGot("Pw0000000792050002300");
                host.Ui(() =>
                {
                    // The panel is refreshed from the current status and must still show the
                    // deviation that was typed in.
                    feedback.DisplayRefresh(host.Form.CurrentSystemStatus);
                    Assert.Equal("+3.00", Field<Control>(feedback, "labelUpperLimitDev").Text);
                });
            });
        }

        [Fact]
        public void CountingOutputStopsTheLineWithAnAlarmAtItsCountAndIsClearedFromTheMainDisplay()
        {
            WithBoard((host, board) =>
            {
                var counting = host.Ui(() => { Menu(host).DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.CountingOutput); return Menu(host).CenterConfiCountingOutput; });
                Answer(host, "2");
                host.Ui(() =>
                {
                    // Counting output 1 gets 2 from the keypad, mode entry 1 and conveyor stop.
                    // Memory is then zeroed and the file loaded again, so the checks read what was
                    // saved.
                    Click(counting, "labelAlarm1Number_Click");
                    Field<ComboBox>(counting, "comboBoxCountingOutput1Mode").SelectedIndex = 1;
                    Field<SmartX.SmartCheckBox>(counting, "checkBoxCountingOutput1ConveyorStop").Checked = true;
                    Click(counting, "checkBoxAlarm1ConveyorStop_Click");
                    host.Form.SystemConfig2.CountingOutput1Number = 0;
                    host.Form.LoadSystemConfigurationFile2();
                    Assert.Equal(2, host.Form.SystemConfig2.CountingOutput1Number);
                    Assert.Equal(1, host.Form.SystemConfig2.CountingOutput1Mode);
                    Assert.True(host.Form.SystemConfig2.IsCountingOutput1ConveyorStop);
                });
                var small = host.Form.ChildFormMainDisplay.MainDisplayWeightSmall;
                // The board starts the line and reports a weight, after which the small weight
                // screen's counter reads 1.
                board.Send("start");
                board.Send("weight 02 000 2000");
                host.WaitFor(() => Field<Control>(small, "labelCountingOutput1").Text == "1");
                // Clicking the alarm label clears the count back to 0.
                host.Ui(() => Click(small, "labelAlarm1_Click"));
                Assert.Equal("0", host.Ui(() => Field<Control>(small, "labelCountingOutput1").Text));
                var seen = Answer(host, "OK");
                // Two more weights reach the count of 2. That sends a conveyor-stop frame to the
                // board and opens a message, which the queued OK answers.
                board.Send("weight 02 000 2000");
                board.Send("weight 02 000 2000");
                board.WaitGot("Cbt000");
                host.WaitFor(() => seen.Count == 1);
                Assert.Equal("DialogFormMessage:OK", seen[0]);
            });
        }
    }
}
