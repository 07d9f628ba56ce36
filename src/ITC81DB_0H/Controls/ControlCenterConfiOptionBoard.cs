using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// Configuration › Option board. No caller gives this screen a job: it shows its title only (ControlCenterEquipEngineer calls InitializeDesign after the option board changes).
    /// </summary>
    public partial class ControlCenterConfiOptionBoard : UserControl
    {
        private FormMenu m_ParentForm;

        public ControlCenterConfiOptionBoard(FormMenu parent)
        {
            InitializeComponent();

            // ParentForm must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm.
            ParentForm = parent;

            InitializeDesign();
        }

        public new FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Sets the title for the current language (called again after a language change).
        /// </summary>
        public void InitializeDesign()
        {
            switch (ParentForm.ParentForm.SystemConfig1.Language)
            {
                case DataStore.LanguageID.Korean: labelTitle.Text = "옵션보드"; break;
                case DataStore.LanguageID.German: labelTitle.Text = "Optionsplatine"; break;
                case DataStore.LanguageID.Chinese: labelTitle.Text = "选项板"; break;
                case DataStore.LanguageID.Russian: labelTitle.Text = "Плата опций"; break;
                default: labelTitle.Text = "Option Board"; break;
            }
        }

        /// <summary>
        /// Marks this screen as the current display, switches to menu mode and redraws the title
        /// path, like the other menu screens.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.ConfiOptionBoard;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
        }
    }
}
