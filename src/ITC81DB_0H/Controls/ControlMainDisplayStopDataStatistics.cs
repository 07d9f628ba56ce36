using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// The data statistics screen of the main display (DataStore.MainDisplayStore.DisplayStopDataStat). No caller gives this screen a job: it shows its title only.
    /// </summary>
    public class ControlMainDisplayStopDataStatistics : ControlTitleScreen
    {
        private FormMainDisplay m_ParentForm;

        public ControlMainDisplayStopDataStatistics(FormMainDisplay parent)
            : base(220)
        {
            // ParentForm must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm.
            ParentForm = parent;

            InitializeDesign();
        }

        public new FormMainDisplay ParentForm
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
    }
}
