using System.Collections.ObjectModel;
using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// The five random mode products, numbers 996 to 1000 (FormMain.CollectionProductItem 995 to
    /// 999, the items FormMain.TransferRandomMode sends to the board), with their limits and
    /// whether each group is in use. ControlCenterInforSystem3 reads CollectionRandomItem to
    /// compare them with the board's values.
    /// </summary>
    public partial class ControlRandomMode : UserControl
    {
        /// <summary>The first random mode product's index in FormMain.CollectionProductItem.</summary>
        private const int FirstIndex = 995;

        private FormMenu m_ParentForm;

        public ControlRandomMode(FormMenu parent)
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
        /// The five random mode products as the display holds them now (index 0 is product 996).
        /// </summary>
        public Collection<ProductItem> CollectionRandomItem
        {
            get
            {
                Collection<ProductItem> items = new Collection<ProductItem>();
                for (int i = 0; i < 5; i++)
                    items.Add(ParentForm.ParentForm.CollectionProductItem[FirstIndex + i]);
                return items;
            }
        }

        /// <summary>
        /// Sets the column titles for the current language (called again after a language change).
        /// </summary>
        public void InitializeDesign()
        {
            string[] titles;
            switch (ParentForm.ParentForm.SystemConfig1.Language)
            {
                case DataStore.LanguageID.Korean: titles = new string[] { "랜덤모드", "하한", "기준", "상한", "용기", "사용여부" }; break;
                case DataStore.LanguageID.German: titles = new string[] { "Zufallsmodus", "Unter", "Soll", "Über", "Tara", "Aktiv" }; break;
                case DataStore.LanguageID.Chinese: titles = new string[] { "随机模式", "下限", "基准", "上限", "皮重", "使用" }; break;
                case DataStore.LanguageID.Russian: titles = new string[] { "Случайный режим", "Мин.", "Норма", "Макс.", "Тара", "Исп." }; break;
                default: titles = new string[] { "Random Mode", "Under", "Pass", "Over", "Tare", "Using" }; break;
            }
            for (int column = 0; column < titles.Length; column++)
                labelHeader[column].Text = titles[column];
        }

        /// <summary>
        /// Shows the five products' limits (with the system's decimal places) and the groups'
        /// using flags (SystemConfiguration2).
        /// </summary>
        public void DisplayRefresh()
        {
            int decimalPlaces = ParentForm.ParentForm.SystemConfig1.DecimalPlaces;
            SystemConfigurationItem2 config = ParentForm.ParentForm.SystemConfig2;
            bool[] usings =
            {
                config.IsGroup1UsingRandomMode, config.IsGroup2UsingRandomMode, config.IsGroup3UsingRandomMode,
                config.IsGroup4UsingRandomMode, config.IsGroup5UsingRandomMode
            };
            Collection<ProductItem> items = CollectionRandomItem;

            for (int row = 0; row < 5; row++)
            {
                ProductItem item = items[row];
                labelCell[row, 0].Text = (FirstIndex + 1 + row).ToString();
                labelCell[row, 1].Text = Helper.StringToDecimalPlaces(item.UnderRange, decimalPlaces);
                labelCell[row, 2].Text = Helper.StringToDecimalPlaces(item.PassRange, decimalPlaces);
                labelCell[row, 3].Text = Helper.StringToDecimalPlaces(item.OverRange, decimalPlaces);
                labelCell[row, 4].Text = Helper.StringToDecimalPlaces(item.TareRange, decimalPlaces);
                labelCell[row, 5].Text = usings[row] ? "ON" : "OFF";
            }
        }
    }
}
