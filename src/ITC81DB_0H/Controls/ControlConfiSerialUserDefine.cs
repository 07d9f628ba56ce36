using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// The user-defined add-on panel of the serial screen (ControlCenterConfiSerial places it at (0, 217) and shows or hides it). No caller gives it a job: it shows its title only.
    /// </summary>
    public class ControlConfiSerialUserDefine : ControlTitleScreen
    {
        private FormMenu m_ParentForm;

        public ControlConfiSerialUserDefine(FormMenu parent)
            : base(253)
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
            ShowTitle(ParentForm.ParentForm.SystemConfig1.Language, "사용자 정의", "User Defined", "Benutzerdefiniert", "用户定义", "Пользовательский");
        }
    }
}
