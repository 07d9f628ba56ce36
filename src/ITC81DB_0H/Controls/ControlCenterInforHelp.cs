/*
 * Shows an information and help panel inside a FormMenu with two picture buttons, one for system
 * information and one for AS. Construction first builds the designer layout and stores the owning
 * menu form. It then swaps each button's disabled, down and up images for the set that matches the
 * configured language, and sets the remembered bottom menu to Help. Either button click records
 * the matching menu choice and asks the parent FormMenu to show that bottom information.
 * DisplayRefresh marks this panel as the main form's current display, switches the main form to
 * menu mode and redraws the title path from that status.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using static ITC81DB_0H.DataStore;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterInforHelp : UserControl
    {
        /// <summary>
        /// Owning menu form, reached through ParentForm. Its own ParentForm is the main form that
        /// holds the system configuration and the current status.
        /// </summary>
        FormMenu m_ParentForm;

         //current bottom menu
        DataStore.MenuBottomInformation CurrentMenu;

        /// <summary>
        /// The parent must be assigned before InitializeDesign, because the image choice reads the
        /// language through ParentForm.ParentForm. DefaultSetting runs last and leaves CurrentMenu
        /// at Help until a button is clicked.
        /// </summary>
        public ControlCenterInforHelp(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

         /// <summary>
         /// The private setter means only the constructor sets the owner.
         /// </summary>
         public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Initialization
        /// </summary>
        public void InitializeDesign()
        {

            // Image library instance. Every bitmap assigned below is built from an image it
            // returns, replacing the images loaded from the designer resources.
            ITC81DB_0H_ImageDll.Class1 image = new ITC81DB_0H_ImageDll.Class1();

             //Bottom Control Button
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // Each button has three images, for disabled, pressed and released states. All
                // three are replaced together so the states stay in one language.
                this.buttonInformation.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonINactiveEnglish));
                this.buttonInformation.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonDownEnglish));
                this.buttonInformation.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonUpEnglish));

                this.buttonAS.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonInactiveEnglish));
                this.buttonAS.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonDownEnglish));
                this.buttonAS.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonUpEnglish));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // Chinese uses the image set with no language suffix. The final else branch uses
                // the set ending in China.
                this.buttonInformation.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonINactive));
                this.buttonInformation.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonDown));
                this.buttonInformation.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonUp));

                this.buttonAS.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonInactive));
                this.buttonAS.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonDown));
                this.buttonAS.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonUp));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Same three-state replacement for both buttons, using the Russian image set.
                this.buttonInformation.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonINactiveRussian));
                this.buttonInformation.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonDownRussian));
                this.buttonInformation.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonUpRussian));

                this.buttonAS.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonInactiveRussian));
                this.buttonAS.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonDownRussian));
                this.buttonAS.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonUpRussian));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // Same three-state replacement for both buttons, using the German image set.
                this.buttonInformation.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonINactiveGerman));
                this.buttonInformation.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonDownGerman));
                this.buttonInformation.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonUpGerman));

                this.buttonAS.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonInactiveGerman));
                this.buttonAS.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonDownGerman));
                this.buttonAS.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonUpGerman));
            }
            else
            {
                // Fallback for any language other than the five tested above: both buttons get the
                // China-suffixed image set.
                this.buttonInformation.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonINactiveChina));
                this.buttonInformation.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonDownChina));
                this.buttonInformation.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.InformationButtonUpChina));

                this.buttonAS.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonInactiveChina));
                this.buttonAS.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonDownChina));
                this.buttonAS.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ASButtonUpChina));

               
            }
        }

        /// <summary>
        /// Help is the starting selection before any click. It is also the value the click handler
        /// falls back to for an unrecognised button.
        /// </summary>
        void DefaultSetting()
        {
            CurrentMenu = MenuBottomInformation.Help;
        }

        /// <summary>
        /// The order matters: CurrentDisplay is set to InforHelp before DisplayTitleRoot is called.
        /// The title is built from that same CurrentSystemStatus, so it shows this panel rather
        /// than the previous one.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // set current display to information help
             ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.InforHelp;
             // Puts the main form into menu display mode before the title is redrawn.
             ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);

             ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

        }

       
        /// <summary>
        /// Menu button clicked.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // Both buttons share this handler, so the sender identifies which one was pressed. A
            // sender that is not a SmartButton returns early, leaving CurrentMenu and the bottom
            // display unchanged.
            SmartX.SmartButton button = sender as SmartX.SmartButton;
            if (button == null) return;
            // Maps the pressed button to a menu value. For example, pressing buttonAS stores AS
            // and then calls DisplayBottomInformation(AS). Any other SmartButton stores Help.
            if (button == buttonInformation)
                this.CurrentMenu = MenuBottomInformation.SystemInformation;
            else if (button == buttonAS)
                this.CurrentMenu = MenuBottomInformation.AS;
            else
                this.CurrentMenu = MenuBottomInformation.Help;
            // set function bottom control menu clicked
            ParentForm.DisplayBottomInformation(CurrentMenu);
        }
    }
}
