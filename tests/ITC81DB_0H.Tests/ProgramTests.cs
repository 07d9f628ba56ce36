/*
 * Boots the whole program without a board and checks it end to end. The first test uses
 * ProgramHost and, on the UI thread, walks every bottom tab of each menu group and returns to the
 * main display, checking which child form is visible and what CurrentDisplay reports. The second
 * test starts the assembly's entry point on its own STA thread and makes a click handler throw. It
 * then checks that the program ends and leaves a crash report naming the failing calls. OpenForm
 * lets both tests reach the program's forms from the test thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using Xunit;

namespace ITC81DB_0H.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartsOnTheMainDisplayAndTheMenuReachesEveryScreenAndBack()
        {
            using (var host = new ProgramHost())
            {
                // Everything below touches controls, so it runs in one Invoke on the UI thread
                // that owns them.
                host.Ui(() =>
                {
                    FormMain main = host.Form;
                    Assert.NotNull(main.ChildFormMainDisplay.MainDisplayWeightSmall);
                    Assert.NotNull(main.ChildFormMainDisplay.MainDisplayStart);
                    // After boot, the main display is the visible child form and the menu is
                    // hidden.
                    Assert.True(main.ChildFormMainDisplay.Visible);
                    Assert.False(main.ChildFormMenu.Visible);

                    FormMenu menu = main.ChildFormMenu;
                    main.smartForm.Show((int)ChildFormStore.ChildFormMenu);
                    // Every enum value is shown once, so any tab whose screen throws while it is
                    // displayed fails the test through the Invoke.
                    foreach (DataStore.MenuBottomBasic m in Enum.GetValues(typeof(DataStore.MenuBottomBasic))) menu.DisplayBottomBasic(m);
                    foreach (DataStore.MenuBottomConfiguration m in Enum.GetValues(typeof(DataStore.MenuBottomConfiguration))) menu.DisplayBottomConfiguration(m);
                    foreach (DataStore.MenuBottomSystem m in Enum.GetValues(typeof(DataStore.MenuBottomSystem))) menu.DisplayBottomSystem(m);
                    foreach (DataStore.MenuBottomEquipment m in Enum.GetValues(typeof(DataStore.MenuBottomEquipment))) menu.DisplayBottomEquipment(m);
                    foreach (DataStore.MenuBottomInformation m in Enum.GetValues(typeof(DataStore.MenuBottomInformation))) menu.DisplayBottomInformation(m);
                    menu.DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.Help);
                    // The button is private, so it is read by reflection, and its protected
                    // OnClick raises Click as a press would. That press moves the menu from Help
                    // to the counting output screen.
                    var countingOutput = (Control)typeof(ITC81DB_0H.Controls.ControlCenterConfiHelp).GetField("buttonCountingOutput", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu.CenterConfiHelp);
                    Assert.True(countingOutput.Visible);
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(countingOutput, new object[] { EventArgs.Empty });
                    Assert.Equal(DataStore.DisplayStore.ConfiCountingOutput, main.CurrentSystemStatus.CurrentDisplay);
                    menu.DisplayBottomBasic(DataStore.MenuBottomBasic.Product);
                    Assert.Equal(DataStore.DisplayStore.BasicProduct, main.CurrentSystemStatus.CurrentDisplay);
                    Assert.True(menu.Visible);

                    // The main display is refreshed before it is shown again, and after the switch
                    // CurrentDisplay reports MainDisplay.
                    main.ChildFormMainDisplay.DisplayRefresh(main.CurrentSystemStatus);
                    main.smartForm.Show((int)ChildFormStore.ChildFormMainDisplay);
                    Assert.True(main.ChildFormMainDisplay.Visible);
                    Assert.Equal(DataStore.DisplayStore.MainDisplay, main.CurrentSystemStatus.CurrentDisplay);
                });
            }
        }

        [Fact]
        public void AScreenHandlersExceptionEndsTheProgramStartedByMainInItsCrashReport()
        {
            // The program is started through its entry point rather than ProgramHost so that
            // Main's own handler is active. The new folder makes the report found later the only
            // .txt file.
            string folder = Path.Combine(Path.GetTempPath(), "itc81db_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            // Invoke runs Main on this thread and returns only when the program ends, which is
            // what the wait loop further down checks through IsAlive.
            var program = new Thread(() => typeof(FormMain).Assembly.EntryPoint.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();
            try
            {
                // Mono's Form notes when Shown was raised: the program has booted and shown itself.
                FieldInfo shown = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);
                FormMain main = null;
                // Polls every 100 ms for up to 600 tries, about 60 seconds, until the main form
                // exists and has raised Shown. If neither happens, the Invoke below fails.
                for (int i = 0; i < 600 && (main == null || !(bool)shown.GetValue(main)); i++)
                {
                    Thread.Sleep(100);
                    main = main ?? OpenForm<FormMain>(f => true);
                }
                // The capture's folder is gone, so saving the picture fails in the click handler. The
                // click is posted to the button as mouse messages, which the message loop dispatches.
                main.Invoke(new Action(() =>
                {
                    // Opens the System Information 3 tab so that its capture button exists and has
                    // a handle to post messages to.
                    main.smartForm.Show((int)ChildFormStore.ChildFormMenu);
                    main.ChildFormMenu.DisplayBottomInformation(DataStore.MenuBottomInformation.SystemInformation3);
                    var info3 = main.ChildFormMenu.CenterInforSystem3;
                    IntPtr capture = ((Control)info3.GetType().GetField("buttonCapture", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(info3)).Handle;
                    // The folder and its contents are deleted. The report is later looked for
                    // under "SD Card/DataBackup" in the test's folder.
                    Directory.Delete(main.PathDataBackupFolder, true);
                    Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
                    Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
                    MethodInfo post = xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
                    // 0x201 and 0x202 are the Windows left-button-down and left-button-up
                    // messages. wParam 1 marks the left button as held, and lParam packs the point
                    // (10, 10) with y in the high word and x in the low word.
                    foreach (int message in new[] { 0x201, 0x202 })
                        post.Invoke(null, new object[] { capture, Enum.ToObject(msg, message), (IntPtr)1, (IntPtr)((10 << 16) | 10) });
                }));

                // Main writes the report, then shows it in a message box before it returns.
                for (int i = 0; i < 300 && program.IsAlive; i++)
                {
                    // Each pass closes any modal box that has a handle, such as the one showing
                    // the report, through BeginInvoke on its own thread so that Main can return.
                    // 300 passes of 100 ms allow about 30 seconds.
                    Thread.Sleep(100);
                    Form box = OpenForm<Form>(f => f.Modal && f.IsHandleCreated);
                    if (box != null) box.BeginInvoke(new Action(box.Close));
                }
                Assert.False(program.IsAlive, "the program did not end");
                // Single fails unless exactly one .txt report was written to that folder.
                string report = File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "SD Card", "DataBackup"), "*.txt").Single());
                // The report carries the stack trace, so it names both the failing Image.Save call
                // and the handler that made it.
                Assert.Contains("System.Drawing.Image.Save", report);
                Assert.Contains("buttonCapture_Click", report);
            }
            finally
            {
                // Main's handler is the process's own; later tests run the program without it.
                typeof(Application).GetField("ThreadException", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            }
        }

        /// <summary>An open form of the program's UI thread, read from this thread.</summary>
        private static T OpenForm<T>(Func<T, bool> match) where T : Form
        {
            // Callers poll in a loop, so a null here just means they look again on the next pass.
            try { return Application.OpenForms.OfType<T>().FirstOrDefault(match); }
            catch (Exception) { return null; } // the UI thread changed the list while it was read
        }
    }
}
