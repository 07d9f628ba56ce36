/*
 * Hosts a single black 710x470 SmartX group box as a panel for a FormMenu. The constructor builds
 * the designer layout, stores the owning menu form, and then runs the design and default setup
 * steps. Design setup reads the configured language through ParentForm.ParentForm, so the parent
 * must be stored before InitializeDesign runs.
 */
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using static ITC81DB_0H.DataStore;
using SmartX;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// 사용자 그룹관련 셋팅을 담당한다.
    /// </summary>
    public partial class ControlCenterEquipUserGroupEditor : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm; it is written only through the private setter during
        /// construction.
        /// </summary>
        FormMenu m_ParentForm;

        /// <summary>
        /// The order matters: InitializeComponent creates the controls, and ParentForm is assigned
        /// before InitializeDesign. Otherwise InitializeDesign would dereference a null parent when
        /// it reads SystemConfig1.Language.
        /// </summary>
        public ControlCenterEquipUserGroupEditor(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

         /// <summary>
         /// Read-only to other classes, so the owning menu form is fixed for the life of this
         /// control.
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

            ITC81DB_0H_ImageDll.Class1 image = new ITC81DB_0H_ImageDll.Class1();

            //Bottom Control Button
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                
            }
            else
            {

            }
        }

        void DefaultSetting()
        {
        }

        public void DisplayRefresh(UserGroup group)
        {
        }
    }
}
