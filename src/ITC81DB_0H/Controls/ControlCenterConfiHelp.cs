/*
 * Builds a help page of seven image buttons, one per configuration area such as the serial ports,
 * Ethernet, option board and counting output, and passes each press back to the owning FormMenu.
 * The constructor needs the owning form first, because InitializeDesign reads the language through
 * ParentForm.ParentForm.SystemConfig1 and replaces each button's three state images with the
 * matching localized set. DisplayRefresh runs each time the page is shown. It shows or hides the
 * option board button from the current system parameter and tells the main form which display and
 * mode are active. All buttons share buttonMenu_Click, which turns the pressed button into a
 * MenuBottomConfiguration value, stores it in CurrentMenu and asks FormMenu to show that page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using ITC81DB_0H_ImageDll;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterConfiHelp : UserControl
    {
        /// <summary>
        /// Backing store for ParentForm. It is written once in the constructor and read by the
        /// other methods to reach the menu form and, through that form's own ParentForm, the main
        /// form that holds configuration and status.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Last selection made on this page. It starts as Help from DefaultSetting, and each button
        /// press overwrites it before it is handed to DisplayBottomConfiguration.
        /// </summary>
        private DataStore.MenuBottomConfiguration CurrentMenu;
        /// <summary>
        /// parent must not be null. InitializeDesign, called right here, dereferences it, and
        /// DisplayRefresh and the click handler use it later without checks.
        /// </summary>
        public ControlCenterConfiHelp(FormMenu parent)
        {
            InitializeComponent();
            // Must come before InitializeDesign, which reads the language through this property;
            // swapping the two lines would dereference a null field.
            this.ParentForm = parent;

            // Runs after InitializeComponent, so the localized images replace the ones the
            // designer just loaded from resources instead of being overwritten by them.
            InitializeDesign();

            // Runs last, and also after the Czech branch returns early, so CurrentMenu is Help for
            // every language.
            DefaultSetting();
        }
        /// <summary>
        /// Declaring this name hides the ParentForm property that UserControl inherits from
        /// ContainerControl. Inside this class it returns the FormMenu given to the constructor,
        /// not the containing Form, and the private setter limits assignment to this class.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set
            {
                m_ParentForm = value;
            }
        }
        /// <summary>
        /// Picks one image set from the configured language and assigns the disabled, down and up
        /// images of each button. In every branch the suffix _002 goes to DisableImage, _003 to
        /// UpImage and _004 to DownImage. The method is public, so it can be called again, but
        /// within this class only the constructor calls it.
        /// </summary>
        public void InitializeDesign()
        {
            // One Class1 instance serves all the GetImage calls below, and each result is wrapped
            // in a new Bitmap before it is assigned to a button.
            Class1 cls = new Class1();
            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // English assigns all seven buttons, including buttonOption, even though the
                // designer leaves that button hidden.
                buttonCountingOutput.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_002));
                buttonCountingOutput.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_004));
                buttonCountingOutput.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_003));
                buttonSerialCOM1.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_002));
                buttonSerialCOM1.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_004));
                buttonSerialCOM1.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_003));
                buttonSerialCOM3.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_002));
                buttonSerialCOM3.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_004));
                buttonSerialCOM3.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_003));
                buttonSerialCOM4.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_002));
                buttonSerialCOM4.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_004));
                buttonSerialCOM4.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_003));
                buttonEthernet.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_002));
                buttonEthernet.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_004));
                buttonEthernet.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_003));
                buttonOptionBoard.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_002));
                buttonOptionBoard.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_004));
                buttonOptionBoard.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_003));
                buttonOption.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_002));
                buttonOption.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_004));
                buttonOption.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_003));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // The Chinese set uses the ORIGIN images and covers six buttons; buttonOption
                // keeps the images loaded by the designer.
                buttonCountingOutput.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_ORIGIN_002));
                buttonCountingOutput.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_ORIGIN_004));
                buttonCountingOutput.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_ORIGIN_003));
                buttonSerialCOM1.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_ORIGIN_002));
                buttonSerialCOM1.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_ORIGIN_004));
                buttonSerialCOM1.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_ORIGIN_003));
                buttonSerialCOM3.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_ORIGIN_002));
                buttonSerialCOM3.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_ORIGIN_004));
                buttonSerialCOM3.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_ORIGIN_003));
                buttonSerialCOM4.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_ORIGIN_002));
                buttonSerialCOM4.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_ORIGIN_004));
                buttonSerialCOM4.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_ORIGIN_003));
                buttonEthernet.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_ORIGIN_002));
                buttonEthernet.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_ORIGIN_004));
                buttonEthernet.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_ORIGIN_003));
                buttonOptionBoard.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_ORIGIN_002));
                buttonOptionBoard.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_ORIGIN_004));
                buttonOptionBoard.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_ORIGIN_003));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                // Czech leaves every button with the designer's resource images. The return only
                // ends this method, so the constructor still goes on to DefaultSetting.
                return;
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian, like Chinese, sets six buttons and leaves buttonOption with its
                // designer images.
                buttonCountingOutput.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_RUSSIAN_002));
                buttonCountingOutput.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_RUSSIAN_004));
                buttonCountingOutput.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_RUSSIAN_003));
                buttonSerialCOM1.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_RUSSIAN_002));
                buttonSerialCOM1.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_RUSSIAN_004));
                buttonSerialCOM1.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_RUSSIAN_003));
                buttonSerialCOM3.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_RUSSIAN_002));
                buttonSerialCOM3.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_RUSSIAN_004));
                buttonSerialCOM3.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_RUSSIAN_003));
                buttonSerialCOM4.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_RUSSIAN_002));
                buttonSerialCOM4.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_RUSSIAN_004));
                buttonSerialCOM4.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_RUSSIAN_003));
                buttonEthernet.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_RUSSIAN_002));
                buttonEthernet.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_RUSSIAN_004));
                buttonEthernet.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_RUSSIAN_003));
                buttonOptionBoard.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_RUSSIAN_002));
                buttonOptionBoard.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_RUSSIAN_004));
                buttonOptionBoard.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_RUSSIAN_003));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // German covers all seven buttons, the same as English.
                buttonCountingOutput.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_GERMAN_002));
                buttonCountingOutput.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_GERMAN_004));
                buttonCountingOutput.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_GERMAN_003));
                buttonSerialCOM1.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_GERMAN_002));
                buttonSerialCOM1.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_GERMAN_004));
                buttonSerialCOM1.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM1_GERMAN_003));
                buttonSerialCOM3.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_GERMAN_002));
                buttonSerialCOM3.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_GERMAN_004));
                buttonSerialCOM3.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM3_GERMAN_003));
                buttonSerialCOM4.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_GERMAN_002));
                buttonSerialCOM4.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_GERMAN_004));
                buttonSerialCOM4.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_SERIAL_COM4_GERMAN_003));
                buttonEthernet.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_GERMAN_002));
                buttonEthernet.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_GERMAN_004));
                buttonEthernet.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_ETHERNET_GERMAN_003));
                buttonOptionBoard.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_GERMAN_002));
                buttonOptionBoard.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_GERMAN_004));
                buttonOptionBoard.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_BOARD_GERMAN_003));
                buttonOption.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_GERMAN_002));
                buttonOption.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_GERMAN_004));
                buttonOption.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.M4_BOT_CONFI_HELP_BUT_OPTION_GERMAN_003));
            }
            else
            {
                // Every language not matched above, not only French, falls through to this set,
                // whose names lack the M4_ prefix used by the other branches.
                buttonCountingOutput.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_FRENCH_002));
                buttonCountingOutput.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_FRENCH_004));
                buttonCountingOutput.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_COUNTING_OUTPUT_FRENCH_003));
                buttonSerialCOM1.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM1_FRENCH_002));
                buttonSerialCOM1.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM1_FRENCH_004));
                buttonSerialCOM1.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM1_FRENCH_003));
                buttonSerialCOM3.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM3_FRENCH_002));
                buttonSerialCOM3.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM3_FRENCH_004));
                buttonSerialCOM3.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM3_FRENCH_003));
                buttonSerialCOM4.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM4_FRENCH_002));
                buttonSerialCOM4.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM4_FRENCH_004));
                buttonSerialCOM4.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_SERIAL_COM4_FRENCH_003));
                buttonEthernet.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_ETHERNET_FRENCH_002));
                buttonEthernet.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_ETHERNET_FRENCH_004));
                buttonEthernet.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_ETHERNET_FRENCH_003));
                buttonOptionBoard.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_OPTION_BOARD_FRENCH_002));
                buttonOptionBoard.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_OPTION_BOARD_FRENCH_004));
                buttonOptionBoard.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_OPTION_BOARD_FRENCH_003));
                buttonOption.DisableImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_OPTION_FRENCH_002));
                buttonOption.DownImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_OPTION_FRENCH_004));
                buttonOption.UpImage = new Bitmap(cls.GetImage(Class1.ButtonImages.BOT_CONFI_HELP_BUT_OPTION_FRENCH_003));
            }
        }

        private void DefaultSetting()
        {
            // Help is also the value buttonMenu_Click falls back to when the sender is none of the
            // seven buttons.
            CurrentMenu = DataStore.MenuBottomConfiguration.Help;
        }

        /// <summary>
        /// Checks option board visibility again on every refresh, so a changed OptionBoard
        /// parameter takes effect the next time the page is shown. It then records this page as the
        /// current display and redraws the title.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            int ret;
            // OptionBoard is held as a string. int.Parse throws FormatException for non-numeric
            // text and ArgumentNullException for null, and that exception leaves this method
            // before the display state below is updated.
            ret = int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard);
            // Only exactly zero hides the button; any other value, negative ones included, shows
            // it. Hiding does not move the other buttons, so with the value 0 the bottom-left slot
            // at (28, 240) stays empty.
            if (ret == 0)
                buttonOptionBoard.Visible = false;
            else
                buttonOptionBoard.Visible = true;
            // Set before the calls below, so the status object passed to DisplayTitleRoot already
            // names ConfiHelp as the current display.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.ConfiHelp;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            // The inner ParentForm is the main form that owns CurrentSystemStatus; the call itself
            // goes to FormMenu, which draws the title from that updated status.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus); // title
        }
        /// <summary>
        /// Shared Click handler for all seven buttons, wired in the designer. It compares the
        /// sender by reference against each button field.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            SmartX.SmartButton ctrl = sender as SmartX.SmartButton;
            // A sender that is not a SmartButton is ignored, leaving CurrentMenu and the displayed
            // page unchanged.
            if (ctrl == null) return;

            // Example: pressing buttonEthernet sets CurrentMenu to Ethernet, and FormMenu is asked
            // for the Ethernet configuration page. A SmartButton that matches none of the fields
            // selects Help.
            if (ctrl == buttonSerialCOM1)
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM1;
            else if (ctrl == buttonSerialCOM3)
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM3;
            else if (ctrl == buttonSerialCOM4)
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM4;
            else if (ctrl == buttonEthernet)
                CurrentMenu = DataStore.MenuBottomConfiguration.Ethernet;
            else if (ctrl == buttonOption)
                CurrentMenu = DataStore.MenuBottomConfiguration.Option;
            else if (ctrl == buttonOptionBoard)
                CurrentMenu = DataStore.MenuBottomConfiguration.OptionBoard;
            else if (ctrl == buttonCountingOutput)
                CurrentMenu = DataStore.MenuBottomConfiguration.CountingOutput;
            else
                CurrentMenu = DataStore.MenuBottomConfiguration.Help;
            
            // Reached for every matched or fallback case, so even the Help fallback sends a page
            // request to FormMenu.
            ParentForm.DisplayBottomConfiguration(CurrentMenu);
        }
    }
}
