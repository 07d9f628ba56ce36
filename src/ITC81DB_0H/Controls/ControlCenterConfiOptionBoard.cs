using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// Configuration › Option board. No caller gives this screen a job: it shows its title only (ControlCenterEquipEngineer calls InitializeDesign after the option board changes).
    /// </summary>
    public class ControlCenterConfiOptionBoard : ControlTitleScreen
    {
        private FormMenu m_ParentForm;

        public ControlCenterConfiOptionBoard(FormMenu parent)
            : base(470)
        {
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
            ShowTitle(ParentForm.ParentForm.SystemConfig1.Language, "옵션보드", "Option Board", "Optionsplatine", "选项板", "Плата опций");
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
