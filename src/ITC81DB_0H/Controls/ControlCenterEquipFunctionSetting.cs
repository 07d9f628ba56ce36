/*
 * Builds and runs the equipment function settings page: equipment ID, buzzer on-time, relay run
 * time, chattering, display language, the login flag, the functions assigned to external input
 * pins 2 to 6, the external input buzzer and lamp toggles, three user passwords and a capture
 * button. The control keeps no settings of its own; it reads and writes objects owned by
 * ParentForm.ParentForm (SystemConfig1, CurrentSystemParameter1 and CurrentSystemStatus).
 * DisplayRefresh copies those objects into the widgets, and each edit handler writes back to them,
 * saves the matching file and, for parameter values, sends a Write to the main board through
 * TransferDataStream. Whenever code sets a combo box itself, that box's SelectedIndexChanged
 * handler is detached first and reattached afterwards, so refreshing or relabelling never saves or
 * transmits anything. The constructor must run InitializeComponent, set ParentForm, and then call
 * InitializeDesign and DefaultSetting, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB_0H.DialogForms;
using static ITC81DB_0H.DataStore;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// Settings page hosted by a Forms.FormMenu. InitializeComponent creates its widgets and
    /// InitializeDesign localizes them. InitializeDesign can be run again at any time, and the
    /// language handler does exactly that after a language change.
    /// </summary>
    public class ControlCenterEquipFunctionSetting : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm. Only the constructor assigns it. The refresh code and
        /// every event handler reach configuration, parameters, status, file saving and board
        /// transfer through ParentForm.ParentForm, so it must be non-null once construction
        /// finishes.
        /// </summary>
        private Forms.FormMenu m_ParentForm;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="parent">부모 폼</param>
        public ControlCenterEquipFunctionSetting(Forms.FormMenu parent)
        {
            // This call must come first. InitializeDesign and DefaultSetting touch labels, buttons
            // and combo boxes that exist only after it runs. It also wires the
            // SelectedIndexChanged handlers that later code detaches and reattaches around
            // programmatic changes.
            InitializeComponent();

            // ParentForm has to be set before InitializeDesign, because that method immediately
            // reads ParentForm.ParentForm for the title and for the configured language.
            this.ParentForm = parent;
            InitializeDesign();
            // Builds the language list last, with its handler detached, so that building the list
            // never counts as a user choosing a language.
            DefaultSetting();
        }

        /// <summary>
        /// The hosting menu form. Its own ParentForm owns the configuration, parameters and status,
        /// and provides the save and transfer methods this control calls. The setter is private, so
        /// the reference cannot change after construction.
        /// </summary>
        public Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// 화면 디자인 함수
        /// </summary>
        public void InitializeDesign()
        {
            // Image source for the per-language Up and Down images of the login, buzzer and lamp
            // toggle buttons. Each language branch sets these images at its end.
            ITC81DB_0H_ImageDll.Class1 dll = new ITC81DB_0H_ImageDll.Class1();

            // Refreshes the parent's title area from the current system status, so running
            // InitializeDesign again after a language change also updates the title.
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);

            // 폰트설정
            this.comboBoxPIN6.Font = this.comboBoxPIN5.Font = new Font("새굴림", 14, FontStyle.Bold);
            // Sets a baseline of 14 pt bold for all five PIN combo boxes. Only the Russian branch
            // overrides it, with 12 pt. Because the baseline is set here, running this method
            // again after switching away from Russian restores the larger size.
            this.comboBoxPIN4.Font = this.comboBoxPIN3.Font = this.comboBoxPIN2.Font = new Font("새굴림", 14, FontStyle.Bold);

            // 영문일때,
            if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                // English texts. The buzzer, relay and chattering titles get 11 pt bold; the other
                // labels keep the fonts set in InitializeComponent.
                this.labelTitleBuzzerONTime.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleBuzzerONTime.Text = "Buzzer ON time";
                this.labelTitleRelayRunTime.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleRelayRunTime.Text = "Relay Run time";
                this.labelTitleChattering.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleChattering.Text = "Chattering";
                this.labelTitleLanguage.Text = "Language";
                this.labelTitleEquipmentID.Text = "Equipment ID";
                this.labelTitleLogin.Text = "Login";
                this.labelExternalInputMessage1.Text = "Emergency Stop/Discharge/Air/Door";
                this.labelExternalInputMessage2.Text = "/Stack up";
                this.labelTitleExternalInputBuzzer.Text = "Buzzer";
                this.labelTitleExternalInputLamp.Text = "Lamp";

                // The handler is detached before Items.Clear because clearing a list that has a
                // selection resets SelectedIndex to -1 and raises SelectedIndexChanged. The
                // handler would then take its else branch, store 0 in PI6, save the parameter file
                // and send that value to the main board. After reattaching, the box has no
                // selection until UpdateParameterDisplay restores it.
                this.comboBoxPIN6.SelectedIndexChanged -= new EventHandler(comboBoxPIN6_SelectedIndexChanged);
                this.comboBoxPIN6.Items.Clear();
                // Each item's position is its stored value: None 0, External Operating 1, Air
                // Check 2, Door Check 3, Discharge Check 4. The selection handler writes the index
                // straight into PI6, and UpdateParameterDisplay uses PI6 as the index. Every
                // language branch must therefore add these five entries in this order.
                this.comboBoxPIN6.Items.Add("None");
                this.comboBoxPIN6.Items.Add("External Operating");
                this.comboBoxPIN6.Items.Add("Air Check");
                this.comboBoxPIN6.Items.Add("Door Check");
                this.comboBoxPIN6.Items.Add("Discharge Check");
                this.comboBoxPIN6.SelectedIndexChanged += new EventHandler(comboBoxPIN6_SelectedIndexChanged);

                // PIN5 uses the same five-entry layout and the same detach, clear, refill,
                // reattach sequence as PIN6.
                this.comboBoxPIN5.SelectedIndexChanged -= new EventHandler(comboBoxPIN5_SelectedIndexChanged);
                this.comboBoxPIN5.Items.Clear();
                this.comboBoxPIN5.Items.Add("None");
                this.comboBoxPIN5.Items.Add("External Operating");
                this.comboBoxPIN5.Items.Add("Air Check");
                this.comboBoxPIN5.Items.Add("Door Check");
                this.comboBoxPIN5.Items.Add("Discharge Check");
                this.comboBoxPIN5.SelectedIndexChanged += new EventHandler(comboBoxPIN5_SelectedIndexChanged);

                this.comboBoxPIN4.SelectedIndexChanged -= new EventHandler(comboBoxPIN4_SelectedIndexChanged);
                this.comboBoxPIN4.Items.Clear();
                this.comboBoxPIN4.Items.Add("None");
                // PIN4 has an extra entry at index 1, which shifts the shared functions up by one:
                // External Operating is 2 and Discharge Check is 5. This is why
                // comboBoxPIN4_SelectedIndexChanged accepts indexes up to 5.
                this.comboBoxPIN4.Items.Add("START");
                this.comboBoxPIN4.Items.Add("External Operating");
                this.comboBoxPIN4.Items.Add("Air Check");
                this.comboBoxPIN4.Items.Add("Door Check");
                this.comboBoxPIN4.Items.Add("Discharge Check");
                this.comboBoxPIN4.SelectedIndexChanged += new EventHandler(comboBoxPIN4_SelectedIndexChanged);

                this.comboBoxPIN3.SelectedIndexChanged -= new EventHandler(comboBoxPIN3_SelectedIndexChanged);
                this.comboBoxPIN3.Items.Clear();
                this.comboBoxPIN3.Items.Add("None");
                // For PIN3 the extra entry at index 1 is STOP; otherwise its six entries, numbered
                // 0 to 5, match the PIN4 layout.
                this.comboBoxPIN3.Items.Add("STOP");
                this.comboBoxPIN3.Items.Add("External Operating");
                this.comboBoxPIN3.Items.Add("Air Check");
                this.comboBoxPIN3.Items.Add("Door Check");
                this.comboBoxPIN3.Items.Add("Discharge Check");
                this.comboBoxPIN3.SelectedIndexChanged += new EventHandler(comboBoxPIN3_SelectedIndexChanged);

                this.comboBoxPIN2.SelectedIndexChanged -= new EventHandler(comboBoxPIN2_SelectedIndexChanged);
                this.comboBoxPIN2.Items.Clear();
                this.comboBoxPIN2.Items.Add("None");
                // For PIN2 the extra entry at index 1 is NG, again giving six entries numbered 0
                // to 5.
                this.comboBoxPIN2.Items.Add("NG");
                this.comboBoxPIN2.Items.Add("External Operating");
                this.comboBoxPIN2.Items.Add("Air Check");
                this.comboBoxPIN2.Items.Add("Door Check");
                this.comboBoxPIN2.Items.Add("Discharge Check");
                this.comboBoxPIN2.SelectedIndexChanged += new EventHandler(comboBoxPIN2_SelectedIndexChanged);

                // English uses the Button4 image pair for the three toggle buttons, the same pair
                // as Korean. Chinese uses Button7, Russian Button5 and German Button3. A new
                // Bitmap is built from each image the DLL returns.
                this.buttonLogin.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Down));
                this.buttonLogin.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Up));
                this.buttonExternalInputBuzzer.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Down));
                this.buttonExternalInputBuzzer.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Up));
                this.buttonExternalInputLamp.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Down));
                this.buttonExternalInputLamp.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Up));
            }
            // 중문일때,
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                // Chinese texts, with the same three 11 pt bold titles as English.
                this.labelTitleBuzzerONTime.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleBuzzerONTime.Text = "蜂鸣器开启时间";
                this.labelTitleRelayRunTime.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleRelayRunTime.Text = "继电器接通时间";
                this.labelTitleChattering.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleChattering.Text = "颤振";
                this.labelTitleLanguage.Text = "语言";
                this.labelTitleEquipmentID.Text = "设备编号";
                this.labelTitleLogin.Text = "登錄";     
                this.labelExternalInputMessage1.Text = "排出确认, 气压确认, 门已打开,";
                this.labelExternalInputMessage2.Text = "积压确认, 紧急停止";
                this.labelTitleExternalInputBuzzer.Text = "蜂鸣器";
                this.labelTitleExternalInputLamp.Text = "灯";
                
                // The Chinese PIN lists keep the English order item for item, so a stored PI value
                // selects the same function whichever language is active.
                this.comboBoxPIN6.SelectedIndexChanged -= new EventHandler(comboBoxPIN6_SelectedIndexChanged);
                this.comboBoxPIN6.Items.Clear();
                this.comboBoxPIN6.Items.Add("不使用");
                this.comboBoxPIN6.Items.Add("外部运转");
                this.comboBoxPIN6.Items.Add("气压确认");
                this.comboBoxPIN6.Items.Add("门已打开");
                this.comboBoxPIN6.Items.Add("排出确认");
                this.comboBoxPIN6.SelectedIndexChanged += new EventHandler(comboBoxPIN6_SelectedIndexChanged);
                
                this.comboBoxPIN5.SelectedIndexChanged -= new EventHandler(comboBoxPIN5_SelectedIndexChanged);
                this.comboBoxPIN5.Items.Clear();
                this.comboBoxPIN5.Items.Add("不使用");
                this.comboBoxPIN5.Items.Add("外部运转");
                this.comboBoxPIN5.Items.Add("气压确认");
                this.comboBoxPIN5.Items.Add("门已打开");
                this.comboBoxPIN5.Items.Add("排出确认");
                this.comboBoxPIN5.SelectedIndexChanged += new EventHandler(comboBoxPIN5_SelectedIndexChanged);
                
                this.comboBoxPIN4.SelectedIndexChanged -= new EventHandler(comboBoxPIN4_SelectedIndexChanged);
                this.comboBoxPIN4.Items.Clear();
                this.comboBoxPIN4.Items.Add("不使用");
                this.comboBoxPIN4.Items.Add("开启");
                this.comboBoxPIN4.Items.Add("外部运转");
                this.comboBoxPIN4.Items.Add("气压确认");
                this.comboBoxPIN4.Items.Add("门已打开");
                this.comboBoxPIN4.Items.Add("排出确认");
   
                this.comboBoxPIN4.SelectedIndexChanged += new EventHandler(comboBoxPIN4_SelectedIndexChanged);
                this.comboBoxPIN3.SelectedIndexChanged -= new EventHandler(comboBoxPIN3_SelectedIndexChanged);
                this.comboBoxPIN3.Items.Clear();
                this.comboBoxPIN3.Items.Add("不使用");
                this.comboBoxPIN3.Items.Add("停止");
                this.comboBoxPIN3.Items.Add("外部运转");
                this.comboBoxPIN3.Items.Add("气压确认");
                this.comboBoxPIN3.Items.Add("门已打开");
                this.comboBoxPIN3.Items.Add("排出确认");
                this.comboBoxPIN3.SelectedIndexChanged += new EventHandler(comboBoxPIN3_SelectedIndexChanged);
                
                this.comboBoxPIN2.SelectedIndexChanged -= new EventHandler(comboBoxPIN2_SelectedIndexChanged);
                this.comboBoxPIN2.Items.Clear();
                this.comboBoxPIN2.Items.Add("不使用");
                this.comboBoxPIN2.Items.Add("NG");
                this.comboBoxPIN2.Items.Add("外部运转");
                this.comboBoxPIN2.Items.Add("气压确认");
                this.comboBoxPIN2.Items.Add("门已打开");
                this.comboBoxPIN2.Items.Add("排出确认");
                this.comboBoxPIN2.SelectedIndexChanged += new EventHandler(comboBoxPIN2_SelectedIndexChanged);

                this.buttonLogin.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button7Down));
                this.buttonLogin.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button7Up));
                this.buttonExternalInputBuzzer.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button7Down));
                this.buttonExternalInputBuzzer.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button7Up));
                this.buttonExternalInputLamp.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button7Down));
                this.buttonExternalInputLamp.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button7Up));
            }
            // 체코어일때,
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {

            }
            // 러시아일때,
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                // Russian overrides the 14 pt baseline with 12 pt for the PIN combo boxes. It sets
                // the buzzer title to 8 pt and the relay title to 10 pt, the only branch that
                // sizes these titles below 11 pt.
                this.comboBoxPIN6.Font = this.comboBoxPIN5.Font = new Font("새굴림", 12, FontStyle.Bold);
                this.comboBoxPIN4.Font = this.comboBoxPIN3.Font = this.comboBoxPIN2.Font = new Font("새굴림", 12, FontStyle.Bold);
                
                this.labelTitleBuzzerONTime.Font = new Font("새굴림", 8, FontStyle.Bold);
                this.labelTitleBuzzerONTime.Text = "Длительность звуковога сигнала";
                this.labelTitleRelayRunTime.Font = new Font("새굴림", 10, FontStyle.Bold);
                this.labelTitleRelayRunTime.Text = "Длительность включения реле ";
                this.labelTitleChattering.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleChattering.Text = "Стабилизация веса";
                this.labelTitleLanguage.Text = "Язык";
                this.labelTitleEquipmentID.Text = "ID оборудования";
                this.labelTitleLogin.Text = "Логин";     
                this.labelExternalInputMessage1.Text = "Аврийная остановка/закрытия дверцы";
                this.labelExternalInputMessage2.Text = "разрядки/давления/очередности";
                this.labelTitleExternalInputBuzzer.Text = "Сигнал";
                this.labelTitleExternalInputLamp.Text = "лампа";
                
                // Same detach, clear, refill, reattach sequence as the other branches, with
                // Russian texts in the shared order.
                this.comboBoxPIN6.SelectedIndexChanged -= new EventHandler(comboBoxPIN6_SelectedIndexChanged);
                this.comboBoxPIN6.Items.Clear();
                this.comboBoxPIN6.Items.Add("Нет");
                this.comboBoxPIN6.Items.Add("Внешнее управление");
                this.comboBoxPIN6.Items.Add("Проверка давления");
                this.comboBoxPIN6.Items.Add("Проверка закрытия дверцы");
                this.comboBoxPIN6.Items.Add("Проверка разрядки");
                this.comboBoxPIN6.SelectedIndexChanged += new EventHandler(comboBoxPIN6_SelectedIndexChanged);
                
                this.comboBoxPIN5.SelectedIndexChanged -= new EventHandler(comboBoxPIN5_SelectedIndexChanged);
                this.comboBoxPIN5.Items.Clear();
                this.comboBoxPIN5.Items.Add("Нет");
                this.comboBoxPIN5.Items.Add("Внешнее управление");
                this.comboBoxPIN5.Items.Add("Проверка давления");
                this.comboBoxPIN5.Items.Add("Проверка закрытия дверцы");
                this.comboBoxPIN5.Items.Add("Проверка разрядки");
                this.comboBoxPIN5.SelectedIndexChanged += new EventHandler(comboBoxPIN5_SelectedIndexChanged);
                
                this.comboBoxPIN4.SelectedIndexChanged -= new EventHandler(comboBoxPIN4_SelectedIndexChanged);
                this.comboBoxPIN4.Items.Clear();
                this.comboBoxPIN4.Items.Add("Нет");
                this.comboBoxPIN4.Items.Add("Старт");
                this.comboBoxPIN4.Items.Add("Внешнее управление");
                this.comboBoxPIN4.Items.Add("Проверка давления");
                this.comboBoxPIN4.Items.Add("Проверка закрытия дверцы");
                this.comboBoxPIN4.Items.Add("Проверка разрядки");
   
                this.comboBoxPIN4.SelectedIndexChanged += new EventHandler(comboBoxPIN4_SelectedIndexChanged);
                this.comboBoxPIN3.SelectedIndexChanged -= new EventHandler(comboBoxPIN3_SelectedIndexChanged);
                this.comboBoxPIN3.Items.Clear();
                this.comboBoxPIN3.Items.Add("Нет");
                this.comboBoxPIN3.Items.Add("Стоп");
                this.comboBoxPIN3.Items.Add("Внешнее управление");
                this.comboBoxPIN3.Items.Add("Проверка давления");
                this.comboBoxPIN3.Items.Add("Проверка закрытия дверцы");
                this.comboBoxPIN3.Items.Add("Проверка разрядки");
                this.comboBoxPIN3.SelectedIndexChanged += new EventHandler(comboBoxPIN3_SelectedIndexChanged);
                
                this.comboBoxPIN2.SelectedIndexChanged -= new EventHandler(comboBoxPIN2_SelectedIndexChanged);
                this.comboBoxPIN2.Items.Clear();
                this.comboBoxPIN2.Items.Add("Нет");
                // Index 1 of PIN2 shows a different text here than the NG used by the other
                // languages. It is still index 1, so the handler still stores PI2 = 1 for it.
                this.comboBoxPIN2.Items.Add("Другие неисправности");
                this.comboBoxPIN2.Items.Add("Внешнее управление");
                this.comboBoxPIN2.Items.Add("Проверка давления");
                this.comboBoxPIN2.Items.Add("Проверка закрытия дверцы");
                this.comboBoxPIN2.Items.Add("Проверка разрядки");
                this.comboBoxPIN2.SelectedIndexChanged += new EventHandler(comboBoxPIN2_SelectedIndexChanged);

                this.buttonLogin.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button5Down));
                this.buttonLogin.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button5Up));
                this.buttonExternalInputBuzzer.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button5Down));
                this.buttonExternalInputBuzzer.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button5Up));
                this.buttonExternalInputLamp.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button5Down));
                this.buttonExternalInputLamp.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button5Up));
            }
            // 독일일때,
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                // German texts. The chattering title drops to 10 pt, while the buzzer and relay
                // titles stay at 11 pt.
                this.labelTitleBuzzerONTime.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleBuzzerONTime.Text = "Summer-Einschaltzeit";
                this.labelTitleRelayRunTime.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleRelayRunTime.Text = "Relais-Einschaltzeit";
                this.labelTitleChattering.Font = new Font("새굴림", 10, FontStyle.Bold);
                this.labelTitleChattering.Text = "Beruhigung des Dehnungsmessers";
                this.labelTitleLanguage.Text = "Sprache";
                this.labelTitleEquipmentID.Text = "ID-Vorrichtung";
                this.labelTitleLogin.Text = "Einloggen";
                this.labelExternalInputMessage1.Text = "Not-Halt/Entladung/Luft/Tür Prüfen";
                this.labelExternalInputMessage2.Text = "/Stapeln Sie Prüfen";
                this.labelTitleExternalInputBuzzer.Text = "Summer";
                this.labelTitleExternalInputLamp.Text = "Ampel";

                // The German PIN lists follow the same index layout as every other branch; only
                // the display strings differ.
                this.comboBoxPIN6.SelectedIndexChanged -= new EventHandler(comboBoxPIN6_SelectedIndexChanged);
                this.comboBoxPIN6.Items.Clear();
                this.comboBoxPIN6.Items.Add("Keiner");
                this.comboBoxPIN6.Items.Add("Externer Betrieb");
                this.comboBoxPIN6.Items.Add("Luft Prüfen");
                this.comboBoxPIN6.Items.Add("Tür Prüfen");
                this.comboBoxPIN6.Items.Add("Entladung Prüfen");
                this.comboBoxPIN6.SelectedIndexChanged += new EventHandler(comboBoxPIN6_SelectedIndexChanged);

                this.comboBoxPIN5.SelectedIndexChanged -= new EventHandler(comboBoxPIN5_SelectedIndexChanged);
                this.comboBoxPIN5.Items.Clear();
                this.comboBoxPIN5.Items.Add("Keiner");
                this.comboBoxPIN5.Items.Add("Externer Betrieb");
                this.comboBoxPIN5.Items.Add("Luft Prüfen");
                this.comboBoxPIN5.Items.Add("Tür Prüfen");
                this.comboBoxPIN5.Items.Add("Entladung Prüfen");
                this.comboBoxPIN5.SelectedIndexChanged += new EventHandler(comboBoxPIN5_SelectedIndexChanged);

                this.comboBoxPIN4.SelectedIndexChanged -= new EventHandler(comboBoxPIN4_SelectedIndexChanged);
                this.comboBoxPIN4.Items.Clear();
                this.comboBoxPIN4.Items.Add("Keiner");
                this.comboBoxPIN4.Items.Add("START");
                this.comboBoxPIN4.Items.Add("Externer Betrieb");
                this.comboBoxPIN4.Items.Add("Luft Prüfen");
                this.comboBoxPIN4.Items.Add("Tür Prüfen");
                this.comboBoxPIN4.Items.Add("Entladung Prüfen");
                this.comboBoxPIN4.SelectedIndexChanged += new EventHandler(comboBoxPIN4_SelectedIndexChanged);

                this.comboBoxPIN3.SelectedIndexChanged -= new EventHandler(comboBoxPIN3_SelectedIndexChanged);
                this.comboBoxPIN3.Items.Clear();
                this.comboBoxPIN3.Items.Add("Keiner");
                this.comboBoxPIN3.Items.Add("STOPP");
                this.comboBoxPIN3.Items.Add("Externer Betrieb");
                this.comboBoxPIN3.Items.Add("Luft Prüfen");
                this.comboBoxPIN3.Items.Add("Tür Prüfen");
                this.comboBoxPIN3.Items.Add("Entladung Prüfen");
                this.comboBoxPIN3.SelectedIndexChanged += new EventHandler(comboBoxPIN3_SelectedIndexChanged);

                this.comboBoxPIN2.SelectedIndexChanged -= new EventHandler(comboBoxPIN2_SelectedIndexChanged);
                this.comboBoxPIN2.Items.Clear();
                this.comboBoxPIN2.Items.Add("Keiner");
                this.comboBoxPIN2.Items.Add("NG");
                this.comboBoxPIN2.Items.Add("Externer Betrieb");
                this.comboBoxPIN2.Items.Add("Luft Prüfen");
                this.comboBoxPIN2.Items.Add("Tür Prüfen");
                this.comboBoxPIN2.Items.Add("Entladung Prüfen");
                this.comboBoxPIN2.SelectedIndexChanged += new EventHandler(comboBoxPIN2_SelectedIndexChanged);

                this.buttonLogin.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button3Down));
                this.buttonLogin.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button3Up));
                this.buttonExternalInputBuzzer.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button3Down));
                this.buttonExternalInputBuzzer.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button3Up));
                this.buttonExternalInputLamp.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button3Down));
                this.buttonExternalInputLamp.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button3Up));
            }
            // 한국어일때,
            else
            {
                // Fallback branch, reached for Korean and for any language value not matched
                // above. Its texts match the designer defaults set in InitializeComponent, so
                // switching back to Korean restores the original look.
                this.labelTitleBuzzerONTime.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleBuzzerONTime.Text = "부저 ON 시간";
                this.labelTitleRelayRunTime.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleRelayRunTime.Text = "릴레이 동작 시간";
                this.labelTitleChattering.Font = new Font("새굴림", 11, FontStyle.Bold);
                this.labelTitleChattering.Text = "채터링감지";
                this.labelTitleLanguage.Text = "언어설정";
                this.labelTitleEquipmentID.Text = "장비 ID";
                this.labelTitleLogin.Text = "로그인";
                this.labelExternalInputMessage1.Text = "배출, 공압, 문열림, 비상정지, 적체";
                // The Korean message fits on the first label, so the second one is cleared.
                // Without this, a line left by a previously active language, such as the English
                // /Stack up, would stay on screen.
                this.labelExternalInputMessage2.Text = "";
                this.labelTitleExternalInputBuzzer.Text = "부저";
                this.labelTitleExternalInputLamp.Text = "램프";

                // Korean PIN lists, in the same order as every other branch.
                this.comboBoxPIN6.SelectedIndexChanged -= new EventHandler(comboBoxPIN6_SelectedIndexChanged);
                this.comboBoxPIN6.Items.Clear();
                this.comboBoxPIN6.Items.Add("사용안함");
                this.comboBoxPIN6.Items.Add("외부운전");
                this.comboBoxPIN6.Items.Add("공압확인");
                this.comboBoxPIN6.Items.Add("문열림감지");
                this.comboBoxPIN6.Items.Add("배출확인");
                this.comboBoxPIN6.SelectedIndexChanged += new EventHandler(comboBoxPIN6_SelectedIndexChanged);

                this.comboBoxPIN5.SelectedIndexChanged -= new EventHandler(comboBoxPIN5_SelectedIndexChanged);
                this.comboBoxPIN5.Items.Clear();
                this.comboBoxPIN5.Items.Add("사용안함");
                this.comboBoxPIN5.Items.Add("외부운전");
                this.comboBoxPIN5.Items.Add("공압확인");
                this.comboBoxPIN5.Items.Add("문열림감지");
                this.comboBoxPIN5.Items.Add("배출확인");
                this.comboBoxPIN5.SelectedIndexChanged += new EventHandler(comboBoxPIN5_SelectedIndexChanged);

                this.comboBoxPIN4.SelectedIndexChanged -= new EventHandler(comboBoxPIN4_SelectedIndexChanged);
                this.comboBoxPIN4.Items.Clear();
                this.comboBoxPIN4.Items.Add("사용안함");
                this.comboBoxPIN4.Items.Add("START");
                this.comboBoxPIN4.Items.Add("외부운전");
                this.comboBoxPIN4.Items.Add("공압확인");
                this.comboBoxPIN4.Items.Add("문열림감지");
                this.comboBoxPIN4.Items.Add("배출확인");
                this.comboBoxPIN4.SelectedIndexChanged += new EventHandler(comboBoxPIN4_SelectedIndexChanged);

                this.comboBoxPIN3.SelectedIndexChanged -= new EventHandler(comboBoxPIN3_SelectedIndexChanged);
                this.comboBoxPIN3.Items.Clear();
                this.comboBoxPIN3.Items.Add("사용안함");
                this.comboBoxPIN3.Items.Add("STOP");
                this.comboBoxPIN3.Items.Add("외부운전");
                this.comboBoxPIN3.Items.Add("공압확인");
                this.comboBoxPIN3.Items.Add("문열림감지");
                this.comboBoxPIN3.Items.Add("배출확인");
                this.comboBoxPIN3.SelectedIndexChanged += new EventHandler(comboBoxPIN3_SelectedIndexChanged);

                this.comboBoxPIN2.SelectedIndexChanged -= new EventHandler(comboBoxPIN2_SelectedIndexChanged);
                this.comboBoxPIN2.Items.Clear();
                this.comboBoxPIN2.Items.Add("사용안함");
                this.comboBoxPIN2.Items.Add("NG");
                this.comboBoxPIN2.Items.Add("외부운전");
                this.comboBoxPIN2.Items.Add("공압확인");
                this.comboBoxPIN2.Items.Add("문열림감지");
                this.comboBoxPIN2.Items.Add("배출확인");
                this.comboBoxPIN2.SelectedIndexChanged += new EventHandler(comboBoxPIN2_SelectedIndexChanged);

                // Korean restores the Button4 images, replacing whatever pair the previous
                // language installed.
                this.buttonLogin.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Down));
                this.buttonLogin.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Up));
                this.buttonExternalInputBuzzer.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Down));
                this.buttonExternalInputBuzzer.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Up));
                this.buttonExternalInputLamp.DownImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Down));
                this.buttonExternalInputLamp.UpImage = new Bitmap(dll.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Button4Up));
            }
        }

        /// <summary>
        /// 디폴트 세팅 함수
        /// </summary>
        private void DefaultSetting()
        {
            // Detached so that neither Clear nor Add can reach
            // comboBoxLanguage_SelectedIndexChanged, which would save the configuration and
            // rebuild every screen under a splash.
            this.comboBoxLanguage.SelectedIndexChanged -= new EventHandler(comboBoxLanguage_SelectedIndexChanged);
            this.comboBoxLanguage.Items.Clear();
            // Each item's position is its language index: 0 Korean, 1 English, 2 German, 3
            // Chinese, 4 Russian, as decoded by comboBoxLanguage_SelectedIndexChanged.
            // UpdateParameterDisplay selects (int)SystemConfig1.Language directly, so LanguageID's
            // numeric values must follow this same order for the right entry to appear.
            this.comboBoxLanguage.Items.Add("한국어");
            this.comboBoxLanguage.Items.Add("English");
            this.comboBoxLanguage.Items.Add("Deutsch");
            this.comboBoxLanguage.Items.Add("中文");
            this.comboBoxLanguage.Items.Add("русский");
            this.comboBoxLanguage.SelectedIndexChanged += new EventHandler(comboBoxLanguage_SelectedIndexChanged);
        }

        /// <summary>
        /// 정보보기 버튼 활성화 함수
        /// </summary>
        /// <param name="bValue">정보보기 버튼 활성화면 true, 아니면 false</param>
        public void DisplayHiddenMenu(bool bValue)
        {
            // Only shows or hides the capture button. UpdateDisplayUser chooses the value, and the
            // designer creates the button hidden.
            this.buttonCapture.Visible = bValue;
        }

        #region 비트맵 양식

        /// <summary>
        /// 변수값 화면 갱신 함수
        /// </summary>
        /// <param name="item">System configuration item class 1</param>
        /// <param name="item2">System Configuration item class 2</param>
        /// <param name="parameter">system parameter item class</param>
        private void UpdateParameterDisplay(SystemConfigurationItem1 item, SystemConfigurationItem2 item2, SystemParameter1 parameter)
        {
            // Brings the widgets into line with the given configuration and parameter objects.
            // Each label text is assigned only when it differs from what is shown, and each combo
            // box only when its index differs, so repeated DisplayRefresh calls leave unchanged
            // widgets alone.
            string strTemp = "";
            int nTemp = 0;

            // EquipmentID
            strTemp = item.EquipmentID.ToString();
            // The equipment ID is shown in its plain ToString form; an ID of 12 shows as 12 with
            // no padding.
            if (this.labelEquipmentID.Text != strTemp)
            {
                this.labelEquipmentID.Text = strTemp;
            }

            // Language
            nTemp = (int)item.Language;
            // The enum value is used directly as the list index; DefaultSetting fixes the order
            // this relies on. A value outside -1..4 makes the SelectedIndex assignment throw
            // ArgumentOutOfRangeException.
            if (this.comboBoxLanguage.SelectedIndex != nTemp)
            {
                // Detached during the assignment so that showing the stored language does not run
                // the language handler, which would save the file and rebuild every screen.
                this.comboBoxLanguage.SelectedIndexChanged -= new EventHandler(comboBoxLanguage_SelectedIndexChanged);
                this.comboBoxLanguage.SelectedIndex = nTemp;
                this.comboBoxLanguage.SelectedIndexChanged += new EventHandler(comboBoxLanguage_SelectedIndexChanged);
            }

            // Login
            if (item.IsLogin == false)
            {
                // ButtonUp and ButtonDown only set the toggle's visual state from IsLogin.
                // buttonLogin_Click later reads that state back through ButtonStatus to decide
                // between login and logout.
                this.buttonLogin.ButtonUp();
            }
            else
            {
                this.buttonLogin.ButtonDown();
            }

            // Buzzer On-Time
            strTemp = parameter.BuzzerOnTime.Trim();
            // Parameter strings are trimmed before the comparison, so padding in a stored value
            // never appears on screen and does not force a rewrite on every refresh.
            if (this.labelBuzzerOnTime.Text != strTemp)
            {
                this.labelBuzzerOnTime.Text = strTemp;
            }

            // Relay On-Time
            strTemp = parameter.RelayOnTime.Trim();
            if (this.labelRelayOnTime.Text != strTemp)
            {
                this.labelRelayOnTime.Text = strTemp;
            }

            // Chattering
            strTemp = parameter.Chattering.Trim();
            if (this.labelChattering.Text != strTemp)
            {
                this.labelChattering.Text = strTemp;
            }

            // External Function PIN6
            nTemp = parameter.PI6;
            // PI6 is used as the combo index, so it must lie between -1 and 4 for this five-entry
            // list. A larger value makes the assignment throw ArgumentOutOfRangeException.
            if (this.comboBoxPIN6.SelectedIndex != nTemp)
            {
                // Detached so that showing the stored value does not run
                // comboBoxPIN6_SelectedIndexChanged, which would save the parameter file and write
                // PI6 to the main board again.
                this.comboBoxPIN6.SelectedIndexChanged -= new EventHandler(comboBoxPIN6_SelectedIndexChanged);
                this.comboBoxPIN6.SelectedIndex = nTemp;
                this.comboBoxPIN6.SelectedIndexChanged += new EventHandler(comboBoxPIN6_SelectedIndexChanged);
            }

            // External Function PIN5
            nTemp = parameter.PI5;
            // Same pattern for PIN5, whose valid range is -1..4.
            if (this.comboBoxPIN5.SelectedIndex != nTemp)
            {
                this.comboBoxPIN5.SelectedIndexChanged -= new EventHandler(comboBoxPIN5_SelectedIndexChanged);
                this.comboBoxPIN5.SelectedIndex = nTemp;
                this.comboBoxPIN5.SelectedIndexChanged += new EventHandler(comboBoxPIN5_SelectedIndexChanged);
            }

            // External Function PIN4
            nTemp = parameter.PI4;
            // PIN4's list has six entries, so PI4 may be anything from -1 to 5 here.
            if (this.comboBoxPIN4.SelectedIndex != nTemp)
            {
                this.comboBoxPIN4.SelectedIndexChanged -= new EventHandler(comboBoxPIN4_SelectedIndexChanged);
                this.comboBoxPIN4.SelectedIndex = nTemp;
                this.comboBoxPIN4.SelectedIndexChanged += new EventHandler(comboBoxPIN4_SelectedIndexChanged);
            }

            // External Function PIN3
            nTemp = parameter.PI3;
            // PIN3 also has six entries; PI3 may be -1..5.
            if (this.comboBoxPIN3.SelectedIndex != nTemp)
            {
                this.comboBoxPIN3.SelectedIndexChanged -= new EventHandler(comboBoxPIN3_SelectedIndexChanged);
                this.comboBoxPIN3.SelectedIndex = nTemp;
                this.comboBoxPIN3.SelectedIndexChanged += new EventHandler(comboBoxPIN3_SelectedIndexChanged);
            }

            // External Function PIN2
            nTemp = parameter.PI2;
            // PIN2 also has six entries; PI2 may be -1..5.
            if (this.comboBoxPIN2.SelectedIndex != nTemp)
            {
                this.comboBoxPIN2.SelectedIndexChanged -= new EventHandler(comboBoxPIN2_SelectedIndexChanged);
                this.comboBoxPIN2.SelectedIndex = nTemp;
                this.comboBoxPIN2.SelectedIndexChanged += new EventHandler(comboBoxPIN2_SelectedIndexChanged);
            }

            // External Input Buzzer
            if (item.IsExternalInputBuzzer == false)
            {
                // The two external input toggles mirror IsExternalInputBuzzer and
                // IsExternalInputLamp, the same way the login button mirrors IsLogin. Their click
                // handlers read the visual state back.
                this.buttonExternalInputBuzzer.ButtonUp();
            }
            else
            {
                this.buttonExternalInputBuzzer.ButtonDown();
            }

            // External Input Lamp
            if (item.IsExternalInputLamp == false)
            {
                this.buttonExternalInputLamp.ButtonUp();
            }
            else
            {
                this.buttonExternalInputLamp.ButtonDown();
            }
        }

        /// <summary>
        /// 사용자 암호 화면 갱신 함수
        /// </summary>
        /// <param name="user">사용자 암호</param>
        private void UpdateUserPasswordDisplay(UserPasswordType user)
        {
            // User1 Password
            if (this.labelUser1Password.Text != user.Level1Password)
            {
                // The three password strings from the current UserPasswordType are copied
                // unchanged, each only when it differs from its label.
                this.labelUser1Password.Text = user.Level1Password;
            }

            // User2 Password
            if (this.labelUser2Password.Text != user.Level2Password)
            {
                this.labelUser2Password.Text = user.Level2Password;
            }

            // User3 Password
            if (this.labelUser3Password.Text != user.Level3Password)
            {
                this.labelUser3Password.Text = user.Level3Password;
            }
        }

        /// <summary>
        /// 사용자 화면 갱신 함수
        /// </summary>
        /// <param name="user">사용자 정보 클래스</param>
        private void UpdateDisplayUser(UserItem user)
        {
            // The capture button appears only when the current user is in Level4Developer and
            // SystemConfig1.IsLogin is true. Any other combination hides it, so logging out hides
            // the button at the next refresh.
            if (user.Group == UserGroup.Level4Developer && this.ParentForm.ParentForm.SystemConfig1.IsLogin == true)
            {
                DisplayHiddenMenu(true);
            }
            else
            {
                DisplayHiddenMenu(false);
            }
        }

        /// <summary>
        /// 화면 갱신 함수
        /// </summary>
        /// <param name="status">시스템 상태 정보 클래스</param>
        public void DisplayRefresh(SystemStatus status)
        {
            // Registers this page as the current display and switches the main form to menu mode
            // before drawing anything. It then refreshes the title, the passwords and the
            // parameter values. Passwords and parameters come from ParentForm.ParentForm; from
            // status, only CurrentUser is read.
            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.EquipFuctionSetting;
            this.ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
            UpdateUserPasswordDisplay(this.ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType);
            UpdateParameterDisplay(this.ParentForm.ParentForm.SystemConfig1, this.ParentForm.ParentForm.SystemConfig2, this.ParentForm.ParentForm.CurrentSystemParameter1);
            UpdateDisplayUser(status.CurrentUser);
        }

        /// <summary>
        /// 장비 ID 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void labelEquipmentID_Click(object sender, EventArgs e)
        {
            // Opens the numeric keypad seeded with the current label text. Nothing changes unless
            // the dialog closes with OK.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(this.labelEquipmentID.Text, 3, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 입력값 범위 체크
                if (dlg.doubleValue < 1 || dlg.doubleValue > 9999)
                {
                    // Out-of-range entries show message 1 and return before anything is stored, so
                    // the label, the configuration and the file keep their old values. The
                    // accepted range is 1..9999: 0 and 10000 are rejected, while 1 and 9999 are
                    // accepted.
                    DialogFormMessage dlg2 = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    dlg2.ShowDialog();
                    return;
                }

                // 새로운 값 저장
                this.labelEquipmentID.Text = dlg.StringValue;
                // The label takes the keypad's string form, while SystemConfig1 stores its integer
                // form. The next refresh shows the integer again through ToString.
                this.ParentForm.ParentForm.SystemConfig1.EquipmentID = dlg.IntValue;
                // Only the configuration file is written here; unlike the three timing values, the
                // equipment ID is not sent to the main board.
                this.ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
            }
        }

        /// <summary>
        /// 부저 ON시간 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void labelBuzzerOnTime_Click(object sender, EventArgs e)
        {
            string strTemp = "";

            // Buzzer on-time accepts 0..9999. For example, 0 is valid here although the equipment
            // ID editor rejects it.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(this.labelBuzzerOnTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 입력값 범위 체크
                if (dlg.doubleValue < 0 || dlg.doubleValue > 9999)
                {
                    DialogFormMessage dlg2 = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    dlg2.ShowDialog();
                    return;
                }

                // 새로운 값 저장
                this.labelBuzzerOnTime.Text = dlg.StringValue;
                // The value sent to the board is the result of Helper.StringZeroFillDigits4
                // applied to the label text, which was just set to dlg.StringValue. The parameter
                // object keeps the unpadded keypad string.
                strTemp = Helper.StringZeroFillDigits4(this.labelBuzzerOnTime.Text);
                this.ParentForm.ParentForm.CurrentSystemParameter1.BuzzerOnTime = dlg.StringValue;
                this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);

                // 시스템 설정값을 전송(주의: 컨베이어모드에서 변경해야 함)
                this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.BuzzerOnTime, strTemp);
            }
        }

        /// <summary>
        /// 릴레이 ON시간 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void labelRelayOnTime_Click(object sender, EventArgs e)
        {
            string strTemp = "";

            // Relay run time follows the buzzer on-time flow: range 0..9999, then the label, the
            // parameter file and a padded write to CommunicationAddress.RelayRunTime.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(this.labelRelayOnTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 입력값 범위 체크
                if (dlg.doubleValue < 0 || dlg.doubleValue > 9999)
                {
                    DialogFormMessage dlg2 = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    dlg2.ShowDialog();
                    return;
                }

                // 새로운 값 저장
                this.labelRelayOnTime.Text = dlg.StringValue;
                // The padded string is built from the label text; RelayOnTime in the parameter
                // object keeps the unpadded keypad string.
                strTemp = Helper.StringZeroFillDigits4(this.labelRelayOnTime.Text);
                this.ParentForm.ParentForm.CurrentSystemParameter1.RelayOnTime = dlg.StringValue;
                this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);

                // 시스템 설정값을 전송(주의: 컨베이어모드에서 변경해야 함)
                this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.RelayRunTime, strTemp);
            }
        }

        /// <summary>
        /// 채터링 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void labelChattering_Click(object sender, EventArgs e)
        {
            string strTemp = "";

            // Chattering follows the same flow with a narrower range, 0..500. An entry of 500 is
            // accepted, while 501 shows message 1 and changes nothing.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(this.labelChattering.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 입력값 범위 체크
                if (dlg.doubleValue < 0 || dlg.doubleValue > 500)
                {
                    DialogFormMessage dlg2 = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    dlg2.ShowDialog();
                    return;
                }

                // 새로운 값 저장
                this.labelChattering.Text = dlg.StringValue;
                // The padded string goes to CommunicationAddress.Chattering; the parameter object
                // keeps dlg.StringValue.
                strTemp = Helper.StringZeroFillDigits4(this.labelChattering.Text);
                this.ParentForm.ParentForm.CurrentSystemParameter1.Chattering = dlg.StringValue;
                this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);

                // 시스템 설정값을 전송(주의: 컨베이어모드에서 변경해야 함)
                this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Chattering, strTemp);
            }
        }

        /// <summary>
        /// 언어 변경 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps list position to LanguageID in the order DefaultSetting builds. Any other
            // index, including -1 when nothing is selected, falls back to Korean. Only a user
            // selection reaches this handler, because both places that set this combo in code
            // detach it first.
            if (this.comboBoxLanguage.SelectedIndex == 0)
                this.ParentForm.ParentForm.SystemConfig1.Language = LanguageID.Korean;
            else if (this.comboBoxLanguage.SelectedIndex == 1)
                this.ParentForm.ParentForm.SystemConfig1.Language = LanguageID.English;
            else if (this.comboBoxLanguage.SelectedIndex == 2)
                this.ParentForm.ParentForm.SystemConfig1.Language = LanguageID.German;
            else if (this.comboBoxLanguage.SelectedIndex == 3)
                this.ParentForm.ParentForm.SystemConfig1.Language = LanguageID.Chinese;
            else if (this.comboBoxLanguage.SelectedIndex == 4)
                this.ParentForm.ParentForm.SystemConfig1.Language = LanguageID.Russian;
            else
                this.ParentForm.ParentForm.SystemConfig1.Language = LanguageID.Korean;

            // Writes the configuration file before the rebuild starts. The in-memory Language set
            // above is the value this control's InitializeDesign reads to pick its texts.
            this.ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);

            // A splash animation covers the rebuild, which calls InitializeDesign on many screens
            // one after another on this thread. Finish at the end closes it.
            SmartX.SmartSplash splash = new SmartX.SmartSplash();
            splash.CenterPosition = true;
            splash.AnimationInterval = 200;
            splash.LoadingImagePathname = "SmartLoading4";
            splash.Start();
            // The two top-level child forms are redesigned first. Their child screens follow group
            // by group, separated by 50 ms sleeps.
            this.ParentForm.ParentForm.ChildFormMainDisplay.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.InitializeDesign();            
            
            // 메뉴얼 화면 구성
            System.Threading.Thread.Sleep(50);
            // Main display sub-screens, redesigned in the new language.
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayMenu.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayStart.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayStartGraph.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayStartList.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayStopDataStatistics.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayWeightBigScreen.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayWeightSmall.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayFeedback.InitializeDesign();
            
            // 메인메뉴 화면 구성
            System.Threading.Thread.Sleep(50);
            // Basic menu screens, including the random mode control nested inside the product
            // screen.
            this.ParentForm.ParentForm.ChildFormMenu.CenterBasicDataBackup.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterBasicDataStatistics.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterBasicHelp.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterBasicProduct.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterBasicProduct.ControlRandomMode.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterBasicTime.InitializeDesign();
            
            // 서브메뉴 - 전송(직렬,랜)
            System.Threading.Thread.Sleep(50);
            // Configuration screens and the Ethernet and serial sub-controls nested inside them.
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiCountingOutput.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiEthernet.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiHelp.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiOption.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiOptionBoard.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiEthernet.ControlEthernetLocalIP.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.ControlBarcode.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.ControlDraviria.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.ControlMarkoprint.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.ControlUserDefine.InitializeDesign();
            
            // 서브메뉴 - 기능설정
            System.Threading.Thread.Sleep(50);
            // Redesigning the function settings page clears and refills its PIN lists, as
            // InitializeDesign in this class does, which leaves them unselected.
            // UpdateParameterDisplay then reselects this control's language and PIN entries from
            // the shared objects, with the handlers detached so nothing is saved or resent.
            this.ParentForm.ParentForm.ChildFormMenu.CenterEquipFunctionSetting.InitializeDesign();
            UpdateParameterDisplay(this.ParentForm.ParentForm.SystemConfig1, this.ParentForm.ParentForm.SystemConfig2, this.ParentForm.ParentForm.CurrentSystemParameter1);
            
            // 서브메뉴 - 기능설정
            this.ParentForm.ParentForm.ChildFormMenu.CenterEquipHelp.InitializeDesign();
            // Remaining equipment screens.
            this.ParentForm.ParentForm.ChildFormMenu.CenterEquipInitialize.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterEquipTest.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterEquipUpdate.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterEquipUser.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterEquipEngineer.InitializeDesign();
            
            // 서브메뉴 - 정보
            System.Threading.Thread.Sleep(50);
            // Information screens.
            this.ParentForm.ParentForm.ChildFormMenu.CenterInforAS.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterInforHelp.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterInforSystem.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterInforSystem2.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterInforSystem3.InitializeDesign();
            
            // 서브메뉴 - 시스템
            System.Threading.Thread.Sleep(50);
            // System screens.
            this.ParentForm.ParentForm.ChildFormMenu.CenterSystemCalibration.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterSystemExternalOutput.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterSystemHelp.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterSystemIOTest.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterSystemJudgmentManual.InitializeDesign();
            this.ParentForm.ParentForm.ChildFormMenu.CenterSystemSorterSetting.InitializeDesign();
            System.Threading.Thread.Sleep(50);
            // After its redesign, CenterInforAS also has DefaultSetting run again; it is the only
            // screen in this sequence that gets one.
            this.ParentForm.ParentForm.ChildFormMenu.CenterInforAS.DefaultSetting();
            // Closes the splash once every screen listed above has been rebuilt.
            splash.Finish();
        }

        /// <summary>
        /// 외부 입출력 PIN6 값 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void comboBoxPIN6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the selected index into the PI6 value and its padded string, then stores,
            // saves and sends it. Indexes 1..4 map to themselves, and 0, -1 or any other index
            // become 0. For example, choosing Door Check (index 3) sets PI6 = 3 and sends
            // StringZeroFillDigits4("3") to CommunicationAddress.PI6.
            string strTemp = "";

            // "사용안함"(0)
            // "외부운전"(1)
            // "공압확인"(2)
            // "문열임감지"(3)
            // "배출확인"(4)
            if (this.comboBoxPIN6.SelectedIndex == 1)
            {
                strTemp = Helper.StringZeroFillDigits4("1");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 1;
            }
            else if (this.comboBoxPIN6.SelectedIndex == 2)
            {
                strTemp = Helper.StringZeroFillDigits4("2");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 2;
            }
            else if (this.comboBoxPIN6.SelectedIndex == 3)
            {
                strTemp = Helper.StringZeroFillDigits4("3");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 3;
            }
            else if (this.comboBoxPIN6.SelectedIndex == 4)
            {
                strTemp = Helper.StringZeroFillDigits4("4");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 4;
            }
            else
            {
                strTemp = Helper.StringZeroFillDigits4("0");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 0;
            }
            // In every branch, including the fallback to 0, the parameter file is saved before the
            // main board write.
            this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);

            // 시스템 설정값을 전송(주의: 컨베이어모드에서 변경해야 함)
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI6, strTemp);
        }

        /// <summary>
        /// 외부 입출력 PIN5 값 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void comboBoxPIN5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping for PIN5: indexes 1..4 are kept, and anything else is stored and sent
            // as 0.
            string strTemp = "";

            // "사용안함"(0)
            // "외부운전"(1)
            // "공압확인"(2)
            // "문열임감지"(3)
            // "배출확인"(4)
            if (this.comboBoxPIN5.SelectedIndex == 1)
            {
                strTemp = Helper.StringZeroFillDigits4("1");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 1;
            }
            else if (this.comboBoxPIN5.SelectedIndex == 2)
            {
                strTemp = Helper.StringZeroFillDigits4("2");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 2;
            }
            else if (this.comboBoxPIN5.SelectedIndex == 3)
            {
                strTemp = Helper.StringZeroFillDigits4("3");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 3;
            }
            else if (this.comboBoxPIN5.SelectedIndex == 4)
            {
                strTemp = Helper.StringZeroFillDigits4("4");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 4;
            }
            else
            {
                strTemp = Helper.StringZeroFillDigits4("0");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 0;
            }
            this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);

            // 시스템 설정값을 전송(주의: 컨베이어모드에서 변경해야 함)
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI5, strTemp);
        }

        /// <summary>
        /// 외부 입출력 PIN4 값 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void comboBoxPIN4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PIN4 accepts indexes 1..5 because its list has START at index 1. For example,
            // Discharge Check at index 5 stores PI4 = 5 and sends the padded 5. Index 0, -1 or
            // anything larger becomes 0.
            string strTemp = "";

            // "사용안함"(0)
            // "START"(1)
            // "외부운전"(2)
            // "공압확인"(3)
            // "문열임감지"(4)
            // "배출확인"(5)
            if (this.comboBoxPIN4.SelectedIndex == 1)
            {
                strTemp = Helper.StringZeroFillDigits4("1");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI4 = 1;
            }
            else if (this.comboBoxPIN4.SelectedIndex == 2)
            {
                strTemp = Helper.StringZeroFillDigits4("2");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI4 = 2;
            }
            else if (this.comboBoxPIN4.SelectedIndex == 3)
            {
                strTemp = Helper.StringZeroFillDigits4("3");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI4 = 3;
            }
            else if (this.comboBoxPIN4.SelectedIndex == 4)
            {
                strTemp = Helper.StringZeroFillDigits4("4");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI4 = 4;
            }
            else if (this.comboBoxPIN4.SelectedIndex == 5)
            {
                strTemp = Helper.StringZeroFillDigits4("5");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI4 = 5;
            }
            else
            {
                strTemp = Helper.StringZeroFillDigits4("0");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI4 = 0;
            }
            // Saved, then written to CommunicationAddress.PI4.
            this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);

            // 시스템 설정값을 전송(주의: 컨베이어모드에서 변경해야 함)
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI4, strTemp);
        }

        /// <summary>
        /// 외부 입출력 PIN3 값 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void comboBoxPIN3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same six-way mapping as PIN4, with STOP at index 1; the result goes to
            // CommunicationAddress.PI3.
            string strTemp = "";

            // "사용안함"(0)
            // "STOP"(1)
            // "외부운전"(2)
            // "공압확인"(3)
            // "문열임감지"(4)
            // "배출확인"(5)
            if (this.comboBoxPIN3.SelectedIndex == 1)
            {
                strTemp = Helper.StringZeroFillDigits4("1");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI3 = 1;
            }
            else if (this.comboBoxPIN3.SelectedIndex == 2)
            {
                strTemp = Helper.StringZeroFillDigits4("2");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI3 = 2;
            }
            else if (this.comboBoxPIN3.SelectedIndex == 3)
            {
                strTemp = Helper.StringZeroFillDigits4("3");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI3 = 3;
            }
            else if (this.comboBoxPIN3.SelectedIndex == 4)
            {
                strTemp = Helper.StringZeroFillDigits4("4");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI3 = 4;
            }
            else if (this.comboBoxPIN3.SelectedIndex == 5)
            {
                strTemp = Helper.StringZeroFillDigits4("5");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI3 = 5;
            }
            else
            {
                strTemp = Helper.StringZeroFillDigits4("0");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI3 = 0;
            }
            this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);

            // 시스템 설정값을 전송(주의: 컨베이어모드에서 변경해야 함)
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI3, strTemp);
        }

        /// <summary>
        /// 외부 입출력 PIN2 값 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void comboBoxPIN2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same six-way mapping, with NG at index 1; the result goes to
            // CommunicationAddress.PI2.
            string strTemp = "";

            // "사용안함"(0)
            // "NG"(1)
            // "외부운전"(2)
            // "공압확인"(3)
            // "문열임감지"(4)
            // "배출확인"(5)
            if (this.comboBoxPIN2.SelectedIndex == 1)
            {
                strTemp = Helper.StringZeroFillDigits4("1");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI2 = 1;
            }
            else if (this.comboBoxPIN2.SelectedIndex == 2)
            {
                strTemp = Helper.StringZeroFillDigits4("2");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI2 = 2;
            }
            else if (this.comboBoxPIN2.SelectedIndex == 3)
            {
                strTemp = Helper.StringZeroFillDigits4("3");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI2 = 3;
            }
            else if (this.comboBoxPIN2.SelectedIndex == 4)
            {
                strTemp = Helper.StringZeroFillDigits4("4");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI2 = 4;
            }
            else if (this.comboBoxPIN2.SelectedIndex == 5)
            {
                strTemp = Helper.StringZeroFillDigits4("5");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI2 = 5;
            }
            else
            {
                strTemp = Helper.StringZeroFillDigits4("0");
                this.ParentForm.ParentForm.CurrentSystemParameter1.PI2 = 0;
            }
            this.ParentForm.ParentForm.SaveSystemParameter1File(this.ParentForm.ParentForm.CurrentSystemParameter1);

            // 시스템 설정값을 전송(주의: 컨베이어모드에서 변경해야 함)
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI2, strTemp);
        }

        /// <summary>
        /// 로그인 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // buttonLogin is a toggle, so by the time Click runs its ButtonStatus already shows
            // the requested state: UP asks for logout and DOWN for login. The matching question
            // dialog is shown, and only a Yes answer applies the change.
            DialogFormYesNo dlg;

            if (this.buttonLogin.ButtonStatus == SmartButton.BUTSTATUS.UP)
                dlg = new DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 16); // Logout 
            else
                dlg = new DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 15); // Login 

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                // On Yes, IsLogin follows the new button state, the configuration file is saved
                // and message 18 is shown.
                if (this.buttonLogin.ButtonStatus == SmartButton.BUTSTATUS.UP)
                {
                    this.ParentForm.ParentForm.SystemConfig1.IsLogin = false;
                }
                else
                {
                    this.ParentForm.ParentForm.SystemConfig1.IsLogin = true;
                }
                this.ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                DialogFormMessage dlg2 = new DialogFormMessage(18, this.ParentForm.ParentForm.SystemConfig1.Language);
                dlg2.ShowDialog();
            }
            else
            {
                // On any other answer, the toggle is reset to match the unchanged IsLogin, which
                // undoes the visual flip from the click.
                if(this.ParentForm.ParentForm.SystemConfig1.IsLogin == false)
                    this.buttonLogin.ButtonUp();
                else
                    this.buttonLogin.ButtonDown();
            }
        }

        /// <summary>
        /// 외부 버저 기능 설정 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void buttonExternalInputBuzzer_Click(object sender, EventArgs e)
        {
            // 버튼 눌림을 확인
            if (this.buttonExternalInputBuzzer.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                // The toggle has already flipped when Click runs, so DOWN means the buzzer option
                // is enabled. The flag is saved at once, with no confirmation, and nothing is sent
                // to the main board.
                this.ParentForm.ParentForm.SystemConfig1.IsExternalInputBuzzer = true;
            }
            else
            {
                this.ParentForm.ParentForm.SystemConfig1.IsExternalInputBuzzer = false;
            }

            // 상태를 저장함
            this.ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        /// <summary>
        /// 외부 램프 기능 설정 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void buttonExternalInputLamp_Click(object sender, EventArgs e)
        {
            // 버튼 눌림을 확인
            if (this.buttonExternalInputLamp.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                // Same handling as the buzzer toggle, for IsExternalInputLamp.
                this.ParentForm.ParentForm.SystemConfig1.IsExternalInputLamp = true;
            }
            else
            {
                this.ParentForm.ParentForm.SystemConfig1.IsExternalInputLamp = false;
            }

            // 상태를 저장함
            this.ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        /// <summary>
        /// User1 암호 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void labelUser1Password_Click(object sender, EventArgs e)
        {
            // Passwords are entered with the numeric keypad and must be exactly four characters:
            // 123 is rejected with message 1, while 1234 is accepted. A valid entry updates the
            // label and Level1Password in CurrentUserPasswordType, then saves the whole password
            // set.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(this.labelUser1Password.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 입력값 범위 체크
                if (dlg.StringValue.Length != 4)
                {
                    DialogFormMessage dlg2 = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    dlg2.ShowDialog();
                    return;
                }

                // 새로운 값 저장
                this.labelUser1Password.Text = dlg.StringValue;
                this.ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType.Level1Password = dlg.StringValue;

                this.ParentForm.ParentForm.SaveUserGroupPasswordFile(this.ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType);
            }
        }

        /// <summary>
        /// User2 암호 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void labelUser2Password_Click(object sender, EventArgs e)
        {
            // Level2 password, with the same four-character rule and the same save of the whole
            // set.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(this.labelUser2Password.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 입력값 범위 체크
                if (dlg.StringValue.Length != 4)
                {
                    DialogFormMessage dlg2 = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    dlg2.ShowDialog();
                    return;
                }

                // 새로운 값 저장
                this.labelUser2Password.Text = dlg.StringValue;
                this.ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType.Level2Password = dlg.StringValue;

                this.ParentForm.ParentForm.SaveUserGroupPasswordFile(this.ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType);
            }
        }

        /// <summary>
        /// User3 암호 변경 처리 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void labelUser3Password_Click(object sender, EventArgs e)
        {
            // Level3 password, with the same four-character rule and the same save of the whole
            // set.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(this.labelUser3Password.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 입력값 범위 체크
                if (dlg.StringValue.Length != 4)
                {
                    DialogFormMessage dlg2 = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    dlg2.ShowDialog();
                    return;
                }

                // 새로운 값 저장
                this.labelUser3Password.Text = dlg.StringValue;
                this.ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType.Level3Password = dlg.StringValue;

                this.ParentForm.ParentForm.SaveUserGroupPasswordFile(this.ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType);
            }
        }

        /// <summary>
        /// Get 시스템 정보 버튼 눌림 함수
        /// </summary>
        /// <param name="sender">호출한 객체</param>
        /// <param name="e">이벤트</param>
        private void buttonCapture_Click(object sender, EventArgs e)
        {
            // Saves a JPEG copy of the screen to PathDataBackupFolder followed by the serial
            // number and _EquipmentSetting.jpg. Plain string formatting joins the parts, so the
            // folder value must end with a path separator: folder Backup/ and serial 123 give
            // Backup/123_EquipmentSetting.jpg.
            string strPath = "";

            // 화면 캡춰
            Bitmap bitmap = new Bitmap(800, 480);
            bitmap = GalnetixGraphics.CopyFromScreen();
            strPath = string.Format("{0}{1}_EquipmentSetting.jpg", this.ParentForm.ParentForm.PathDataBackupFolder, this.ParentForm.ParentForm.SystemConfig1.SerialNumber);
            bitmap.Save(strPath, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        #endregion

        /// <summary>
        /// 사용된 모든 리소스 정리
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose and only when it
            // exists. The base class then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자인 툴에 의해 생성한 코드
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlCenterEquipFunctionSetting));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonCapture = new SmartX.SmartButton();
            this.smartGroupBox2 = new SmartX.SmartGroupBox();
            this.labelExternalInputMessage2 = new SmartX.SmartLabel();
            this.labelExternalInputMessage1 = new SmartX.SmartLabel();
            this.buttonExternalInputBuzzer = new SmartX.SmartButton();
            this.buttonExternalInputLamp = new SmartX.SmartButton();
            this.labelTitleExternalInputLamp = new SmartX.SmartLabel();
            this.labelTitleExternalInputBuzzer = new SmartX.SmartLabel();
            this.comboBoxPIN2 = new System.Windows.Forms.ComboBox();
            this.comboBoxPIN3 = new System.Windows.Forms.ComboBox();
            this.comboBoxPIN4 = new System.Windows.Forms.ComboBox();
            this.comboBoxPIN5 = new System.Windows.Forms.ComboBox();
            this.comboBoxPIN6 = new System.Windows.Forms.ComboBox();
            this.labelPIn2 = new SmartX.SmartLabel();
            this.labelPIn3 = new SmartX.SmartLabel();
            this.labelPIn4 = new SmartX.SmartLabel();
            this.labelPIn5 = new SmartX.SmartLabel();
            this.labelPIn6 = new SmartX.SmartLabel();
            this.labelTitleLogin = new SmartX.SmartLabel();
            this.smartGroupBox4 = new SmartX.SmartGroupBox();
            this.smartLabel7 = new SmartX.SmartLabel();
            this.smartLabel6 = new SmartX.SmartLabel();
            this.smartLabel4 = new SmartX.SmartLabel();
            this.labelUser3Password = new SmartX.SmartLabel();
            this.labelUser1Password = new SmartX.SmartLabel();
            this.labelUser2Password = new SmartX.SmartLabel();
            this.buttonLogin = new SmartX.SmartButton();
            this.labelEquipmentID = new SmartX.SmartLabel();
            this.labelTitleEquipmentID = new SmartX.SmartLabel();
            this.labelChattering = new SmartX.SmartLabel();
            this.labelRelayOnTime = new SmartX.SmartLabel();
            this.labelBuzzerOnTime = new SmartX.SmartLabel();
            this.labelTitleChattering = new SmartX.SmartLabel();
            this.labelTitleRelayRunTime = new SmartX.SmartLabel();
            this.labelTitleBuzzerONTime = new SmartX.SmartLabel();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.labelTitleLanguage = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.smartGroupBox2.SuspendLayout();
            this.smartGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonCapture);
            this.smartGroupBox1.Controls.Add(this.smartGroupBox2);
            this.smartGroupBox1.Controls.Add(this.comboBoxPIN2);
            this.smartGroupBox1.Controls.Add(this.comboBoxPIN3);
            this.smartGroupBox1.Controls.Add(this.comboBoxPIN4);
            this.smartGroupBox1.Controls.Add(this.comboBoxPIN5);
            this.smartGroupBox1.Controls.Add(this.comboBoxPIN6);
            this.smartGroupBox1.Controls.Add(this.labelPIn2);
            this.smartGroupBox1.Controls.Add(this.labelPIn3);
            this.smartGroupBox1.Controls.Add(this.labelPIn4);
            this.smartGroupBox1.Controls.Add(this.labelPIn5);
            this.smartGroupBox1.Controls.Add(this.labelPIn6);
            this.smartGroupBox1.Controls.Add(this.labelTitleLogin);
            this.smartGroupBox1.Controls.Add(this.smartGroupBox4);
            this.smartGroupBox1.Controls.Add(this.buttonLogin);
            this.smartGroupBox1.Controls.Add(this.labelEquipmentID);
            this.smartGroupBox1.Controls.Add(this.labelTitleEquipmentID);
            this.smartGroupBox1.Controls.Add(this.labelChattering);
            this.smartGroupBox1.Controls.Add(this.labelRelayOnTime);
            this.smartGroupBox1.Controls.Add(this.labelBuzzerOnTime);
            this.smartGroupBox1.Controls.Add(this.labelTitleChattering);
            this.smartGroupBox1.Controls.Add(this.labelTitleRelayRunTime);
            this.smartGroupBox1.Controls.Add(this.labelTitleBuzzerONTime);
            this.smartGroupBox1.Controls.Add(this.comboBoxLanguage);
            this.smartGroupBox1.Controls.Add(this.labelTitleLanguage);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.FILLEDSINGLEARROW;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 2;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonCapture
            // 
            this.buttonCapture.BackPictureBox = null;
            this.buttonCapture.BackPictureBox1 = null;
            this.buttonCapture.BackPictureBox2 = null;
            this.buttonCapture.ButtonColor = System.Drawing.Color.Gray;
            this.buttonCapture.ButtonImageAutoSize = true;
            this.buttonCapture.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonCapture.DisableImage = null;
            this.buttonCapture.DownImage = null;
            this.buttonCapture.GroupID = 0;
            this.buttonCapture.InitVisible = true;
            this.buttonCapture.Location = new System.Drawing.Point(606, 429);
            this.buttonCapture.Mode = SmartX.SmartButton.BUTTONMODE.RELEASE;
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.NestedClickEventPrevent = false;
            this.buttonCapture.OutlinePixel = 1;
            this.buttonCapture.RepeatInterval = 200;
            this.buttonCapture.RepeatIntervalAccelerate = null;
            this.buttonCapture.SafeInterval = 200;
            this.buttonCapture.Size = new System.Drawing.Size(88, 28);
            this.buttonCapture.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonCapture.TabIndex = 190;
            this.buttonCapture.Text = "Capture";
            this.buttonCapture.TextColor = System.Drawing.Color.Black;
            this.buttonCapture.TextDownColor = System.Drawing.Color.White;
            this.buttonCapture.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonCapture.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonCapture.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonCapture.UpImage = null;
            this.buttonCapture.Visible = false;
            this.buttonCapture.Click += new EventHandler(this.buttonCapture_Click);
            // 
            // smartGroupBox2
            // 
            this.smartGroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartGroupBox2.BackPictureBox = null;
            this.smartGroupBox2.BackPictureBox1 = null;
            this.smartGroupBox2.Controls.Add(this.labelExternalInputMessage2);
            this.smartGroupBox2.Controls.Add(this.labelExternalInputMessage1);
            this.smartGroupBox2.Controls.Add(this.buttonExternalInputBuzzer);
            this.smartGroupBox2.Controls.Add(this.buttonExternalInputLamp);
            this.smartGroupBox2.Controls.Add(this.labelTitleExternalInputLamp);
            this.smartGroupBox2.Controls.Add(this.labelTitleExternalInputBuzzer);
            this.smartGroupBox2.FrameLineColor1 = System.Drawing.Color.White;
            this.smartGroupBox2.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox2.FrameLineThickness = 1;
            this.smartGroupBox2.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.CORNER;
            this.smartGroupBox2.Image = null;
            this.smartGroupBox2.InitVisible = true;
            this.smartGroupBox2.Location = new System.Drawing.Point(383, 212);
            this.smartGroupBox2.Name = "smartGroupBox2";
            this.smartGroupBox2.RoundRadius = 5;
            this.smartGroupBox2.Size = new System.Drawing.Size(324, 148);
            this.smartGroupBox2.TabIndex = 151;
            this.smartGroupBox2.TextColor = System.Drawing.Color.Black;
            // 
            // labelExternalInputMessage2
            // 
            this.labelExternalInputMessage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalInputMessage2.BackPictureBox1 = null;
            this.labelExternalInputMessage2.BackPictureBox2 = this.smartGroupBox2;
            this.labelExternalInputMessage2.BorderColor = System.Drawing.Color.Black;
            this.labelExternalInputMessage2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalInputMessage2.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelExternalInputMessage2.ForeColor = System.Drawing.Color.Gold;
            this.labelExternalInputMessage2.InitVisible = true;
            this.labelExternalInputMessage2.LineSpacing = 0F;
            this.labelExternalInputMessage2.Location = new System.Drawing.Point(18, 40);
            this.labelExternalInputMessage2.Name = "labelExternalInputMessage2";
            this.labelExternalInputMessage2.Size = new System.Drawing.Size(290, 20);
            this.labelExternalInputMessage2.TabIndex = 194;
            this.labelExternalInputMessage2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalInputMessage2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelExternalInputMessage2.Wordwrap = false;
            // 
            // labelExternalInputMessage1
            // 
            this.labelExternalInputMessage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExternalInputMessage1.BackPictureBox1 = null;
            this.labelExternalInputMessage1.BackPictureBox2 = this.smartGroupBox2;
            this.labelExternalInputMessage1.BorderColor = System.Drawing.Color.Black;
            this.labelExternalInputMessage1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExternalInputMessage1.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelExternalInputMessage1.ForeColor = System.Drawing.Color.Gold;
            this.labelExternalInputMessage1.InitVisible = true;
            this.labelExternalInputMessage1.LineSpacing = 0F;
            this.labelExternalInputMessage1.Location = new System.Drawing.Point(18, 20);
            this.labelExternalInputMessage1.Name = "labelExternalInputMessage1";
            this.labelExternalInputMessage1.Size = new System.Drawing.Size(290, 20);
            this.labelExternalInputMessage1.TabIndex = 193;
            this.labelExternalInputMessage1.Text = "배출, 공압, 문열림, 비상정지, 적체";
            this.labelExternalInputMessage1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExternalInputMessage1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelExternalInputMessage1.Wordwrap = false;
            // 
            // buttonExternalInputBuzzer
            // 
            this.buttonExternalInputBuzzer.BackPictureBox = null;
            this.buttonExternalInputBuzzer.BackPictureBox1 = null;
            this.buttonExternalInputBuzzer.BackPictureBox2 = null;
            this.buttonExternalInputBuzzer.ButtonColor = System.Drawing.Color.Gray;
            this.buttonExternalInputBuzzer.ButtonImageAutoSize = true;
            this.buttonExternalInputBuzzer.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonExternalInputBuzzer.DisableImage = null;
            this.buttonExternalInputBuzzer.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalInputBuzzer.DownImage")));
            this.buttonExternalInputBuzzer.GroupID = 0;
            this.buttonExternalInputBuzzer.InitVisible = true;
            this.buttonExternalInputBuzzer.Location = new System.Drawing.Point(218, 66);
            this.buttonExternalInputBuzzer.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonExternalInputBuzzer.Name = "buttonExternalInputBuzzer";
            this.buttonExternalInputBuzzer.NestedClickEventPrevent = false;
            this.buttonExternalInputBuzzer.OutlinePixel = 1;
            this.buttonExternalInputBuzzer.RepeatInterval = 200;
            this.buttonExternalInputBuzzer.RepeatIntervalAccelerate = null;
            this.buttonExternalInputBuzzer.SafeInterval = 200;
            this.buttonExternalInputBuzzer.Size = new System.Drawing.Size(80, 28);
            this.buttonExternalInputBuzzer.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonExternalInputBuzzer.TabIndex = 192;
            this.buttonExternalInputBuzzer.TextColor = System.Drawing.Color.Black;
            this.buttonExternalInputBuzzer.TextDownColor = System.Drawing.Color.White;
            this.buttonExternalInputBuzzer.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonExternalInputBuzzer.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonExternalInputBuzzer.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonExternalInputBuzzer.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalInputBuzzer.UpImage")));
            this.buttonExternalInputBuzzer.Click += new EventHandler(this.buttonExternalInputBuzzer_Click);
            // 
            // buttonExternalInputLamp
            // 
            this.buttonExternalInputLamp.BackPictureBox = null;
            this.buttonExternalInputLamp.BackPictureBox1 = null;
            this.buttonExternalInputLamp.BackPictureBox2 = null;
            this.buttonExternalInputLamp.ButtonColor = System.Drawing.Color.Gray;
            this.buttonExternalInputLamp.ButtonImageAutoSize = true;
            this.buttonExternalInputLamp.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonExternalInputLamp.DisableImage = null;
            this.buttonExternalInputLamp.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalInputLamp.DownImage")));
            this.buttonExternalInputLamp.GroupID = 0;
            this.buttonExternalInputLamp.InitVisible = true;
            this.buttonExternalInputLamp.Location = new System.Drawing.Point(218, 100);
            this.buttonExternalInputLamp.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonExternalInputLamp.Name = "buttonExternalInputLamp";
            this.buttonExternalInputLamp.NestedClickEventPrevent = false;
            this.buttonExternalInputLamp.OutlinePixel = 1;
            this.buttonExternalInputLamp.RepeatInterval = 200;
            this.buttonExternalInputLamp.RepeatIntervalAccelerate = null;
            this.buttonExternalInputLamp.SafeInterval = 200;
            this.buttonExternalInputLamp.Size = new System.Drawing.Size(80, 28);
            this.buttonExternalInputLamp.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonExternalInputLamp.TabIndex = 191;
            this.buttonExternalInputLamp.TextColor = System.Drawing.Color.Black;
            this.buttonExternalInputLamp.TextDownColor = System.Drawing.Color.White;
            this.buttonExternalInputLamp.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonExternalInputLamp.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonExternalInputLamp.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonExternalInputLamp.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalInputLamp.UpImage")));
            this.buttonExternalInputLamp.Click += new EventHandler(this.buttonExternalInputLamp_Click);
            // 
            // labelTitleExternalInputLamp
            // 
            this.labelTitleExternalInputLamp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalInputLamp.BackPictureBox1 = null;
            this.labelTitleExternalInputLamp.BackPictureBox2 = this.smartGroupBox2;
            this.labelTitleExternalInputLamp.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalInputLamp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalInputLamp.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitleExternalInputLamp.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalInputLamp.InitVisible = true;
            this.labelTitleExternalInputLamp.LineSpacing = 0F;
            this.labelTitleExternalInputLamp.Location = new System.Drawing.Point(24, 100);
            this.labelTitleExternalInputLamp.Name = "labelTitleExternalInputLamp";
            this.labelTitleExternalInputLamp.Size = new System.Drawing.Size(178, 28);
            this.labelTitleExternalInputLamp.TabIndex = 190;
            this.labelTitleExternalInputLamp.Text = "램프";
            this.labelTitleExternalInputLamp.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleExternalInputLamp.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleExternalInputLamp.Wordwrap = false;
            // 
            // labelTitleExternalInputBuzzer
            // 
            this.labelTitleExternalInputBuzzer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExternalInputBuzzer.BackPictureBox1 = null;
            this.labelTitleExternalInputBuzzer.BackPictureBox2 = this.smartGroupBox2;
            this.labelTitleExternalInputBuzzer.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalInputBuzzer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalInputBuzzer.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitleExternalInputBuzzer.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalInputBuzzer.InitVisible = true;
            this.labelTitleExternalInputBuzzer.LineSpacing = 0F;
            this.labelTitleExternalInputBuzzer.Location = new System.Drawing.Point(24, 66);
            this.labelTitleExternalInputBuzzer.Name = "labelTitleExternalInputBuzzer";
            this.labelTitleExternalInputBuzzer.Size = new System.Drawing.Size(178, 28);
            this.labelTitleExternalInputBuzzer.TabIndex = 189;
            this.labelTitleExternalInputBuzzer.Text = "부저";
            this.labelTitleExternalInputBuzzer.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleExternalInputBuzzer.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleExternalInputBuzzer.Wordwrap = false;
            // 
            // comboBoxPIN2
            // 
            this.comboBoxPIN2.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxPIN2.Location = new System.Drawing.Point(457, 29);
            this.comboBoxPIN2.Name = "comboBoxPIN2";
            this.comboBoxPIN2.Size = new System.Drawing.Size(240, 28);
            this.comboBoxPIN2.TabIndex = 186;
            this.comboBoxPIN2.SelectedIndexChanged += new EventHandler(this.comboBoxPIN2_SelectedIndexChanged);
            // 
            // comboBoxPIN3
            // 
            this.comboBoxPIN3.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxPIN3.Location = new System.Drawing.Point(457, 63);
            this.comboBoxPIN3.Name = "comboBoxPIN3";
            this.comboBoxPIN3.Size = new System.Drawing.Size(240, 28);
            this.comboBoxPIN3.TabIndex = 185;
            this.comboBoxPIN3.SelectedIndexChanged += new EventHandler(this.comboBoxPIN3_SelectedIndexChanged);
            // 
            // comboBoxPIN4
            // 
            this.comboBoxPIN4.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxPIN4.Location = new System.Drawing.Point(457, 97);
            this.comboBoxPIN4.Name = "comboBoxPIN4";
            this.comboBoxPIN4.Size = new System.Drawing.Size(240, 28);
            this.comboBoxPIN4.TabIndex = 184;
            this.comboBoxPIN4.SelectedIndexChanged += new EventHandler(this.comboBoxPIN4_SelectedIndexChanged);
            // 
            // comboBoxPIN5
            // 
            this.comboBoxPIN5.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxPIN5.Location = new System.Drawing.Point(457, 131);
            this.comboBoxPIN5.Name = "comboBoxPIN5";
            this.comboBoxPIN5.Size = new System.Drawing.Size(240, 28);
            this.comboBoxPIN5.TabIndex = 183;
            this.comboBoxPIN5.SelectedIndexChanged += new EventHandler(this.comboBoxPIN5_SelectedIndexChanged);
            // 
            // comboBoxPIN6
            // 
            this.comboBoxPIN6.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxPIN6.Location = new System.Drawing.Point(457, 165);
            this.comboBoxPIN6.Name = "comboBoxPIN6";
            this.comboBoxPIN6.Size = new System.Drawing.Size(240, 28);
            this.comboBoxPIN6.TabIndex = 182;
            this.comboBoxPIN6.SelectedIndexChanged += new EventHandler(this.comboBoxPIN6_SelectedIndexChanged);
            // 
            // labelPIn2
            // 
            this.labelPIn2.BackPictureBox1 = null;
            this.labelPIn2.BackPictureBox2 = this.smartGroupBox1;
            this.labelPIn2.BorderColor = System.Drawing.Color.Black;
            this.labelPIn2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIn2.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelPIn2.ForeColor = System.Drawing.Color.White;
            this.labelPIn2.InitVisible = true;
            this.labelPIn2.LineSpacing = 0F;
            this.labelPIn2.Location = new System.Drawing.Point(386, 29);
            this.labelPIn2.Name = "labelPIn2";
            this.labelPIn2.Size = new System.Drawing.Size(65, 28);
            this.labelPIn2.TabIndex = 179;
            this.labelPIn2.Text = "PIN2";
            this.labelPIn2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelPIn2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIn2.Wordwrap = false;
            // 
            // labelPIn3
            // 
            this.labelPIn3.BackPictureBox1 = null;
            this.labelPIn3.BackPictureBox2 = this.smartGroupBox1;
            this.labelPIn3.BorderColor = System.Drawing.Color.Black;
            this.labelPIn3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIn3.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelPIn3.ForeColor = System.Drawing.Color.White;
            this.labelPIn3.InitVisible = true;
            this.labelPIn3.LineSpacing = 0F;
            this.labelPIn3.Location = new System.Drawing.Point(386, 63);
            this.labelPIn3.Name = "labelPIn3";
            this.labelPIn3.Size = new System.Drawing.Size(65, 28);
            this.labelPIn3.TabIndex = 178;
            this.labelPIn3.Text = "PIN3";
            this.labelPIn3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelPIn3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIn3.Wordwrap = false;
            // 
            // labelPIn4
            // 
            this.labelPIn4.BackPictureBox1 = null;
            this.labelPIn4.BackPictureBox2 = this.smartGroupBox1;
            this.labelPIn4.BorderColor = System.Drawing.Color.Black;
            this.labelPIn4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIn4.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelPIn4.ForeColor = System.Drawing.Color.White;
            this.labelPIn4.InitVisible = true;
            this.labelPIn4.LineSpacing = 0F;
            this.labelPIn4.Location = new System.Drawing.Point(386, 97);
            this.labelPIn4.Name = "labelPIn4";
            this.labelPIn4.Size = new System.Drawing.Size(65, 28);
            this.labelPIn4.TabIndex = 177;
            this.labelPIn4.Text = "PIN4";
            this.labelPIn4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelPIn4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIn4.Wordwrap = false;
            // 
            // labelPIn5
            // 
            this.labelPIn5.BackPictureBox1 = null;
            this.labelPIn5.BackPictureBox2 = this.smartGroupBox1;
            this.labelPIn5.BorderColor = System.Drawing.Color.Black;
            this.labelPIn5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIn5.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelPIn5.ForeColor = System.Drawing.Color.White;
            this.labelPIn5.InitVisible = true;
            this.labelPIn5.LineSpacing = 0F;
            this.labelPIn5.Location = new System.Drawing.Point(386, 131);
            this.labelPIn5.Name = "labelPIn5";
            this.labelPIn5.Size = new System.Drawing.Size(65, 28);
            this.labelPIn5.TabIndex = 173;
            this.labelPIn5.Text = "PIN5";
            this.labelPIn5.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelPIn5.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIn5.Wordwrap = false;
            // 
            // labelPIn6
            // 
            this.labelPIn6.BackPictureBox1 = null;
            this.labelPIn6.BackPictureBox2 = this.smartGroupBox1;
            this.labelPIn6.BorderColor = System.Drawing.Color.Black;
            this.labelPIn6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIn6.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelPIn6.ForeColor = System.Drawing.Color.White;
            this.labelPIn6.InitVisible = true;
            this.labelPIn6.LineSpacing = 0F;
            this.labelPIn6.Location = new System.Drawing.Point(386, 165);
            this.labelPIn6.Name = "labelPIn6";
            this.labelPIn6.Size = new System.Drawing.Size(65, 28);
            this.labelPIn6.TabIndex = 176;
            this.labelPIn6.Text = "PIN6";
            this.labelPIn6.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelPIn6.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIn6.Wordwrap = false;
            // 
            // labelTitleLogin
            // 
            this.labelTitleLogin.BackPictureBox1 = null;
            this.labelTitleLogin.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleLogin.BorderColor = System.Drawing.Color.Black;
            this.labelTitleLogin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleLogin.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleLogin.ForeColor = System.Drawing.Color.White;
            this.labelTitleLogin.InitVisible = true;
            this.labelTitleLogin.LineSpacing = 0F;
            this.labelTitleLogin.Location = new System.Drawing.Point(14, 199);
            this.labelTitleLogin.Name = "labelTitleLogin";
            this.labelTitleLogin.Size = new System.Drawing.Size(230, 28);
            this.labelTitleLogin.TabIndex = 135;
            this.labelTitleLogin.Text = "로그인";
            this.labelTitleLogin.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleLogin.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleLogin.Wordwrap = false;
            // 
            // smartGroupBox4
            // 
            this.smartGroupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartGroupBox4.BackPictureBox = null;
            this.smartGroupBox4.BackPictureBox1 = null;
            this.smartGroupBox4.Controls.Add(this.smartLabel7);
            this.smartGroupBox4.Controls.Add(this.smartLabel6);
            this.smartGroupBox4.Controls.Add(this.smartLabel4);
            this.smartGroupBox4.Controls.Add(this.labelUser3Password);
            this.smartGroupBox4.Controls.Add(this.labelUser1Password);
            this.smartGroupBox4.Controls.Add(this.labelUser2Password);
            this.smartGroupBox4.FrameLineColor1 = System.Drawing.Color.White;
            this.smartGroupBox4.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox4.FrameLineThickness = 1;
            this.smartGroupBox4.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.CORNER;
            this.smartGroupBox4.Image = null;
            this.smartGroupBox4.InitVisible = true;
            this.smartGroupBox4.Location = new System.Drawing.Point(35, 435);
            this.smartGroupBox4.Name = "smartGroupBox4";
            this.smartGroupBox4.RoundRadius = 5;
            this.smartGroupBox4.Size = new System.Drawing.Size(313, 146);
            this.smartGroupBox4.TabIndex = 150;
            this.smartGroupBox4.TextColor = System.Drawing.Color.Black;
            this.smartGroupBox4.Visible = false;
            // 
            // smartLabel7
            // 
            this.smartLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel7.BackPictureBox = null;
            this.smartLabel7.BackPictureBox1 = null;
            this.smartLabel7.BackPictureBox2 = null;
            this.smartLabel7.BorderColor = System.Drawing.Color.Black;
            this.smartLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel7.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.smartLabel7.ForeColor = System.Drawing.Color.White;
            this.smartLabel7.InitVisible = true;
            this.smartLabel7.LineSpacing = 0F;
            this.smartLabel7.Location = new System.Drawing.Point(32, 96);
            this.smartLabel7.Name = "smartLabel7";
            this.smartLabel7.Size = new System.Drawing.Size(159, 30);
            this.smartLabel7.TabIndex = 149;
            this.smartLabel7.Text = "User3";
            this.smartLabel7.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.smartLabel7.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel7.Visible = false;
            this.smartLabel7.Wordwrap = false;
            // 
            // smartLabel6
            // 
            this.smartLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel6.BackPictureBox = null;
            this.smartLabel6.BackPictureBox1 = null;
            this.smartLabel6.BackPictureBox2 = null;
            this.smartLabel6.BorderColor = System.Drawing.Color.Black;
            this.smartLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel6.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.smartLabel6.ForeColor = System.Drawing.Color.White;
            this.smartLabel6.InitVisible = true;
            this.smartLabel6.LineSpacing = 0F;
            this.smartLabel6.Location = new System.Drawing.Point(32, 60);
            this.smartLabel6.Name = "smartLabel6";
            this.smartLabel6.Size = new System.Drawing.Size(159, 30);
            this.smartLabel6.TabIndex = 148;
            this.smartLabel6.Text = "User2";
            this.smartLabel6.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.smartLabel6.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel6.Visible = false;
            this.smartLabel6.Wordwrap = false;
            // 
            // smartLabel4
            // 
            this.smartLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel4.BackPictureBox = null;
            this.smartLabel4.BackPictureBox1 = null;
            this.smartLabel4.BackPictureBox2 = null;
            this.smartLabel4.BorderColor = System.Drawing.Color.Black;
            this.smartLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel4.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.smartLabel4.ForeColor = System.Drawing.Color.White;
            this.smartLabel4.InitVisible = true;
            this.smartLabel4.LineSpacing = 0F;
            this.smartLabel4.Location = new System.Drawing.Point(32, 24);
            this.smartLabel4.Name = "smartLabel4";
            this.smartLabel4.Size = new System.Drawing.Size(159, 30);
            this.smartLabel4.TabIndex = 144;
            this.smartLabel4.Text = "User1";
            this.smartLabel4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.smartLabel4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel4.Visible = false;
            this.smartLabel4.Wordwrap = false;
            // 
            // labelUser3Password
            // 
            this.labelUser3Password.BackColor = System.Drawing.SystemColors.Window;
            this.labelUser3Password.BackPictureBox = null;
            this.labelUser3Password.BackPictureBox1 = null;
            this.labelUser3Password.BackPictureBox2 = null;
            this.labelUser3Password.BorderColor = System.Drawing.Color.Black;
            this.labelUser3Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUser3Password.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelUser3Password.InitVisible = true;
            this.labelUser3Password.LineSpacing = 0F;
            this.labelUser3Password.Location = new System.Drawing.Point(197, 96);
            this.labelUser3Password.Name = "labelUser3Password";
            this.labelUser3Password.Size = new System.Drawing.Size(80, 30);
            this.labelUser3Password.TabIndex = 147;
            this.labelUser3Password.Text = "100";
            this.labelUser3Password.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelUser3Password.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelUser3Password.Visible = false;
            this.labelUser3Password.Wordwrap = false;
            this.labelUser3Password.Click += new EventHandler(this.labelUser3Password_Click);
            // 
            // labelUser1Password
            // 
            this.labelUser1Password.BackColor = System.Drawing.SystemColors.Window;
            this.labelUser1Password.BackPictureBox = null;
            this.labelUser1Password.BackPictureBox1 = null;
            this.labelUser1Password.BackPictureBox2 = null;
            this.labelUser1Password.BorderColor = System.Drawing.Color.Black;
            this.labelUser1Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUser1Password.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelUser1Password.InitVisible = true;
            this.labelUser1Password.LineSpacing = 0F;
            this.labelUser1Password.Location = new System.Drawing.Point(197, 24);
            this.labelUser1Password.Name = "labelUser1Password";
            this.labelUser1Password.Size = new System.Drawing.Size(80, 30);
            this.labelUser1Password.TabIndex = 145;
            this.labelUser1Password.Text = "100";
            this.labelUser1Password.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelUser1Password.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelUser1Password.Visible = false;
            this.labelUser1Password.Wordwrap = false;
            this.labelUser1Password.Click += new EventHandler(this.labelUser1Password_Click);
            // 
            // labelUser2Password
            // 
            this.labelUser2Password.BackColor = System.Drawing.SystemColors.Window;
            this.labelUser2Password.BackPictureBox = null;
            this.labelUser2Password.BackPictureBox1 = null;
            this.labelUser2Password.BackPictureBox2 = null;
            this.labelUser2Password.BorderColor = System.Drawing.Color.Black;
            this.labelUser2Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUser2Password.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelUser2Password.InitVisible = true;
            this.labelUser2Password.LineSpacing = 0F;
            this.labelUser2Password.Location = new System.Drawing.Point(197, 60);
            this.labelUser2Password.Name = "labelUser2Password";
            this.labelUser2Password.Size = new System.Drawing.Size(80, 30);
            this.labelUser2Password.TabIndex = 146;
            this.labelUser2Password.Text = "100";
            this.labelUser2Password.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelUser2Password.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelUser2Password.Visible = false;
            this.labelUser2Password.Wordwrap = false;
            this.labelUser2Password.Click += new EventHandler(this.labelUser2Password_Click);
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackPictureBox = null;
            this.buttonLogin.BackPictureBox1 = null;
            this.buttonLogin.BackPictureBox2 = null;
            this.buttonLogin.ButtonColor = System.Drawing.Color.Gray;
            this.buttonLogin.ButtonImageAutoSize = true;
            this.buttonLogin.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonLogin.DisableImage = null;
            this.buttonLogin.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonLogin.DownImage")));
            this.buttonLogin.GroupID = 0;
            this.buttonLogin.InitVisible = true;
            this.buttonLogin.Location = new System.Drawing.Point(250, 199);
            this.buttonLogin.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.NestedClickEventPrevent = false;
            this.buttonLogin.OutlinePixel = 1;
            this.buttonLogin.RepeatInterval = 200;
            this.buttonLogin.RepeatIntervalAccelerate = null;
            this.buttonLogin.SafeInterval = 200;
            this.buttonLogin.Size = new System.Drawing.Size(80, 28);
            this.buttonLogin.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonLogin.TabIndex = 134;
            this.buttonLogin.TextColor = System.Drawing.Color.Black;
            this.buttonLogin.TextDownColor = System.Drawing.Color.White;
            this.buttonLogin.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonLogin.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonLogin.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonLogin.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonLogin.UpImage")));
            this.buttonLogin.Click += new EventHandler(this.buttonLogin_Click);
            // 
            // labelEquipmentID
            // 
            this.labelEquipmentID.BackColor = System.Drawing.SystemColors.Window;
            this.labelEquipmentID.BackPictureBox = null;
            this.labelEquipmentID.BackPictureBox1 = null;
            this.labelEquipmentID.BackPictureBox2 = null;
            this.labelEquipmentID.BorderColor = System.Drawing.Color.Black;
            this.labelEquipmentID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEquipmentID.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelEquipmentID.InitVisible = true;
            this.labelEquipmentID.LineSpacing = 0F;
            this.labelEquipmentID.Location = new System.Drawing.Point(250, 29);
            this.labelEquipmentID.Name = "labelEquipmentID";
            this.labelEquipmentID.Size = new System.Drawing.Size(120, 28);
            this.labelEquipmentID.TabIndex = 133;
            this.labelEquipmentID.Text = "100";
            this.labelEquipmentID.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelEquipmentID.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelEquipmentID.Wordwrap = false;
            this.labelEquipmentID.Click += new EventHandler(this.labelEquipmentID_Click);
            // 
            // labelTitleEquipmentID
            // 
            this.labelTitleEquipmentID.BackPictureBox1 = null;
            this.labelTitleEquipmentID.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleEquipmentID.BorderColor = System.Drawing.Color.Black;
            this.labelTitleEquipmentID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleEquipmentID.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleEquipmentID.ForeColor = System.Drawing.Color.White;
            this.labelTitleEquipmentID.InitVisible = true;
            this.labelTitleEquipmentID.LineSpacing = 0F;
            this.labelTitleEquipmentID.Location = new System.Drawing.Point(14, 29);
            this.labelTitleEquipmentID.Name = "labelTitleEquipmentID";
            this.labelTitleEquipmentID.Size = new System.Drawing.Size(230, 28);
            this.labelTitleEquipmentID.TabIndex = 132;
            this.labelTitleEquipmentID.Text = "장비 ID";
            this.labelTitleEquipmentID.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleEquipmentID.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleEquipmentID.Wordwrap = false;
            // 
            // labelChattering
            // 
            this.labelChattering.BackColor = System.Drawing.SystemColors.Window;
            this.labelChattering.BackPictureBox = null;
            this.labelChattering.BackPictureBox1 = null;
            this.labelChattering.BackPictureBox2 = null;
            this.labelChattering.BorderColor = System.Drawing.Color.Black;
            this.labelChattering.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChattering.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelChattering.InitVisible = true;
            this.labelChattering.LineSpacing = 0F;
            this.labelChattering.Location = new System.Drawing.Point(250, 97);
            this.labelChattering.Name = "labelChattering";
            this.labelChattering.Size = new System.Drawing.Size(120, 28);
            this.labelChattering.TabIndex = 129;
            this.labelChattering.Text = "100";
            this.labelChattering.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelChattering.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelChattering.Wordwrap = false;
            this.labelChattering.Click += new EventHandler(this.labelChattering_Click);
            // 
            // labelRelayOnTime
            // 
            this.labelRelayOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.labelRelayOnTime.BackPictureBox = null;
            this.labelRelayOnTime.BackPictureBox1 = null;
            this.labelRelayOnTime.BackPictureBox2 = null;
            this.labelRelayOnTime.BorderColor = System.Drawing.Color.Black;
            this.labelRelayOnTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRelayOnTime.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelRelayOnTime.InitVisible = true;
            this.labelRelayOnTime.LineSpacing = 0F;
            this.labelRelayOnTime.Location = new System.Drawing.Point(250, 131);
            this.labelRelayOnTime.Name = "labelRelayOnTime";
            this.labelRelayOnTime.Size = new System.Drawing.Size(120, 28);
            this.labelRelayOnTime.TabIndex = 130;
            this.labelRelayOnTime.Text = "100";
            this.labelRelayOnTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelRelayOnTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelRelayOnTime.Wordwrap = false;
            this.labelRelayOnTime.Click += new EventHandler(this.labelRelayOnTime_Click);
            // 
            // labelBuzzerOnTime
            // 
            this.labelBuzzerOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.labelBuzzerOnTime.BackPictureBox = null;
            this.labelBuzzerOnTime.BackPictureBox1 = null;
            this.labelBuzzerOnTime.BackPictureBox2 = null;
            this.labelBuzzerOnTime.BorderColor = System.Drawing.Color.Black;
            this.labelBuzzerOnTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBuzzerOnTime.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelBuzzerOnTime.InitVisible = true;
            this.labelBuzzerOnTime.LineSpacing = 0F;
            this.labelBuzzerOnTime.Location = new System.Drawing.Point(250, 63);
            this.labelBuzzerOnTime.Name = "labelBuzzerOnTime";
            this.labelBuzzerOnTime.Size = new System.Drawing.Size(120, 28);
            this.labelBuzzerOnTime.TabIndex = 131;
            this.labelBuzzerOnTime.Text = "100";
            this.labelBuzzerOnTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelBuzzerOnTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelBuzzerOnTime.Wordwrap = false;
            this.labelBuzzerOnTime.Click += new EventHandler(this.labelBuzzerOnTime_Click);
            // 
            // labelTitleChattering
            // 
            this.labelTitleChattering.BackPictureBox1 = null;
            this.labelTitleChattering.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleChattering.BorderColor = System.Drawing.Color.Black;
            this.labelTitleChattering.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleChattering.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleChattering.ForeColor = System.Drawing.Color.White;
            this.labelTitleChattering.InitVisible = true;
            this.labelTitleChattering.LineSpacing = 0F;
            this.labelTitleChattering.Location = new System.Drawing.Point(14, 97);
            this.labelTitleChattering.Name = "labelTitleChattering";
            this.labelTitleChattering.Size = new System.Drawing.Size(230, 28);
            this.labelTitleChattering.TabIndex = 127;
            this.labelTitleChattering.Text = "채터링감지";
            this.labelTitleChattering.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleChattering.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleChattering.Wordwrap = false;
            // 
            // labelTitleRelayRunTime
            // 
            this.labelTitleRelayRunTime.BackPictureBox1 = null;
            this.labelTitleRelayRunTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleRelayRunTime.BorderColor = System.Drawing.Color.Black;
            this.labelTitleRelayRunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleRelayRunTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleRelayRunTime.ForeColor = System.Drawing.Color.White;
            this.labelTitleRelayRunTime.InitVisible = true;
            this.labelTitleRelayRunTime.LineSpacing = 0F;
            this.labelTitleRelayRunTime.Location = new System.Drawing.Point(14, 131);
            this.labelTitleRelayRunTime.Name = "labelTitleRelayRunTime";
            this.labelTitleRelayRunTime.Size = new System.Drawing.Size(230, 28);
            this.labelTitleRelayRunTime.TabIndex = 126;
            this.labelTitleRelayRunTime.Text = "릴레이 동작 시간";
            this.labelTitleRelayRunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleRelayRunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleRelayRunTime.Wordwrap = false;
            // 
            // labelTitleBuzzerONTime
            // 
            this.labelTitleBuzzerONTime.BackPictureBox1 = null;
            this.labelTitleBuzzerONTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleBuzzerONTime.BorderColor = System.Drawing.Color.Black;
            this.labelTitleBuzzerONTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleBuzzerONTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleBuzzerONTime.ForeColor = System.Drawing.Color.White;
            this.labelTitleBuzzerONTime.InitVisible = true;
            this.labelTitleBuzzerONTime.LineSpacing = 0F;
            this.labelTitleBuzzerONTime.Location = new System.Drawing.Point(14, 63);
            this.labelTitleBuzzerONTime.Name = "labelTitleBuzzerONTime";
            this.labelTitleBuzzerONTime.Size = new System.Drawing.Size(230, 28);
            this.labelTitleBuzzerONTime.TabIndex = 128;
            this.labelTitleBuzzerONTime.Text = "부저 ON 시간";
            this.labelTitleBuzzerONTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleBuzzerONTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleBuzzerONTime.Wordwrap = false;
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxLanguage.Location = new System.Drawing.Point(250, 165);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(120, 28);
            this.comboBoxLanguage.TabIndex = 120;
            this.comboBoxLanguage.SelectedIndexChanged += new EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // labelTitleLanguage
            // 
            this.labelTitleLanguage.BackPictureBox1 = null;
            this.labelTitleLanguage.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleLanguage.BorderColor = System.Drawing.Color.Black;
            this.labelTitleLanguage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleLanguage.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleLanguage.ForeColor = System.Drawing.Color.White;
            this.labelTitleLanguage.InitVisible = true;
            this.labelTitleLanguage.LineSpacing = 0F;
            this.labelTitleLanguage.Location = new System.Drawing.Point(14, 165);
            this.labelTitleLanguage.Name = "labelTitleLanguage";
            this.labelTitleLanguage.Size = new System.Drawing.Size(230, 28);
            this.labelTitleLanguage.TabIndex = 117;
            this.labelTitleLanguage.Text = "언어설정";
            this.labelTitleLanguage.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleLanguage.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleLanguage.Wordwrap = false;
            // 
            // ControlCenterEquipFunctionSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterEquipFunctionSetting";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.smartGroupBox2.ResumeLayout(false);
            this.smartGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region 멤버 변수

        /// <summary>
        /// Designer component container; Dispose checks it for null before using it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Outer 710 x 470 frame that holds the setting widgets; the other two group boxes sit
        /// inside it.
        /// </summary>
        private SmartGroupBox smartGroupBox1;
        private ComboBox comboBoxLanguage;
        private SmartLabel labelTitleLanguage;
        /// <summary>
        /// The value labels for the three timing settings are public, unlike the title labels.
        /// Clicking each one opens its keypad editor.
        /// </summary>
        public SmartLabel labelChattering;
        public SmartLabel labelRelayOnTime;
        public SmartLabel labelBuzzerOnTime;
        private SmartLabel labelTitleChattering;
        private SmartLabel labelTitleRelayRunTime;
        private SmartLabel labelTitleBuzzerONTime;
        /// <summary>
        /// Public like the timing labels; clicking it edits the equipment ID.
        /// </summary>
        public SmartLabel labelEquipmentID;
        private SmartLabel labelTitleEquipmentID;
        private SmartLabel labelTitleLogin;
        /// <summary>
        /// Toggle button that mirrors SystemConfig1.IsLogin.
        /// </summary>
        private SmartButton buttonLogin;
        private SmartLabel smartLabel7;
        private SmartLabel smartLabel6;
        /// <summary>
        /// The password labels live in smartGroupBox4, which the designer creates hidden together
        /// with them.
        /// </summary>
        public SmartLabel labelUser3Password;
        public SmartLabel labelUser2Password;
        public SmartLabel labelUser1Password;
        private SmartLabel smartLabel4;
        private SmartGroupBox smartGroupBox4;
        /// <summary>
        /// PIN combo boxes whose item index is the stored PI value. InitializeDesign builds their
        /// lists for each language.
        /// </summary>
        private ComboBox comboBoxPIN2;
        private ComboBox comboBoxPIN3;
        private ComboBox comboBoxPIN4;
        private ComboBox comboBoxPIN5;
        private ComboBox comboBoxPIN6;
        private SmartLabel labelPIn2;
        private SmartLabel labelPIn3;
        private SmartLabel labelPIn4;
        private SmartLabel labelPIn5;
        private SmartLabel labelPIn6;
        private SmartGroupBox smartGroupBox2;
        /// <summary>
        /// Toggles inside smartGroupBox2 that mirror IsExternalInputBuzzer and IsExternalInputLamp.
        /// </summary>
        private SmartButton buttonExternalInputBuzzer;
        private SmartButton buttonExternalInputLamp;
        private SmartLabel labelTitleExternalInputLamp;
        private SmartLabel labelTitleExternalInputBuzzer;
        private SmartLabel labelExternalInputMessage1;
        /// <summary>
        /// Created hidden by the designer; DisplayHiddenMenu shows it for a logged-in developer.
        /// </summary>
        private SmartButton buttonCapture;
        private SmartLabel labelExternalInputMessage2;
        #endregion
    }
}
