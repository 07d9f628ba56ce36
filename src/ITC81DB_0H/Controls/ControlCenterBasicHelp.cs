/*
 * Shows a panel of four radio-mode buttons (Time, Product, DataBackup, DataStatistics) and turns a
 * button press into a request to the owning FormMenu to show the matching bottom basic menu. The
 * constructor first builds the layout from the designer part, then stores the owning FormMenu,
 * then swaps the button images for the configured language, then sets the starting menu to Help.
 * Both the language lookup and DisplayRefresh reach two levels up through ParentForm.ParentForm
 * for SystemConfig1, CurrentSystemStatus and SetDisplayMode. This means the parent must be stored
 * before any other setup runs. The only state kept here is the owning form and the last selected
 * menu value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H.Forms;


namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterBasicHelp : UserControl
    {
        /// <summary>
        /// The order of calls matters. InitializeComponent must create the buttons before their
        /// images can be replaced, and ParentForm must be assigned before InitializeDesign, because
        /// InitializeDesign reads the language through ParentForm.ParentForm. A null parent
        /// therefore fails with a NullReferenceException inside InitializeDesign.
        /// </summary>
        public ControlCenterBasicHelp(FormMenu parent)
        {
            InitializeComponent();

            ParentForm = parent;

            // InitializeDesign overwrites the Disable, Down and Up images that InitializeComponent
            // loaded from the resource file, so the designer images only stay where a language
            // branch assigns nothing.
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// The owning FormMenu, passed to the constructor. The name hides the ParentForm inherited
        /// from ContainerControl, so inside this class ParentForm means the FormMenu, and
        /// ParentForm.ParentForm is the property that FormMenu itself exposes. The setter is
        /// private, so only the constructor assigns it.
        /// </summary>
        public FormMenu ParentForm
        {
            get
            {
                return this.m_ParentForm;
            }
            private set
            {
                this.m_ParentForm = value;
            }
        }

        /// <summary>
        /// Backing store for ParentForm; it is set once in the constructor and never cleared here.
        /// </summary>
        private FormMenu m_ParentForm;


        /// <summary>
        /// Last menu chosen on this panel. It starts as Help through DefaultSetting and is
        /// overwritten on every button click before being passed to DisplayBottomBasic.
        /// </summary>
        private MenuBottomBasic CurrentMenu;



        /// <summary>
        /// One Class1 instance supplies every image. Each result is wrapped in a new Bitmap before
        /// being assigned to the button. The method is public, so calling it again replaces all
        /// twelve images according to the language current at that moment.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_0H_ImageDll.Class1 image = new ITC81DB_0H_ImageDll.Class1();

            // Branches are tested in order: English, Chinese, Czech, Russian, German, then
            // everything else. The Czech branch assigns nothing, so Czech keeps the designer
            // resource images. Any language value not named here, including ones added to
            // LanguageID later, falls through to the final else and gets that branch's image set.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                //Time
                this.buttonTime.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_Time_Disable));
                this.buttonTime.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_Time_DnOver));
                // Each button gets all three state images from the same language set. If only one
                // state were replaced, pressing or disabling the button would switch its picture
                // back to the designer image.
                this.buttonTime.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_Time_UpEnable));
                //Product
                this.buttonProduct.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_Product_Disable));
                this.buttonProduct.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_Product_DnOver));
                this.buttonProduct.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_Product_UpEnable));
                //DataBackup
                this.buttonDataBackup.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_DataBackup_Disable));
                this.buttonDataBackup.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_DataBackup_DnOver));
                this.buttonDataBackup.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_DataBackup_UpEnable));
                //DataStatistics
                this.buttonDataStatistics.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_DataStatistics_Disable));
                this.buttonDataStatistics.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_DataStatistics_DnOver));
                this.buttonDataStatistics.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.EN_Basic_DefaultSetting_DataStatistics_UpEnable));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                //Time
                this.buttonTime.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_Time_Disable));
                this.buttonTime.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_Time_DnOver));
                // Same three-state pattern as the English branch, using the CH image set for all
                // four buttons.
                this.buttonTime.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_Time_UpEnable));
                //Product
                this.buttonProduct.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_Product_Disable));
                this.buttonProduct.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_Product_DnOver));
                this.buttonProduct.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_Product_UpEnable));
                //DataBackup
                this.buttonDataBackup.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_DataBackup_Disable));
                this.buttonDataBackup.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_DataBackup_DnOver));
                this.buttonDataBackup.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_DataBackup_UpEnable));
                //DataStatistics
                this.buttonDataStatistics.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_DataStatistics_Disable));
                this.buttonDataStatistics.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_DataStatistics_DnOver));
                this.buttonDataStatistics.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.CH_Basic_DefaultSetting_DataStatistics_UpEnable));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                //Time
                this.buttonTime.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_Time_Disable));
                this.buttonTime.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_Time_DnOver));
                // Same three-state pattern, using the RUS image set for all four buttons.
                this.buttonTime.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_Time_UpEnable));
                //Product
                this.buttonProduct.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_Product_Disable));
                this.buttonProduct.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_Product_DnOver));
                this.buttonProduct.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_Product_UpEnable));
                //DataBackup
                this.buttonDataBackup.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_DataBackup_Disable));
                this.buttonDataBackup.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_DataBackup_DnOver));
                this.buttonDataBackup.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_DataBackup_UpEnable));
                //DataStatistics
                this.buttonDataStatistics.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_DataStatistics_Disable));
                this.buttonDataStatistics.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_DataStatistics_DnOver));
                this.buttonDataStatistics.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.RUS_Basic_DefaultSetting_DataStatistics_UpEnable));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                //Time
                this.buttonTime.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_Time_Disable));
                this.buttonTime.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_Time_DnOver));
                // The German branch takes its images from the TR-prefixed set for all four
                // buttons.
                this.buttonTime.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_Time_UpEnable));
                //Product
                this.buttonProduct.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_Product_Disable));
                this.buttonProduct.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_Product_DnOver));
                this.buttonProduct.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_Product_UpEnable));
                //DataBackup
                this.buttonDataBackup.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_DataBackup_Disable));
                this.buttonDataBackup.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_DataBackup_DnOver));
                this.buttonDataBackup.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_DataBackup_UpEnable));
                //DataStatistics
                this.buttonDataStatistics.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_DataStatistics_Disable));
                this.buttonDataStatistics.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_DataStatistics_DnOver));
                this.buttonDataStatistics.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.TR_Basic_DefaultSetting_DataStatistics_UpEnable));
            }
            else
            {
                //Time
                this.buttonTime.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_Time_Disable));
                this.buttonTime.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_Time_DnOver));
                // Final fallback branch, using the THA image set for all four buttons.
                this.buttonTime.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_Time_UpEnable));
                //Product
                this.buttonProduct.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_Product_Disable));
                this.buttonProduct.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_Product_DnOver));
                this.buttonProduct.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_Product_UpEnable));
                //DataBackup
                this.buttonDataBackup.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_DataBackup_Disable));
                this.buttonDataBackup.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_DataBackup_DnOver));
                this.buttonDataBackup.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_DataBackup_UpEnable));
                //DataStatistics
                this.buttonDataStatistics.DisableImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_DataStatistics_Disable));
                this.buttonDataStatistics.DownImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_DataStatistics_DnOver));
                this.buttonDataStatistics.UpImage = new Bitmap(image.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.THA_Basic_DefaultSetting_DataStatistics_UpEnable));
            }

        }




        /// <summary>
        /// Help is the starting value here and also the fallback in buttonMenu_Click when the
        /// sender is not one of the four known buttons.
        /// </summary>
        private void DefaultSetting()
        {
            CurrentMenu = MenuBottomBasic.Help;
        }

        /// <summary>
        /// The status argument is not read. Every value comes from the top-level form's
        /// CurrentSystemStatus instead.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // The display is recorded as BasicHelp before the mode switch and the title redraw.
            // This way, DisplayTitleRoot receives a status object that already names this screen.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.BasicHelp;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            // The same CurrentSystemStatus instance that was just updated is passed to build the
            // title.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
        }




        /// <summary>
        /// Shared Click handler: InitializeComponent wires all four buttons to it, and the sender
        /// tells them apart.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            SmartButton w = sender as SmartButton;
            // A sender that is not a SmartButton returns at once, leaving CurrentMenu and the
            // display unchanged.
            if (w == null) return;

            // Matching is by object reference against the four fields. For example, a click on
            // buttonProduct sets CurrentMenu to Product. Any other SmartButton sets it to Help.
            if (w == buttonTime) CurrentMenu = MenuBottomBasic.Time;
            else if (w == buttonProduct) CurrentMenu = MenuBottomBasic.Product;
            else if (w == buttonDataBackup) CurrentMenu = MenuBottomBasic.DataBackup;
            else if (w == buttonDataStatistics) CurrentMenu = MenuBottomBasic.DataStatistics;
            else CurrentMenu = MenuBottomBasic.Help;

            // DisplayBottomBasic is called on every click, even when the same button is pressed
            // twice in a row. Nothing here compares against the previous CurrentMenu.
            ParentForm.DisplayBottomBasic(CurrentMenu);
        }





    }
}
