using System;
using System.Linq;
using System.Reflection;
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
                host.Ui(() =>
                {
                    FormMain main = host.Form;
                    Assert.NotNull(main.ChildFormMainDisplay.MainDisplayWeightSmall);
                    Assert.NotNull(main.ChildFormMainDisplay.MainDisplayStart);
                    Assert.True(main.ChildFormMainDisplay.Visible);
                    Assert.False(main.ChildFormMenu.Visible);

                    FormMenu menu = main.ChildFormMenu;
                    main.smartForm.Show((int)ChildFormStore.ChildFormMenu);
                    foreach (DataStore.MenuBottomBasic m in Enum.GetValues(typeof(DataStore.MenuBottomBasic))) menu.DisplayBottomBasic(m);
                    foreach (DataStore.MenuBottomConfiguration m in Enum.GetValues(typeof(DataStore.MenuBottomConfiguration))) menu.DisplayBottomConfiguration(m);
                    foreach (DataStore.MenuBottomSystem m in Enum.GetValues(typeof(DataStore.MenuBottomSystem))) menu.DisplayBottomSystem(m);
                    foreach (DataStore.MenuBottomEquipment m in Enum.GetValues(typeof(DataStore.MenuBottomEquipment))) menu.DisplayBottomEquipment(m);
                    foreach (DataStore.MenuBottomInformation m in Enum.GetValues(typeof(DataStore.MenuBottomInformation))) menu.DisplayBottomInformation(m);
                    menu.DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.Help);
                    var countingOutput = (Control)typeof(ITC81DB_0H.Controls.ControlCenterConfiHelp).GetField("buttonCountingOutput", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu.CenterConfiHelp);
                    Assert.True(countingOutput.Visible);
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(countingOutput, new object[] { EventArgs.Empty });
                    Assert.Equal(DataStore.DisplayStore.ConfiCountingOutput, main.CurrentSystemStatus.CurrentDisplay);
                    menu.DisplayBottomBasic(DataStore.MenuBottomBasic.Product);
                    Assert.Equal(DataStore.DisplayStore.BasicProduct, main.CurrentSystemStatus.CurrentDisplay);
                    Assert.True(menu.Visible);

                    main.ChildFormMainDisplay.DisplayRefresh(main.CurrentSystemStatus);
                    main.smartForm.Show((int)ChildFormStore.ChildFormMainDisplay);
                    Assert.True(main.ChildFormMainDisplay.Visible);
                    Assert.Equal(DataStore.DisplayStore.MainDisplay, main.CurrentSystemStatus.CurrentDisplay);
                });
            }
        }
    }
}
