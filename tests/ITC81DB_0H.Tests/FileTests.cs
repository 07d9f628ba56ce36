/*
 * Checks how FormMain keeps its state in files. ProgramHost boots the program on a folder; tests
 * change values through FormMain's Save methods or by pressing screen controls. They read the
 * values back through its Load methods, calling private ones through Call, or by booting a second
 * host on the same folder. Filled gives every simple property a distinct value, and Other sets
 * each one to something else before loading. A field the loader skips or swaps therefore shows up
 * in Compare's list, and names passed to Compare are the ones the file does not hold. Answer
 * handles modal dialogs by polling from a UI timer, because open() blocks until the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ITC81DB_0H.DialogForms;
using ITC81DB_0H.Forms;
using Xunit;

namespace ITC81DB_0H.Tests
{
    /// <summary>
    /// The program's files: made on a first start, written by the screens and FormMain's Save
    /// methods, read back by its Load methods (as OnLoad does on a start), and the password pad.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// Instance members of any visibility, for designer fields, private load methods and the
        /// protected OnClick.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The fourteen files a first start must create; the test below also requires that nothing
        /// else is in the folder.
        /// </summary>
        private static readonly string[] Files =
        {
            "SD Card/SystemFile1/system.cfg", "SD Card/SystemFile1/system2.cfg",
            "SD Card/SystemFile1/SystemParameter1.cfg", "SD Card/SystemFile1/SystemParameter2.cfg",
            "SD Card/SystemFile1/SystemParameter3.cfg", "SD Card/SystemFile1/SystemParameter4.cfg",
            "SD Card/SystemFile2/ProductItem.int", "SD Card/SystemFile2/JudgmentSetItem.int",
            "SD Card/SystemFile2/counterItem.int", "SD Card/SystemFile1/UserGroupPassword.int",
            "SD Card/SystemFile1/UserGroup.int", "SD Card/SystemFile1/UserLevel1.int",
            "SD Card/SystemFile1/UserLevel2.int", "SD Card/SystemFile1/UserLevel3.int",
        };

        [Fact]
        public void FirstStartCreatesTheFilesAndWhatTheScreensChangeComesBackAfterARestart()
        {
            string folder;
            using (var host = new ProgramHost())
            {
                // Kept so the second host boots on the same files.
                folder = host.Folder;
                foreach (string file in Files) Assert.True(File.Exists(Path.Combine(folder, file)), file);
                // Counts every file under the folder, so any extra file written on a first start
                // fails the test.
                Assert.Equal(Files.Length, Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Length);

                FormMenu menu = host.Form.ChildFormMenu;
                host.Ui(() =>
                {
                    // Language and the counting-output mode are changed without a save button; the
                    // serial mode is saved through its screen's buttonSave. All three must come
                    // back after the restart.
                    menu.DisplayBottomEquipment(DataStore.MenuBottomEquipment.FunctionSetting);
                    Get<ComboBox>(menu.CenterEquipFunctionSetting, "comboBoxLanguage").SelectedIndex = 1;
                    menu.DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.SerialCOM1);
                    Get<ComboBox>(menu.CenterConfiSerial, "comboBoxSerialMode").SelectedIndex = 2;
                    Click(Get<Control>(menu.CenterConfiSerial, "buttonSave"));
                    menu.DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.CountingOutput);
                    Get<ComboBox>(menu.CenterConfiCountingOutput, "comboBoxCountingOutput1Mode").SelectedIndex = 2;
                    host.Form.smartForm.Show((int)ChildFormStore.ChildFormMainDisplay);
                });
                // The over-range button opens the numeric keypad; 35.50 is typed and confirmed,
                // and the restart must bring it back.
                Answer<DialogFormNumKeyPad>(host, "35.50", () => Click(Get<Control>(host.Form.ChildFormMainDisplay.MainDisplayStart, "buttonOverRange")));
            }
            using (var host = new ProgramHost(folder))
            {
                FormMenu menu = host.Form.ChildFormMenu;
                host.Ui(() =>
                {
                    // As coming back from the menu does (at start the board's product reply does it).
                    host.Form.ChildFormMainDisplay.DisplayRefresh(host.Form.CurrentSystemStatus);
                    Assert.Equal("35.50", Get<Control>(host.Form.ChildFormMainDisplay.MainDisplayStart, "buttonOverRange").Text);
                    menu.DisplayBottomEquipment(DataStore.MenuBottomEquipment.FunctionSetting);
                    Assert.Equal("Language", Get<Control>(menu.CenterEquipFunctionSetting, "labelTitleLanguage").Text);
                    Assert.Equal(1, Get<ComboBox>(menu.CenterEquipFunctionSetting, "comboBoxLanguage").SelectedIndex);
                    menu.DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.SerialCOM1);
                    Assert.Equal(2, Get<ComboBox>(menu.CenterConfiSerial, "comboBoxSerialMode").SelectedIndex);
                    menu.DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.CountingOutput);
                    Assert.Equal(2, Get<ComboBox>(menu.CenterConfiCountingOutput, "comboBoxCountingOutput1Mode").SelectedIndex);
                });
            }
        }

        [Fact]
        public void SettingsAndParametersRoundTripThroughTheirFiles()
        {
            using (var host = new ProgramHost())
            {
                FormMain main = host.Form;
                var mismatches = new List<string>();
                host.Ui(() =>
                {
                    var config1 = Filled<SystemConfigurationItem1>(0);
                    main.SaveSystemConfigurationFile1(config1);
                    // Loading over Other's values makes any field that
                    // LoadSystemConfigurationFile1 does not read keep a differing value, so it is
                    // reported.
                    main.SystemConfig1 = Other(config1);
                    main.LoadSystemConfigurationFile1();
                    mismatches.AddRange(Compare(config1, main.SystemConfig1, "MainBoardVersion"));

                    var config2 = Filled<SystemConfigurationItem2>(0);
                    main.SaveSystemConfigurationFile2(config2);
                    main.SystemConfig2 = Other(config2);
                    main.LoadSystemConfigurationFile2();
                    // Not in system2.cfg: the Modbus, barcode and local-port settings.
                    mismatches.AddRange(Compare(config2, main.SystemConfig2, "ModbusRTU", "Barcode", "EthernetLocalPort"));

                    // The parameter loads fill a ref argument; l1 starts as Other(p1), so every
                    // field the file does not restore shows as a mismatch.
                    var p1 = Filled<SystemParameter1>(0); var l1 = Other(p1);
                    main.SaveSystemParameter1File(p1); main.LoadSystemParameter1File(ref l1);
                    mismatches.AddRange(Compare(p1, l1, "Dummy"));
                    var p2 = Filled<SystemParameter2>(0); var l2 = Other(p2);
                    main.SaveSystemParameter2File(p2); main.LoadSystemParameter2File(ref l2);
                    mismatches.AddRange(Compare(p2, l2, "Dummy"));
                    var p3 = Filled<SystemParameter3>(0); var l3 = Other(p3);
                    main.SaveSystemParameter3File(p3); main.LoadSystemParameter3File(ref l3);
                    mismatches.AddRange(Compare(p3, l3, "Dummy"));
                    var p4 = Filled<SystemParameter4>(0); var l4 = Other(p4);
                    main.SaveSystemParameter4File(p4); main.LoadSystemParameter4File(ref l4);
                    // Besides the Dummy fields, names beginning with MainAutoZero are left out of
                    // SystemParameter4's comparison.
                    mismatches.AddRange(Compare(p4, l4, "Dummy", "MainAutoZero"));
                });
                Assert.True(mismatches.Count == 0, string.Join("\n", mismatches));
            }
        }

        [Fact]
        public void ProductsJudgmentSetsAndCountersRoundTripThroughTheirFiles()
        {
            using (var host = new ProgramHost())
            {
                FormMain main = host.Form;
                var mismatches = new List<string>();
                host.Ui(() =>
                {
                    var product = Filled<ProductItem>(0);
                    main.SaveProductFile(product, 7);
                    // A thousand entries that all differ from the saved one; the load fills the
                    // collection, and only index 7, where the save went, is compared.
                    var products = Others(product);
                    Call(main, "LoadProductFile", products);
                    mismatches.AddRange(Compare(product, products[7]));

                    var judgment = Filled<JudgmentSetItem>(0);
                    main.SaveJudgmentSetFile(judgment, 7);
                    var judgments = Others(judgment);
                    Call(main, "LoadJudgmentSetFile", judgments);
                    mismatches.AddRange(Compare(judgment, judgments[7]));

                    var counter = Filled<WeightData>(0);
                    // Set to 50 to 59; this array is not a simple property, so Compare skips it
                    // and it is checked on its own below.
                    for (int i = 0; i < 10; i++) counter.CollectionNormalDistributionCount[i] = 50 + i;
                    main.SaveCounterFile(counter, 7);
                    var counters = Others(counter);
                    Call(main, "LoadCounterFile", counters);
                    string[] counted = { "OverCount", "PassCount", "UnderCount", "ExNGCount", "OverSumWeight", "PassSumWeight", "UnderSumWeight", "StartTime", "StopTime" };
                    // Here Compare's skip list is every property except the nine in counted, so
                    // only those nine are compared for the counter file.
                    mismatches.AddRange(Compare(counter, counters[7], Values(typeof(WeightData)).Select(p => p.Name).Except(counted).ToArray()));
                    Assert.Equal(counter.CollectionNormalDistributionCount, counters[7].CollectionNormalDistributionCount);
                });
                Assert.True(mismatches.Count == 0, string.Join("\n", mismatches));
            }
        }

        [Fact]
        public void UsersUserGroupsAndPasswordsRoundTripThroughTheirFiles()
        {
            using (var host = new ProgramHost())
            {
                FormMain main = host.Form;
                var mismatches = new List<string>();
                host.Ui(() =>
                {
                    var users = new User();
                    for (int i = 0; i < User.UsersPerLevel; i++)
                    {
                        // Each level uses its own ID and password prefix and its own group, so
                        // users swapped between levels or slots show.
                        users.Level1Users[i] = new UserItem { ID = "a" + i, Password = "1" + i, Group = DataStore.UserGroup.Level2Engineer };
                        users.Level2Users[i] = new UserItem { ID = "b" + i, Password = "2" + i, Group = DataStore.UserGroup.Level3Manager };
                        users.Level3Users[i] = new UserItem { ID = "c" + i, Password = "3" + i, Group = DataStore.UserGroup.Level4Developer };
                    }
                    main.SaveUserLevel1File(users.Level1Users);
                    main.SaveUserLevel2File(users.Level2Users);
                    main.SaveUserLevel3File(users.Level3Users);
                    var loaded = new User();
                    main.LoadUserLevel1File(loaded.Level1Users);
                    main.LoadUserLevel2File(loaded.Level2Users);
                    main.LoadUserLevel3File(loaded.Level3Users);
                    for (int i = 0; i < User.UsersPerLevel; i++)
                    {
                        mismatches.AddRange(Compare(users.Level1Users[i], loaded.Level1Users[i]));
                        mismatches.AddRange(Compare(users.Level2Users[i], loaded.Level2Users[i]));
                        mismatches.AddRange(Compare(users.Level3Users[i], loaded.Level3Users[i]));
                    }

                    // Seeds 0, 1 and 2 start n at 10, 40 and 70 and shift the flag pattern, so the
                    // three levels hold different values.
                    var rights = new UserGroupRights { Level1 = Filled<UserGroupItem>(0), Level2 = Filled<UserGroupItem>(1), Level3 = Filled<UserGroupItem>(2) };
                    main.SaveUserGroupFile(rights);
                    var loadedRights = new UserGroupRights { Level1 = Other(rights.Level1), Level2 = Other(rights.Level2), Level3 = Other(rights.Level3) };
                    Call(main, "LoadUserGroupFile", loadedRights);
                    mismatches.AddRange(Compare(rights.Level1, loadedRights.Level1));
                    mismatches.AddRange(Compare(rights.Level2, loadedRights.Level2));
                    mismatches.AddRange(Compare(rights.Level3, loadedRights.Level3));

                    var passwords = new UserPasswordType { Level1Password = "4711", Level2Password = "4712", Level3Password = "4713" };
                    main.SaveUserGroupPasswordFile(passwords);
                    // Cleared first so the load has to refill it; Group is left out of the
                    // comparison.
                    main.CurrentSystemStatus.CurrentUserPasswordType = new UserPasswordType();
                    Call(main, "LoadUserGroupPasswordFile");
                    mismatches.AddRange(Compare(passwords, main.CurrentSystemStatus.CurrentUserPasswordType, "Group"));
                });
                Assert.True(mismatches.Count == 0, string.Join("\n", mismatches));
            }
        }

        [Fact]
        public void ThePasswordPadRefusesAWrongPasswordAndAcceptsTheLevelPassword()
        {
            using (var host = new ProgramHost())
            {
                FormMenu menu = host.Form.ChildFormMenu;
                host.Ui(() =>
                {
                    host.Form.smartForm.Show((int)ChildFormStore.ChildFormMenu);
                    menu.DisplayBottomEquipment(DataStore.MenuBottomEquipment.FunctionSetting);
                });
                // Tapping the level-2 password label opens the numeric keypad; the typed 4321
                // becomes the level-2 password, as checked next.
                Answer<DialogFormNumKeyPad>(host, "4321", () => Click(Get<Control>(menu.CenterEquipFunctionSetting, "labelUser2Password")));
                Assert.Equal("4321", host.Form.CurrentSystemStatus.CurrentUserPasswordType.Level2Password);
                host.Ui(() => menu.DisplayBottomInformation(DataStore.MenuBottomInformation.SystemInformation));

                bool refused = false;
                // The wrong password 2222 is typed first. The callback then finds the pad still
                // open with a message, and types the level-2 password set above.
                Answer<DialogFormPasswordKeyPad>(host, "2222", () => Click(Get<Control>(menu.CenterInforSystem, "labelSerialNo")), pad =>
                {
                    refused = pad.Visible && Get<Control>(pad, "labelMessage").Text != "";
                    Type(pad, "4321");
                });
                Assert.True(refused);
                host.Ui(() =>
                {
                    // The serial-number box appears only after the pad accepts, and the current
                    // user group becomes the level of the password typed.
                    Assert.True(Get<Control>(menu.CenterInforSystem, "textBoxSerialNo").Visible);
                    Assert.Equal(DataStore.UserGroup.Level2Engineer, host.Form.CurrentSystemStatus.CurrentUserPasswordType.Group);
                });
            }
        }

        [Fact]
        public void WithLoginOnTheMenuOpensAfterALevelPasswordAndTheScreensFollowThatLevel()
        {
            string folder;
            using (var host = new ProgramHost())
            {
                folder = host.Folder;
                FormMainDisplay display = host.Form.ChildFormMainDisplay;
                // With login off, the over-range button is enabled, and the menu opens as
                // Level4Developer.
                Assert.True(host.Ui(() => Get<Control>(display.MainDisplayStart, "buttonOverRange").Enabled));
                host.Ui(() => Click(Get<Control>(display, "buttonMenu")));
                Assert.Equal(DataStore.UserGroup.Level4Developer, host.Form.CurrentSystemStatus.CurrentUser.Group);
                host.Ui(() =>
                {
                    // Saved to system.cfg so that the next boot starts with login on.
                    host.Form.SystemConfig1.IsLogin = true;
                    host.Form.SaveSystemConfigurationFile1(host.Form.SystemConfig1);
                });
            }

            // Booted with login on, the main display follows the logged-out user.
            using (var host = new ProgramHost(folder))
            {
                FormMainDisplay display = host.Form.ChildFormMainDisplay;
                // The next boot has login on and no user logged in, so the over-range button
                // starts disabled.
                Assert.False(host.Ui(() => Get<Control>(display.MainDisplayStart, "buttonOverRange").Enabled));
                // With login on, the menu button asks for a password; 1111 logs in as
                // Level1Operator, as checked below.
                Answer<DialogFormPasswordKeyPad>(host, "1111", () => Click(Get<Control>(display, "buttonMenu")));
                host.Ui(() =>
                {
                    Assert.True(host.Form.ChildFormMenu.Visible);
                    Assert.Equal(DataStore.UserGroup.Level1Operator, host.Form.CurrentSystemStatus.CurrentUser.Group);
                    // The run screen is refreshed for the logged-in user before its button is
                    // checked again.
                    display.MainDisplayStart.DisplayRefresh(host.Form.CurrentSystemStatus);
                    Assert.True(Get<Control>(display.MainDisplayStart, "buttonOverRange").Enabled);
                });
            }
        }

        [Fact]
        public void TheDataBackupScreenListsTheBackupFileTheProgramWrote()
        {
            using (var host = new ProgramHost())
            {
                FormMenu menu = host.Form.ChildFormMenu;
                var list = host.Ui(() =>
                {
                    // Writes one backup file for the current weight data before the backup screen
                    // is opened and lists the folder.
                    Call(host.Form, "DataBackup0", host.Form.CurrentWeightData);
                    menu.DisplayBottomBasic(DataStore.MenuBottomBasic.DataBackup);
                    return Get<ListBox>(menu.CenterBasicDataBackup, "listBoxDataList").Items.Cast<string>().ToList();
                });
                // Exactly one file may exist in DataBackup; the list box must show just its name.
                string file = Assert.Single(Directory.GetFiles(Path.Combine(host.Folder, "SD Card", "DataBackup")));
                Assert.Equal(new[] { Path.GetFileName(file) }, list);
            }
        }

        // ---- helpers ----

        private static T Get<T>(object owner, string field) where T : class
        {
            // Reads a field, not a property, which is how designer controls are held; a wrong name
            // throws NullReferenceException.
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void Call(object target, string method, params object[] args)
        {
            // Chosen by name and parameter count; Single throws when no method matches or
            // overloads tie on that count.
            MethodInfo m = target.GetType().GetMethods(Any).Single(x => x.Name == method && x.GetParameters().Length == args.Length);
            m.Invoke(target, args);
        }

        /// <summary>Types the text on a keypad dialog's keys and presses its OK.</summary>
        private static void Type(Form pad, string text)
        {
            // '.' maps to buttonDot and each digit to buttonDigit0 to buttonDigit9; the search is
            // not recursive, and any other character throws.
            foreach (char c in text) Click(pad.Controls.Find(c == '.' ? "buttonDot" : "buttonDigit" + c, false)[0]);
            Click(pad.Controls.Find("buttonOK", false)[0]);
        }

        /// <summary>
        /// Runs open (which shows a dialog of type TDialog modally) on the UI thread; when the
        /// dialog shows, types text and OK, then runs then (if given) while it is still open.
        /// </summary>
        private static void Answer<TDialog>(ProgramHost host, string text, Action open, Action<TDialog> then = null) where TDialog : Form
        {
            host.Ui(() =>
            {
                // A Windows Forms timer made on the UI thread ticks inside the message loop that
                // the modal dialog runs, so it can answer the dialog while open() is still
                // blocked.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Only a visible dialog counts, so a hidden instance of the same type left in
                    // OpenForms is ignored.
                    TDialog dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    // Stopped before typing, so the text is typed exactly once even if the dialog
                    // stays open.
                    timer.Stop();
                    Type(dialog, text);
                    // Runs only after OK, so the callback sees the dialog only if OK left it open,
                    // as a refused password does.
                    then?.Invoke(dialog);
                };
                timer.Start();
                open();
                // open() returns once the dialog has closed, or at once if no dialog was shown; in
                // both cases the timer is disposed there.
                timer.Dispose();
            });
        }

        private static IEnumerable<PropertyInfo> Values(Type type)
        {
            // Public read-write properties of primitive, enum, string or DateTime type;
            // collections and nested objects are left out of filling and comparison.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetSetMethod() != null &&
                (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(DateTime)));
        }

        /// <summary>
        /// A T whose values differ from each other (numbers and strings count up from the seed,
        /// flags follow a pattern that shifts with the seed), so swapped fields show.
        /// </summary>
        private static T Filled<T>(int seed) where T : new()
        {
            T item = new T();
            // Seed 0 starts at 10 and seed 1 at 40; n rises by one per property, so no two values
            // in one item are equal.
            int n = 10 + 30 * seed;
            foreach (PropertyInfo p in Values(typeof(T)))
            {
                Type t = p.PropertyType;
                object[] names = t.IsEnum ? Enum.GetValues(t).Cast<object>().ToArray() : null;
                // For a flag, (n + seed) % 3 decides the value: with seed 0, n = 10, 11 and 12
                // give true, true and false. An enum takes member n modulo the member count, a
                // date is a fixed base plus n seconds, and a number is n in the property's type.
                p.SetValue(item, t == typeof(bool) ? (n + seed) % 3 != 0 : t.IsEnum ? names[n % names.Length]
                    : t == typeof(DateTime) ? new DateTime(2020, 1, 2).AddSeconds(n) : t == typeof(string) ? n.ToString() : Convert.ChangeType(n, t));
                n++;
            }
            return item;
        }

        /// <summary>A T whose every value differs from item's: what a load that misses a field leaves.</summary>
        private static T Other<T>(T item) where T : new()
        {
            T other = new T();
            foreach (PropertyInfo p in Values(typeof(T)))
            {
                object v = p.GetValue(item);
                Type t = p.PropertyType;
                // A flag is negated, a string gets "1" appended, a date moves one day later, a
                // number goes up by one, and an enum takes its first other member. An enum with a
                // single member makes First throw.
                p.SetValue(other, v is bool b ? !b : v is string s ? s + "1" : v is DateTime d ? d.AddDays(1)
                    : t.IsEnum ? Enum.GetValues(t).Cast<object>().First(x => !x.Equals(v)) : Convert.ChangeType(Convert.ToInt64(v) + 1, t));
            }
            return other;
        }

        private static Collection<T> Others<T>(T item) where T : new()
        {
            // Each element is a separate Other(item), so the loader can write into any index.
            return new Collection<T>(Enumerable.Range(0, 1000).Select(i => Other(item)).ToList());
        }

        /// <summary>The values that differ; names starting with one of notInFile are skipped.</summary>
        private static IEnumerable<string> Compare(object saved, object loaded, params string[] notInFile)
        {
            // Skipping uses StartsWith, so "Dummy" skips every name that begins with it. Values
            // are compared with object.Equals on the boxed values.
            return Values(saved.GetType()).Where(p => !notInFile.Any(p.Name.StartsWith) && !Equals(p.GetValue(saved), p.GetValue(loaded)))
                .Select(p => saved.GetType().Name + "." + p.Name + ": saved " + p.GetValue(saved) + ", loaded " + p.GetValue(loaded));
        }
    }
}
