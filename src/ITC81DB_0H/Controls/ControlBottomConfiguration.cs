/*
 * Bottom bar of configuration menu buttons that tells its owning FormMenu which configuration page
 * to show. The designer part lays out eight latch-mode SmartButtons in a row and wires every Click
 * to buttonMenu_Click. That handler maps the sender to a DataStore.MenuBottomConfiguration value,
 * stores it in CurrentMenu and passes it to FormMenu.DisplayBottomConfiguration.
 * UpdateDisplayMenuButton redraws the row so only the chosen menu's button is down. DisplayRefresh
 * resets the bar to Help and shows or hides the option board button from a system parameter. The
 * constructor runs InitializeComponent before DefaultSetting because the collection is filled with
 * the designer-created button instances.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

using SmartX;

using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    public partial class ControlBottomConfiguration : UserControl
    {
        #region Property Block
        /// <summary>
        /// Backing field for ParentForm; it is assigned once in the constructor through the private
        /// setter and read by DisplayRefresh and the click handler.
        /// </summary>
        private FormMenu m_ParentForm;
        #endregion

        #region Attributi Block
        /// <summary>
        /// Last menu chosen on this bar; it starts at Help in DefaultSetting and is rewritten by
        /// each click and by DisplayRefresh. UpdateDisplayMenuButton does not change it, so callers
        /// that redraw the buttons must keep this value in step themselves.
        /// </summary>
        public DataStore.MenuBottomConfiguration CurrentMenu;

        /// <summary>
        /// Holds seven of the designer's buttons, in the order Help, SerialCOM1, SerialCOM3,
        /// SerialCOM4, Ethernet, Option, OptionBoard; CurrentControlEnable walks exactly these.
        /// </summary>
        private Collection<SmartButton> CollectionButtonMenu;
        #endregion

        #region Constructor Block
        /// <summary>
        /// The parent is used by every click and by DisplayRefresh, so passing null makes those
        /// calls throw NullReferenceException rather than fail here.
        /// </summary>
        public ControlBottomConfiguration(FormMenu parent)
        {
            // Must run first: DefaultSetting adds the button fields to the collection, and before
            // this call they are still null.
            InitializeComponent();

            // Stored before DefaultSetting so the parent reference is in place before any later
            // call can reach it.
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }
        #endregion

        #region Property Block
        /// <summary>
        /// Shares its name with the inherited ContainerControl.ParentForm, so code using this type
        /// gets the FormMenu handed to the constructor, typed as FormMenu, rather than a form found
        /// by walking the control's parents.
        /// </summary>
        public ITC81DB_0H.Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region Method Block
        public void InitializeDesign()
        {

        }
        /// <summary>
        /// Sets the starting menu to Help and builds the button collection; it runs once, from the
        /// constructor, after the designer controls exist.
        /// </summary>
        private void DefaultSetting()
        {
            CurrentMenu = DataStore.MenuBottomConfiguration.Help;

            // A fresh collection is made here, so each instance owns its own list and later calls
            // never see buttons from another bar.
            CollectionButtonMenu = new Collection<SmartButton>();
            CollectionButtonMenu.Clear();
            CollectionButtonMenu.Add(buttonHelp);
            CollectionButtonMenu.Add(buttonSerialCOM1);
            CollectionButtonMenu.Add(buttonSerialCOM3);
            CollectionButtonMenu.Add(buttonSerialCOM4);
            CollectionButtonMenu.Add(buttonEthernet);
            CollectionButtonMenu.Add(buttonOption);
            CollectionButtonMenu.Add(buttonOptionBoard);
        }
        /// <summary>
        /// Applies the same Enabled value to every button in CollectionButtonMenu; for example
        /// enable false greys out all seven listed buttons at once.
        /// </summary>
        public void CurrentControlEnable(Boolean enable)
        {
            foreach (var button in CollectionButtonMenu)
                button.Enabled = enable;
        }
        /// <summary>
        /// Redraws the row so the button for menu is DOWN and every other button is UP. For
        /// example, menu Ethernet calls ButtonDown on buttonEthernet and ButtonUp on the rest. A
        /// value not named in a case leaves every button as it was. It changes neither CurrentMenu
        /// nor the parent's page.
        /// </summary>
        public void UpdateDisplayMenuButton(DataStore.MenuBottomConfiguration menu)
        {
            switch (menu)
            {
                case DataStore.MenuBottomConfiguration.CountingOutput:
                    // Each button is only pushed when its status differs from the target, so a
                    // button already in the wanted state gets no ButtonDown or ButtonUp call.
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                        buttonCountingOutput.ButtonDown();

                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM1.ButtonUp();

                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM3.ButtonUp();

                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM4.ButtonUp();

                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonEthernet.ButtonUp();

                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonHelp.ButtonUp();

                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOption.ButtonUp();

                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOptionBoard.ButtonUp();
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonCountingOutput.ButtonUp();

                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                        buttonSerialCOM1.ButtonDown();

                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM3.ButtonUp();

                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM4.ButtonUp();

                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonEthernet.ButtonUp();

                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonHelp.ButtonUp();

                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOption.ButtonUp();

                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOptionBoard.ButtonUp();
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM3:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonCountingOutput.ButtonUp();

                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM1.ButtonUp();

                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                        buttonSerialCOM3.ButtonDown();

                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM4.ButtonUp();

                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonEthernet.ButtonUp();

                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonHelp.ButtonUp();

                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOption.ButtonUp();

                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOptionBoard.ButtonUp();
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM4:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonCountingOutput.ButtonUp();

                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM1.ButtonUp();

                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM3.ButtonUp();

                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                        buttonSerialCOM4.ButtonDown();

                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonEthernet.ButtonUp();

                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonHelp.ButtonUp();

                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOption.ButtonUp();

                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOptionBoard.ButtonUp();
                    break;
                case DataStore.MenuBottomConfiguration.Ethernet:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonCountingOutput.ButtonUp();

                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM1.ButtonUp();

                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM3.ButtonUp();

                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM4.ButtonUp();

                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                        buttonEthernet.ButtonDown();

                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonHelp.ButtonUp();

                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOption.ButtonUp();

                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOptionBoard.ButtonUp();
                    break;
                case DataStore.MenuBottomConfiguration.Help:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonCountingOutput.ButtonUp();

                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM1.ButtonUp();

                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM3.ButtonUp();

                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM4.ButtonUp();

                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonEthernet.ButtonUp();

                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                        buttonHelp.ButtonDown();

                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOption.ButtonUp();

                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOptionBoard.ButtonUp();
                    break;
                case DataStore.MenuBottomConfiguration.Option:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonCountingOutput.ButtonUp();

                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM1.ButtonUp();

                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM3.ButtonUp();

                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM4.ButtonUp();

                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonEthernet.ButtonUp();

                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonHelp.ButtonUp();

                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                        buttonOption.ButtonDown();

                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOptionBoard.ButtonUp();
                    break;
                case DataStore.MenuBottomConfiguration.OptionBoard:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonCountingOutput.ButtonUp();

                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM1.ButtonUp();

                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM3.ButtonUp();

                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonSerialCOM4.ButtonUp();

                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonEthernet.ButtonUp();

                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonHelp.ButtonUp();

                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.UP)
                        buttonOption.ButtonUp();

                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                        buttonOptionBoard.ButtonDown();

                    break;

            }
        }
        /// <summary>
        /// Returns the bar to its starting look: option board button shown or hidden from settings,
        /// Help pressed, and the parent told to show the Help page. The status argument is not
        /// read.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Reads the OptionBoard setting through the menu form's own ParentForm. Int32.Parse
            // throws FormatException for text that is not a whole number and ArgumentNullException
            // for null, so the setting must hold digits.
            int option_board = Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard);

            // Zero hides the option board button; any other number, such as 1 or 2, shows it.
            if (option_board == 0)
                buttonOptionBoard.Visible = false;
            else
                buttonOptionBoard.Visible = true;

            // Unlike UpdateDisplayMenuButton, these calls are made without checking the current
            // status, so each listed button is pushed down or up even if it is already in that
            // state.
            buttonHelp.ButtonDown();
            buttonSerialCOM1.ButtonUp();
            buttonSerialCOM3.ButtonUp();
            buttonSerialCOM4.ButtonUp();
            buttonEthernet.ButtonUp();
            buttonOption.ButtonUp();
            buttonOptionBoard.ButtonUp();

            // Stored before notifying the parent so CurrentMenu and the page the parent shows both
            // read Help.
            CurrentMenu = DataStore.MenuBottomConfiguration.Help;

            // The parent switches its bottom configuration page to match the reset bar.
            ParentForm.DisplayBottomConfiguration(CurrentMenu);
        }
        #endregion

        #region Event_Handler Block
        /// <summary>
        /// Shared Click handler for all eight designer buttons; it turns the pressed button into a
        /// menu value and hands it to the parent.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            SmartButton button = sender as SmartButton;
            // A sender that is not a SmartButton is ignored, and CurrentMenu keeps its old value.
            if (button == null) return;

            // Reference comparison against each field picks the menu; a SmartButton matching none
            // of them falls through to Help. For example, pressing buttonSerialCOM3 sets
            // CurrentMenu to SerialCOM3.
            if (button == buttonHelp)
                CurrentMenu = DataStore.MenuBottomConfiguration.Help;
            else if (button == buttonSerialCOM1)
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM1;
            else if (button == buttonSerialCOM3)
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM3;
            else if (button == buttonSerialCOM4)
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM4;
            else if (button == buttonEthernet)
                CurrentMenu = DataStore.MenuBottomConfiguration.Ethernet;
            else if (button == buttonOption)
                CurrentMenu = DataStore.MenuBottomConfiguration.Option;
            else if (button == buttonOptionBoard)
                CurrentMenu = DataStore.MenuBottomConfiguration.OptionBoard;
            else if (button == buttonCountingOutput)
                CurrentMenu = DataStore.MenuBottomConfiguration.CountingOutput;
            else
                CurrentMenu = DataStore.MenuBottomConfiguration.Help;

            // The parent is notified on every click, including a repeat press of the button for
            // the menu already shown.
            ParentForm.DisplayBottomConfiguration(CurrentMenu);
        }
        #endregion
    }
}
