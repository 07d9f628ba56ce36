/*
 * Menu page for BLDC motor settings that shows a single framed group box and keeps a reference to
 * the menu form that owns it. The constructor builds the designer controls and stores that parent
 * before running the setup steps, since the language check reaches the top-level form's system
 * config through the parent. On refresh the page records itself as the current display in the
 * top-level form's status, switches that form to menu mode and has the parent draw its title root
 * from the same status object.
 */
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Drawing;
using static ITC81DB_0H.DataStore;
using SmartX;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterSystemBLDCMotorSetting : UserControl
    {
        //------------------------------------------------------------------------------------------------------------//
        #region Constructor.

        public ControlCenterSystemBLDCMotorSetting(Forms.FormMenu parent)
        {
            InitializeComponent();
            // The parent must be stored before InitializeDesign runs, because that method reads
            // the language through ParentForm.ParentForm and would throw on a null parent.
            ParentForm = parent;
            DefaultSetting();
            InitializeDesign();
        }

        #endregion
        //------------------------------------------------------------------------------------------------------------//
        #region ParentForm. 

        private Forms.FormMenu m_ParentForm;
        /// <summary>
        /// The setter is private, so the constructor alone assigns the owning menu form, and every
        /// later path to the top-level form goes through it.
        /// </summary>
        public Forms.FormMenu ParentForm
        {
            get
            {
                return m_ParentForm;
            }
            private set
            {
                m_ParentForm = value;
            }
        }

        #endregion
        //------------------------------------------------------------------------------------------------------------//
        #region Color. 

        Color ColorIOStatusOn = Color.FromArgb(40, 255, 255, 255);
        Color ColorIOStatusOff = Color.FromArgb(225, 64, 64, 64);

        #endregion
        //------------------------------------------------------------------------------------------------------------//
        //------------------------------------------------------------------------------------------------------------//
        #region InitializeDesign.

        Collection<Label> CollectionInputLabel;
        Collection<SmartLabel> CollectionInputLabelName;
        Collection<SmartButton> CollectionOutputButton;

        /// <summary>
        /// The language comes from the top-level form's SystemConfig1, and a language other than
        /// the five compared here takes no branch.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_0H_ImageDll.Class1 dll = new ITC81DB_0H_ImageDll.Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            { }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            { }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            { }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            { }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            { }
        }

        #endregion
        //------------------------------------------------------------------------------------------------------------//
        #region DefaultSetting. 

        private void DefaultSetting()
        {
            
        }

        #endregion
        //------------------------------------------------------------------------------------------------------------//
        //------------------------------------------------------------------------------------------------------------//
        #region DisplayRefresh. 

        public void DisplayRefresh(SystemStatus status)
        {
            // CurrentDisplay is set first so that DisplayTitleRoot, called below with the same
            // CurrentSystemStatus object, already sees this page as the current display.
            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemBLDCMotorSetting;
            this.ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
        }

        #endregion
        //------------------------------------------------------------------------------------------------------------//
    }
}
