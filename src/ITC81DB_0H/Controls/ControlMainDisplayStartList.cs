using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// The list run screen of the main display (DataStore.MainDisplayStore.DisplayStartList). No caller gives this screen a job: it shows its title only.
    /// </summary>
    public partial class ControlMainDisplayStartList : UserControl
    {
        private FormMainDisplay m_ParentForm;

        public ControlMainDisplayStartList(FormMainDisplay parent)
        {
            InitializeComponent();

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
            switch (ParentForm.ParentForm.SystemConfig1.Language)
            {
                case DataStore.LanguageID.Korean: labelTitle.Text = "목록"; break;
                case DataStore.LanguageID.German: labelTitle.Text = "Liste"; break;
                case DataStore.LanguageID.Chinese: labelTitle.Text = "列表"; break;
                case DataStore.LanguageID.Russian: labelTitle.Text = "Список"; break;
                default: labelTitle.Text = "List"; break;
            }
        }
    }
}
