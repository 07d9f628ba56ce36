/*
 * Shows six image buttons for the equipment menu and hands the user's choice to the owning
 * FormMenu. The constructor stores that owner first, because every later step reads the language,
 * the login flag and the status through ParentForm.ParentForm. It then swaps in button images for
 * the configured language and shows buttonUser only when logged in. DisplayRefresh marks the
 * equipment help display as current on the main form, redraws the title and decides whether the
 * engineer button appears. A click is mapped to a DataStore.MenuBottomEquipment value, kept in
 * CurrentMenu, and passed to FormMenu.DisplayBottomEquipment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using SmartX;
using ITC81DB_0H_ImageDll;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterEquipHelp : UserControl
    {
        /// <summary>
        /// Owning menu form given to the constructor. It is assigned only there, since the property
        /// setter is private, and every method below dereferences it without a null check.
        /// </summary>
        FormMenu m_ParentForm;
        /// <summary>
        /// Read-only public view of m_ParentForm. Its own ParentForm member is the path to
        /// SystemConfig1, CurrentSystemStatus and SetDisplayMode, which this control uses
        /// throughout.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }


        /// <summary>
        /// Last menu value chosen here. DefaultSetting starts it at Help, and buttonMenu_Click
        /// overwrites it before each navigation call.
        /// </summary>
        DataStore.MenuBottomEquipment CurrentMenu;

        /// <summary>
        /// parent must not be null. It reaches InitializeDesign and DefaultSetting straight away,
        /// and both of them read parent.ParentForm.SystemConfig1.
        /// </summary>
        public ControlCenterEquipHelp(FormMenu parent)
        {
            InitializeComponent();
            // Has to come before the two calls below, because both read the language and the login
            // state through ParentForm.
            ParentForm = parent;

            // Runs after InitializeComponent, so the language-specific images replace the ones the
            // designer loaded from resources and not the other way round.
            InitializeDesign();
            DefaultSetting();
        }

        /************************ Button design load from DLL***********************************/
        public void InitializeDesign()
        {
            // One image source serves every lookup in this call. Each branch sets the disabled,
            // pressed and released image of all six buttons. Every result is wrapped in a new
            // Bitmap, so each button property receives its own bitmap rather than the object
            // GetImage returned.
            Class1 classImage = new Class1();

            // English uses the NormalButton image set. The branches differ only in which
            // Class1.ButtonImages members they request; the buttons and the three image states are
            // the same in each.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                buttonUpdate.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDISABLE353));
                buttonUpdate.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDOWN354));
                buttonUpdate.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonUP355));

                buttonInitialize.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDISABLE311));
                buttonInitialize.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDOWN312));
                buttonInitialize.UpImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonUP313));

                buttonEngineerSetting.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDISABLE293));
                buttonEngineerSetting.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDOWN294));
                buttonEngineerSetting.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonUP295));


                buttonFunction.DisableImage =
                   new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDISABLE305));
                buttonFunction.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDOWN306));
                buttonFunction.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonUP307));

                buttonUser.DisableImage =
                   new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDISABLE356));
                buttonUser.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDOWN357));
                buttonUser.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonUP358));

                buttonEquipmentTest.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDISABLE299));
                buttonEquipmentTest.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonDOWN300));
                buttonEquipmentTest.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.NormalButtonUP301));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // Chinese uses the Ch_ image set for the same six buttons and three states.
                buttonUpdate.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDISABLE137));
                buttonUpdate.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDOWN138));
                buttonUpdate.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonUP139));


                buttonInitialize.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDISABLE101));
                buttonInitialize.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDOWN102));
                buttonInitialize.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonUP103));

                buttonEngineerSetting.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDISABLE83));
                buttonEngineerSetting.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDOWN84));
                buttonEngineerSetting.UpImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonUP85));


                buttonFunction.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDISABLE95));
                buttonFunction.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDOWN96));
                buttonFunction.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonUP97));

                buttonUser.DisableImage =
                   new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDISABLE140));
                buttonUser.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDOWN141));
                buttonUser.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonUP142));

                buttonEquipmentTest.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDISABLE86));
                buttonEquipmentTest.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonDOWN87));
                buttonEquipmentTest.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ch_NormalButtonUP88));

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                // Czech leaves the method here, so the buttons keep the images that
                // InitializeComponent loaded from the resource file.
                return;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian uses the Ru_ image set.
                buttonUpdate.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDISABLE997));
                buttonUpdate.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDOWN998));
                buttonUpdate.UpImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonUP999));


                buttonInitialize.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDISABLE955));
                buttonInitialize.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDOWN956));
                buttonInitialize.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonUP957));

                buttonEngineerSetting.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDISABLE937));
                buttonEngineerSetting.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDOWN938));
                buttonEngineerSetting.UpImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonUP939));

                buttonFunction.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDISABLE949));
                buttonFunction.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDOWN950));
                buttonFunction.UpImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonUP951));

                buttonUser.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDISABLE1000));
                buttonUser.DownImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDOWN1001));
                buttonUser.UpImage =
                   new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonUP1002));

                buttonEquipmentTest.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDISABLE940));
                buttonEquipmentTest.DownImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonDOWN941));
                buttonEquipmentTest.UpImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ru_NormalButtonUP942));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // German uses the Ger_ image set.
                buttonUpdate.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDISABLE580));
                buttonUpdate.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDOWN581));
                buttonUpdate.UpImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonUP582));


                buttonInitialize.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDISABLE535));
                buttonInitialize.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDOWN536));
                buttonInitialize.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonUP537));

                buttonEngineerSetting.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDISABLE517));
                buttonEngineerSetting.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDOWN518));
                buttonEngineerSetting.UpImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonUP519));

                buttonFunction.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDISABLE529));
                buttonFunction.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDOWN530));
                buttonFunction.UpImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonUP531));

                buttonUser.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDISABLE583));
                buttonUser.DownImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDOWN584));
                buttonUser.UpImage =
                   new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonUP585));

                buttonEquipmentTest.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDISABLE520));
                buttonEquipmentTest.DownImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonDOWN521));
                buttonEquipmentTest.UpImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.Ger_NormalButtonUP522));
            } 
            else
            {
                // Every language not matched above falls through to the ES_ image set, not just
                // one specific language.
                buttonUpdate.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDISABLE789));
                buttonUpdate.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDOWN790));
                buttonUpdate.UpImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonUP791));


                buttonInitialize.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDISABLE747));
                buttonInitialize.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDOWN748));
                buttonInitialize.UpImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonUP749));

                buttonEngineerSetting.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDISABLE723));
                buttonEngineerSetting.DownImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDOWN724));
                buttonEngineerSetting.UpImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonUP725));

                buttonFunction.DisableImage =
                     new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDISABLE741));
                buttonFunction.DownImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDOWN742));
                buttonFunction.UpImage =
                      new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonUP743));

                buttonUser.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDISABLE792));
                buttonUser.DownImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDOWN793));
                buttonUser.UpImage =
                   new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonUP794));

                buttonEquipmentTest.DisableImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDISABLE735));
                buttonEquipmentTest.DownImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonDOWN736));
                buttonEquipmentTest.UpImage =
                    new System.Drawing.Bitmap((Image)classImage.GetImage(Class1.ButtonImages.ES_NormalButtonUP737));
            }
        }

        /// <summary>
        /// Sets the starting state. It is called once, from the constructor, after the images are
        /// in place.
        /// </summary>
        private void DefaultSetting()
        {
            // Start value. buttonMenu_Click also falls back to this same Help value for a button
            // it does not recognise.
            CurrentMenu = DataStore.MenuBottomEquipment.Help;
            // The designer leaves buttonUser visible, so this hides it for a logged-out session.
            // The check runs only here; DisplayRefresh does not repeat it, so a later change of
            // the login flag leaves buttonUser as it was set at construction.
            if (ParentForm.ParentForm.SystemConfig1.IsLogin == true)
                buttonUser.Visible = true;
            else
                buttonUser.Visible = false;
        }

        /// <summary>
        /// Positions the engineer button and then shows or hides it. The position is chosen from
        /// the login flag on every call, whatever bValue is, so the button is already in place
        /// before it becomes visible.
        /// </summary>
        public void DisplayHiddenMenu(bool bValue)
        {
            // When logged in, buttonUser holds the top-right slot at (526, 17), so the engineer
            // button goes to (28, 240) in the second row, its designer position. When logged out,
            // buttonUser is hidden and the engineer button takes that top-right slot instead of
            // leaving a gap.
            if (ParentForm.ParentForm.SystemConfig1.IsLogin == true)
                buttonEngineerSetting.Location = new System.Drawing.Point(28, 240);
            else
                buttonEngineerSetting.Location = new System.Drawing.Point(526, 17);

            // Only visibility follows bValue. The location set above stays in effect even while
            // the button is hidden.
            buttonEngineerSetting.Visible = bValue;

        }

        /// <summary>
        /// Shows the engineer button only for a Level4Developer user in a logged-in session. Any
        /// other group, or a logged-out session, hides it.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            // user must not be null, because user.Group is read before the login flag is checked.
            // Example: a Level4Developer user with IsLogin false still leads to
            // DisplayHiddenMenu(false).
            if (user.Group == DataStore.UserGroup.Level4Developer &&
                ParentForm.ParentForm.SystemConfig1.IsLogin == true)
                DisplayHiddenMenu(true);
            else
                DisplayHiddenMenu(false);
        }
        /// <summary>
        /// Makes this control the current display on the main form and updates the engineer button
        /// for status.CurrentUser. status must not be null.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {

            // Set before the two calls below, so the status object passed to DisplayTitleRoot
            // already carries EquipHelp as its current display.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.EquipHelp;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            // The title is built from the main form's CurrentSystemStatus, while the user check
            // below reads the status argument. These are separate inputs unless the caller passes
            // the same object.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            UpdateDisplayUser(status.CurrentUser);

        }

        /// <summary>
        /// Single Click handler for all six buttons, wired in InitializeComponent. It turns the
        /// pressed button into a menu value and asks the owning FormMenu to show that menu.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // A sender that is not a SmartButton becomes null here. The handler then returns
            // without changing CurrentMenu or navigating.
            SmartButton button = sender as SmartButton;
            if (button == null)
                return;

            // Buttons are compared by reference against the fields, so the mapping follows the
            // field and not the button's text or image. Example: pressing buttonFunction sets
            // FunctionSetting, and a SmartButton not listed maps to Help.
            if (button == buttonUpdate)
                CurrentMenu = DataStore.MenuBottomEquipment.Update;
            else if (button == buttonInitialize)
                CurrentMenu = DataStore.MenuBottomEquipment.Initialize;
            else if (button == buttonFunction)
                CurrentMenu = DataStore.MenuBottomEquipment.FunctionSetting;
            else if (button == buttonUser)
                CurrentMenu = DataStore.MenuBottomEquipment.User;
            else if (button == buttonEquipmentTest)
                CurrentMenu = DataStore.MenuBottomEquipment.Test;
            else if (button == buttonEngineerSetting)
                CurrentMenu = DataStore.MenuBottomEquipment.Engineer;
            else
                CurrentMenu = DataStore.MenuBottomEquipment.Help;


            // Navigation is left to the owner; this control only passes the chosen value. The
            // value also stays in CurrentMenu after the call.
            ParentForm.DisplayBottomEquipment(CurrentMenu);
        }
    }
}
