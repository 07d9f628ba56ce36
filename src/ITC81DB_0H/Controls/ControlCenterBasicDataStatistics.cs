using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// Basic › Data statistics. No caller gives this screen a job: it shows its title only.
    /// </summary>
    public class ControlCenterBasicDataStatistics : ControlTitleScreen
    {
        private FormMenu m_ParentForm;

        public ControlCenterBasicDataStatistics(FormMenu parent)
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
            ShowTitle(ParentForm.ParentForm.SystemConfig1.Language, "데이터 통계", "Data Statistics", "Datenstatistik", "数据统计", "Статистика");
        }

        /// <summary>
        /// Marks this screen as the current display, switches to menu mode and redraws the title
        /// path, like the other menu screens.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.BasicDataStatistics;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
        }
    }
}
