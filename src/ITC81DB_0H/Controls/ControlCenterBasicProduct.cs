using System.Drawing;
using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// Basic › Product. Callers give it no job of its own; it holds ControlRandomMode, the random
    /// mode products that ControlCenterInforSystem3 compares with the board.
    /// </summary>
    public partial class ControlCenterBasicProduct : UserControl
    {
        private FormMenu m_ParentForm;

        /// <summary>The random mode products (996 to 1000), shown under the title.</summary>
        public ControlRandomMode ControlRandomMode;

        public ControlCenterBasicProduct(FormMenu parent)
        {
            InitializeComponent();

            // ParentForm must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm.
            ParentForm = parent;

            ControlRandomMode = new ControlRandomMode(parent);
            ControlRandomMode.Location = new Point(10, 60);
            this.smartGroupBox1.Controls.Add(ControlRandomMode);

            InitializeDesign();
        }

        public new FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Sets the title for the current language (called again after a language change; the
        /// random mode panel has its own InitializeDesign).
        /// </summary>
        public void InitializeDesign()
        {
            switch (ParentForm.ParentForm.SystemConfig1.Language)
            {
                case DataStore.LanguageID.Korean: labelTitle.Text = "품목"; break;
                case DataStore.LanguageID.German: labelTitle.Text = "Produkt"; break;
                case DataStore.LanguageID.Chinese: labelTitle.Text = "产品"; break;
                case DataStore.LanguageID.Russian: labelTitle.Text = "Продукт"; break;
                default: labelTitle.Text = "Product"; break;
            }
        }

        /// <summary>
        /// Marks this screen as the current display, switches to menu mode, redraws the title
        /// path and shows the random mode products as they are now.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.BasicProduct;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            ControlRandomMode.DisplayRefresh();
        }
    }
}
