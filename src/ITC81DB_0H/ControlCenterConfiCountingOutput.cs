/*
 * Provides the settings page for two counting outputs, each with a mode, a count limit and four
 * on/off options, and keeps the on-screen controls and the shared SystemConfig2 object in step.
 * The constructor builds the controls, then fills the mode lists and captions in the language read
 * from SystemConfig1. DisplayRefresh later marks this page as the current display and copies the
 * stored values into the controls while their handlers are detached. Each user edit runs a handler
 * that clears the matching alarm (1 or 2), writes the new value into SystemConfig2 and saves that
 * whole object through the owning form. All settings and services are reached through
 * ParentForm.ParentForm, so the menu form passed in must already have a non-null ParentForm when
 * this control is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ITC81DB_0H
{
    public class ControlCenterConfiCountingOutput : UserControl
    {
        #region 객체 변수

        /// <summary>
        /// Menu form that hosts this page, set once in the constructor; every read of the language,
        /// every settings write and every save or alarm call goes through it.
        /// </summary>
        private ITC81DB_0H.Forms.FormMenu m_ParentForm;

        #endregion

        #region 객체 프로퍼티

        /// <summary>
        /// Hides the inherited Form-typed ParentForm: inside this class it returns the menu form
        /// given to the constructor, not the control's containing form, and its own ParentForm
        /// supplies SystemConfig1, SystemConfig2, ClearAlarm and the save method.
        /// </summary>
        public ITC81DB_0H.Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        #endregion

        #region 생성자

        /// <summary>
        /// The order matters: the controls must exist before InitializeDesign writes their texts,
        /// and ParentForm must be set before it, because InitializeDesign reads the language
        /// through ParentForm.ParentForm.
        /// </summary>
        public ControlCenterConfiCountingOutput(ITC81DB_0H.Forms.FormMenu parent)
        {
            InitializeComponent();
            this.ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        #endregion

        #region 초기화 메서드

        /// <summary>
        /// Public and safe to call again, for example after the language changes, because it
        /// empties both mode lists before refilling them and rewrites every caption and help line
        /// on each call.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_0H_ImageDll.Class1 m_cClass = new ITC81DB_0H_ImageDll.Class1();

            // Clearing first means a repeated call rebuilds the five entries per list instead of
            // appending a second set of five.
            comboBoxCountingOutput1Mode.Items.Clear();
            comboBoxCountingOutput2Mode.Items.Clear();

            // The mode handlers stay detached from here until the end of the method, so rebuilding
            // the lists cannot reach ClearAlarm or a file save; this removes the subscription the
            // designer code added, and the matching += at the end restores exactly one.
            this.comboBoxCountingOutput1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);
            this.comboBoxCountingOutput2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged);

            // English and Czech share the English texts; any language not matched by a branch
            // falls to the last branch, which uses English mode names but Korean captions and help
            // text.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English || ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                this.smartGroupBox1.Image = new Bitmap(m_cClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ConfCounterOutput_English));
                // Index order is an invariant across every branch: 0 None, 1 Pass, 2 NG, 3 Over, 4
                // Under. The selected index is stored as the mode number without translation, so a
                // branch with a different order or count would save and show the wrong mode.
                comboBoxCountingOutput1Mode.Items.Add("None");
                comboBoxCountingOutput1Mode.Items.Add("Pass");
                comboBoxCountingOutput1Mode.Items.Add("NG");
                comboBoxCountingOutput1Mode.Items.Add("Over");
                comboBoxCountingOutput1Mode.Items.Add("Under");

                comboBoxCountingOutput2Mode.Items.Add("None");
                comboBoxCountingOutput2Mode.Items.Add("Pass");
                comboBoxCountingOutput2Mode.Items.Add("NG");
                comboBoxCountingOutput2Mode.Items.Add("Over");
                comboBoxCountingOutput2Mode.Items.Add("Under");

                this.checkBoxCountingOutput1ConveyorStop.Text = checkBoxCountingOutput2ConveyorStop.Text = "Equipment stop";
                this.checkBoxCountingOutput1BuzzerOn.Text = checkBoxCountingOutput2BuzzerOn.Text = "Buzzering";
                this.checkBoxCountingOutput1ExternalOutput.Text = checkBoxCountingOutput2ExternalOutput.Text = "External output";
                this.checkBoxCountingOutput1AutoReset.Text = checkBoxCountingOutput2AutoReset.Text = "Auto reset";

                // Only labelHelp1's font is reset per language; it is size 9 in every branch
                // except Russian, which uses size 8 for its longer first help line.
                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- Equipment stop : Equipment stop when counted by the set number";
                this.labelHelp2.Text = "- Buzzering : Buzzering when counted by set number(Time : Buzzer ON time)";
                this.labelHelp3.Text = "- External output: Signal output to external output contact when measured by";
                this.labelHelp4.Text = "the number of modes ('Counting Output' setting)";
                this.labelHelp5.Text = "- Auto reset : When the judgment value other than the set mode is measured,";
                this.labelHelp6.Text = "the count initialization";
            }
            //중국어
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new Bitmap(m_cClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ConfCounterOutput_Chinese));
                comboBoxCountingOutput1Mode.Items.Add("不使用");
                comboBoxCountingOutput1Mode.Items.Add("通过");
                comboBoxCountingOutput1Mode.Items.Add("不良");
                comboBoxCountingOutput1Mode.Items.Add("超过");
                comboBoxCountingOutput1Mode.Items.Add("低于");

                comboBoxCountingOutput2Mode.Items.Add("不使用");
                comboBoxCountingOutput2Mode.Items.Add("通过");
                comboBoxCountingOutput2Mode.Items.Add("不良");
                comboBoxCountingOutput2Mode.Items.Add("超过");
                comboBoxCountingOutput2Mode.Items.Add("低于");

                this.checkBoxCountingOutput1ConveyorStop.Text = checkBoxCountingOutput2ConveyorStop.Text = "设备停止";
                this.checkBoxCountingOutput1BuzzerOn.Text = checkBoxCountingOutput2BuzzerOn.Text = "嗡嗡声";
                this.checkBoxCountingOutput1ExternalOutput.Text = checkBoxCountingOutput2ExternalOutput.Text = "外部输出";
                this.checkBoxCountingOutput1AutoReset.Text = checkBoxCountingOutput2AutoReset.Text = "自动复位";

                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- 设备停止：计数设定数量后停止设备";
                this.labelHelp2.Text = "- 蜂鸣器声音：设置次数后蜂鸣器声音(时间：蜂鸣器开启时间）";
                this.labelHelp3.Text = "- 外部输出：计数到设定数量时，信号输出到外部输出触点";
                this.labelHelp4.Text = "（系统设定-信号输出到设置为外部输出'计数输出'的触点）";
                this.labelHelp5.Text = "- 自动复位：未设置测量值时计数复位";
                this.labelHelp6.Text = "（例如，设置模式通过，设置编号3：在第二遍通过后确定第一NG时，计数器重置为0）";
            }
            //러시아어
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // The Russian branch uses its own image entry, as do German and the default
                // branch, while English/Czech and Chinese use the ConfCounterOutput entries.
                this.smartGroupBox1.Image = new Bitmap(m_cClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ConfCountingOut_Russian));
                comboBoxCountingOutput1Mode.Items.Add("Нет");
                comboBoxCountingOutput1Mode.Items.Add("Норма");
                comboBoxCountingOutput1Mode.Items.Add("Дефект");
                comboBoxCountingOutput1Mode.Items.Add("Много");
                comboBoxCountingOutput1Mode.Items.Add("Мало");

                comboBoxCountingOutput2Mode.Items.Add("Нет");
                comboBoxCountingOutput2Mode.Items.Add("Норма");
                comboBoxCountingOutput2Mode.Items.Add("Дефект");
                comboBoxCountingOutput2Mode.Items.Add("Много");
                comboBoxCountingOutput2Mode.Items.Add("Мало");

                this.checkBoxCountingOutput1ConveyorStop.Text = checkBoxCountingOutput2ConveyorStop.Text = "Остановка оборудования";
                this.checkBoxCountingOutput1BuzzerOn.Text = checkBoxCountingOutput2BuzzerOn.Text = "Звуковой сигнал";
                this.checkBoxCountingOutput1ExternalOutput.Text = checkBoxCountingOutput2ExternalOutput.Text = "Внешний выход";
                this.checkBoxCountingOutput1AutoReset.Text = checkBoxCountingOutput2AutoReset.Text = "Автоматический сброс";

                this.labelHelp1.Font = new Font("새굴림", 8, FontStyle.Regular);
                this.labelHelp1.Text = "- Остановка оборудования: останавливает оборудование при подсчете установленного числа";
                this.labelHelp2.Text = "- Звуковой сигнал : Звуковой сигнал при подсчете установленного числа";
                this.labelHelp3.Text = "- Внешний выход: сигнал выхода на внешний выходной контакт при измерении количества";
                this.labelHelp4.Text = "режимов";
                this.labelHelp5.Text = "- Автоматический сброс: сброс счетчика, когда измеренное значение не установлено";
                // The Russian help fits in five lines, so the sixth is set empty, which keeps the
                // designer's default text or a previous language's text from staying on screen.
                this.labelHelp6.Text = "";
            }
            //독일어
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.smartGroupBox1.Image = new Bitmap(m_cClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ConfCountingOut_German));
                comboBoxCountingOutput1Mode.Items.Add("Keiner");
                comboBoxCountingOutput1Mode.Items.Add("Bestehen");
                comboBoxCountingOutput1Mode.Items.Add("Schlecht");
                comboBoxCountingOutput1Mode.Items.Add("Max.");
                comboBoxCountingOutput1Mode.Items.Add("Min.");

                comboBoxCountingOutput2Mode.Items.Add("Keiner");
                comboBoxCountingOutput2Mode.Items.Add("Bestehen");
                comboBoxCountingOutput2Mode.Items.Add("Schlecht");
                comboBoxCountingOutput2Mode.Items.Add("Max.");
                comboBoxCountingOutput2Mode.Items.Add("Min.");

                this.checkBoxCountingOutput1ConveyorStop.Text = checkBoxCountingOutput2ConveyorStop.Text = "Ausrüstung stoppt";
                this.checkBoxCountingOutput1BuzzerOn.Text = checkBoxCountingOutput2BuzzerOn.Text = "Summer-Einschalt";
                this.checkBoxCountingOutput1ExternalOutput.Text = checkBoxCountingOutput2ExternalOutput.Text = "Externer Ausgang";
                this.checkBoxCountingOutput1AutoReset.Text = checkBoxCountingOutput2AutoReset.Text = "Automatisches Zurücksetzen";

                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- Ausrüstung stoppt : Gerät stoppt, wenn es nach der eingestellten Nummer gezählt wird";
                this.labelHelp2.Text = "- Summer-Einschalt : Summertöne, wenn nach eingestellter Nummer gezählt(Zeit : Summer-Einschaltzeit)";
                this.labelHelp3.Text = "- Externer Ausgang : Signalausgang an externen Ausgangskontakt, wenn anhand der Anzahl";
                this.labelHelp4.Text = "der Modi gemessen (Einstellung 'Zählen der Ausgabe')";
                this.labelHelp5.Text = "- Automatisches Zurücksetzen : Wenn ein anderer Beurteilungswert als der Einstellmodus gemessen";
                this.labelHelp6.Text = "wird, wird die nummer initialisiert";
            }
            else
            {
                // Default branch image and texts; these are also the texts the designer code sets,
                // so the page looks the same before and after this branch runs.
                this.smartGroupBox1.Image = new Bitmap(m_cClass.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.ConfCountingOut));
                comboBoxCountingOutput1Mode.Items.Add("None");
                comboBoxCountingOutput1Mode.Items.Add("Pass");
                comboBoxCountingOutput1Mode.Items.Add("NG");
                comboBoxCountingOutput1Mode.Items.Add("Over");
                comboBoxCountingOutput1Mode.Items.Add("Under");

                comboBoxCountingOutput2Mode.Items.Add("None");
                comboBoxCountingOutput2Mode.Items.Add("Pass");
                comboBoxCountingOutput2Mode.Items.Add("NG");
                comboBoxCountingOutput2Mode.Items.Add("Over");
                comboBoxCountingOutput2Mode.Items.Add("Under");

                this.checkBoxCountingOutput1ConveyorStop.Text = checkBoxCountingOutput2ConveyorStop.Text = "장비정지";
                this.checkBoxCountingOutput1BuzzerOn.Text = checkBoxCountingOutput2BuzzerOn.Text = "부저울림";
                this.checkBoxCountingOutput1ExternalOutput.Text = checkBoxCountingOutput2ExternalOutput.Text = "외부출력";
                this.checkBoxCountingOutput1AutoReset.Text = checkBoxCountingOutput2AutoReset.Text = "자동리셋";

                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- 장비정지 : 설정한 개수만큼 카운팅되었을 때 장비 정지";
                this.labelHelp2.Text = "- 부저울림 : 설정한 개수만큼 카운팅되었을 때 부저 울림(시간 : 부저 ON 시간)";
                this.labelHelp3.Text = "- 외부출력 : 설정한 개수만큼 카운팅되었을 때 외부출력 접점으로 신호 출력";
                this.labelHelp4.Text = "(시스템설정 - 외부출력 '카운터출력'으로 설정한 접점으로 신호 출력)";
                this.labelHelp5.Text = "- 자동리셋 : 설정된 모드가 아닌 판정값이 측정될 경우, 카운트 초기화";
                this.labelHelp6.Text = "(ex. 설정모드 Pass 설정개수 3 - 2번 Pass 후, 1번 NG 판정 시, 카운터는 0으로 초기화)";
            }

            // Reattaches the handlers detached above; keep the -= and += paired, because an extra
            // += makes each user change clear the alarm and save twice, and a missing one stops
            // changes from being saved.
            this.comboBoxCountingOutput1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);
            this.comboBoxCountingOutput2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged);
        }

        #endregion

        #region 기타 메서드

        private void DefaultSetting()
        {
        }

        #endregion

        #region 디스플레이 메서드

        /// <summary>
        /// 파라미터에 저장된 값을 가지고 디스플레이 화면을 갱신한다.
        /// </summary>
        private void UpdateDisplay(ITC81DB_0H.SystemConfigurationItem2 parameter)
        {
            // Reused for both count limits so the label text can be compared with the stored
            // number as strings.
            int i = 0;

            // Detaching first keeps this programmatic selection from running the handler, which
            // would clear alarm 1 and rewrite the file with the value just read. The stored mode
            // must be -1 to 4, or the combo box throws ArgumentOutOfRangeException, so
            // InitializeDesign must have filled the list before this runs.
            this.comboBoxCountingOutput1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);
            this.comboBoxCountingOutput1Mode.SelectedIndex = parameter.CountingOutput1Mode;
            this.comboBoxCountingOutput1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);

            // Each check box follows the same pattern: detach its Click handler, copy the stored
            // flag, reattach, so that, if setting Checked raises Click, no alarm is cleared and no
            // save happens during a refresh.
            this.checkBoxCountingOutput1BuzzerOn.Click -= new System.EventHandler(this.checkBoxAlarm1BuzzerOn_Click);
            if (parameter.IsCountingOutput1BuzzerOn) checkBoxCountingOutput1BuzzerOn.Checked = true;
            else checkBoxCountingOutput1BuzzerOn.Checked = false;
            this.checkBoxCountingOutput1BuzzerOn.Click += new System.EventHandler(this.checkBoxAlarm1BuzzerOn_Click);

            this.checkBoxCountingOutput1ConveyorStop.Click -= new System.EventHandler(this.checkBoxAlarm1ConveyorStop_Click);
            if (parameter.IsCountingOutput1ConveyorStop) checkBoxCountingOutput1ConveyorStop.Checked = true;
            else checkBoxCountingOutput1ConveyorStop.Checked = false;
            this.checkBoxCountingOutput1ConveyorStop.Click += new System.EventHandler(this.checkBoxAlarm1ConveyorStop_Click);

            // The auto-reset box shows the IsCountingOutput1Continuous flag; its handler writes
            // the same flag, so the two stay consistent.
            this.checkBoxCountingOutput1AutoReset.Click -= new System.EventHandler(this.checkBoxAlarm1Continuous_Click);
            if (parameter.IsCountingOutput1Continuous) checkBoxCountingOutput1AutoReset.Checked = true;
            else checkBoxCountingOutput1AutoReset.Checked = false;
            this.checkBoxCountingOutput1AutoReset.Click += new System.EventHandler(this.checkBoxAlarm1Continuous_Click);

            this.checkBoxCountingOutput1ExternalOutput.Click -= new System.EventHandler(this.checkBoxAlarm1ExternalOutput_Click);
            if (parameter.IsCountingOutput1ExternalOutput) checkBoxCountingOutput1ExternalOutput.Checked = true;
            else checkBoxCountingOutput1ExternalOutput.Checked = false;
            this.checkBoxCountingOutput1ExternalOutput.Click += new System.EventHandler(this.checkBoxAlarm1ExternalOutput_Click);

            // The label is only assigned when its text differs; for example a stored 100 with the
            // label already showing "100" leaves the label untouched and avoids a needless redraw.
            i = parameter.CountingOutput1Number;
            if (this.labelCountingOutput1Number.Text != i.ToString())
                this.labelCountingOutput1Number.Text = i.ToString();

            // Output 2 repeats the output 1 steps with its own controls, handlers and
            // SystemConfig2 fields.
            this.comboBoxCountingOutput2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged);
            this.comboBoxCountingOutput2Mode.SelectedIndex = parameter.CountingOutput2Mode;
            this.comboBoxCountingOutput2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged);

            this.checkBoxCountingOutput2BuzzerOn.Click -= new System.EventHandler(this.checkBoxAlarm2BuzzerOn_Click);
            if (parameter.IsCountingOutput2BuzzerOn) checkBoxCountingOutput2BuzzerOn.Checked = true;
            else checkBoxCountingOutput2BuzzerOn.Checked = false;
            this.checkBoxCountingOutput2BuzzerOn.Click += new System.EventHandler(this.checkBoxAlarm2BuzzerOn_Click);

            this.checkBoxCountingOutput2ConveyorStop.Click -= new System.EventHandler(this.checkBoxAlarm2ConveyorStop_Click);
            if (parameter.IsCountingOutput2ConveyorStop) checkBoxCountingOutput2ConveyorStop.Checked = true;
            else checkBoxCountingOutput2ConveyorStop.Checked = false;
            this.checkBoxCountingOutput2ConveyorStop.Click += new System.EventHandler(this.checkBoxAlarm2ConveyorStop_Click);

            this.checkBoxCountingOutput2AutoReset.Click -= new System.EventHandler(this.checkBoxAlarm2Continuous_Click);
            if (parameter.IsCountingOutput2Continuous) checkBoxCountingOutput2AutoReset.Checked = true;
            else checkBoxCountingOutput2AutoReset.Checked = false;
            this.checkBoxCountingOutput2AutoReset.Click += new System.EventHandler(this.checkBoxAlarm2Continuous_Click);

            this.checkBoxCountingOutput2ExternalOutput.Click -= new System.EventHandler(this.checkBoxAlarm2ExternalOutput_Click);
            if (parameter.IsCountingOutput2ExternalOutput) checkBoxCountingOutput2ExternalOutput.Checked = true;
            else checkBoxCountingOutput2ExternalOutput.Checked = false;
            this.checkBoxCountingOutput2ExternalOutput.Click += new System.EventHandler(this.checkBoxAlarm2ExternalOutput_Click);

            i = parameter.CountingOutput2Number;
            if (this.labelCountingOutput2Number.Text != i.ToString())
                this.labelCountingOutput2Number.Text = i.ToString();
        }

        /// <summary>
        /// 디스플레이을 갱신
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // CurrentDisplay is set before DisplayTitleRoot receives CurrentSystemStatus, so the
            // title is drawn for this page; the display mode is switched to Menu in between.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.ConfiCountingOutput;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            // Loads from SystemConfig2, the same object every handler below writes and saves, so
            // the page always shows the values last saved from it.
            UpdateDisplay(ParentForm.ParentForm.SystemConfig2);
        }

        #endregion

        #region 이벤트 처리기

        /// <summary>
        /// Runs only for user selections, because InitializeDesign and UpdateDisplay detach it
        /// while they set the list; it clears alarm 1, stores the raw index (0 None to 4 Under) and
        /// saves all of SystemConfig2.
        /// </summary>
        private void comboBoxAlarm1Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(1);
            ParentForm.ParentForm.SystemConfig2.CountingOutput1Mode = this.comboBoxCountingOutput1Mode.SelectedIndex;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// Opens the numeric keypad seeded with the current label text and, on OK, accepts only 0
        /// to 9999 as the count limit for output 1; Cancel leaves both the label and the settings
        /// unchanged.
        /// </summary>
        private void labelAlarm1Number_Click(object sender, EventArgs e)
        {
            string strTemp = "";
            ITC81DB_0H.DialogForms.DialogFormNumKeyPad keypad = new ITC81DB_0H.DialogForms.DialogFormNumKeyPad(
                labelCountingOutput1Number.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (keypad.ShowDialog() == DialogResult.OK)
            {
                // Out-of-range input shows a message dialog and changes nothing; for example 12000
                // is rejected and the old limit stays, while 25 is accepted and saved.
                if (keypad.doubleValue < 0 || keypad.doubleValue > 9999)
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage message = new ITC81DB_0H.DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // On accepted input alarm 1 is cleared first, then the label shows the
                    // keypad's text, SystemConfig2 takes the keypad's integer value, and the whole
                    // object is saved.
                    ParentForm.ParentForm.ClearAlarm(1);
                    labelCountingOutput1Number.Text = keypad.StringValue;
                    strTemp = Helper.StringZeroFillDigits4(labelCountingOutput1Number.Text);
                    ParentForm.ParentForm.SystemConfig2.CountingOutput1Number = keypad.IntValue;
                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }
            }
        }

        /// <summary>
        /// Clears alarm 1, copies the box's Checked state into the stop flag and saves; the same
        /// three steps run for every output 1 check box.
        /// </summary>
        private void checkBoxAlarm1ConveyorStop_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(1);
            if (checkBoxCountingOutput1ConveyorStop.Checked) ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop = true;
            else ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop = false;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// Buzzer flag for output 1, handled the same way as the stop flag above.
        /// </summary>
        private void checkBoxAlarm1BuzzerOn_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(1);
            if (checkBoxCountingOutput1BuzzerOn.Checked) ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn = true;
            else ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn = false;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// The auto-reset box is stored in IsCountingOutput1Continuous, the flag UpdateDisplay
        /// reads back into this box.
        /// </summary>
        private void checkBoxAlarm1Continuous_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(1);
            if (checkBoxCountingOutput1AutoReset.Checked) ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous = true;
            else ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous = false;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// External output flag for output 1, cleared, stored and saved like the other output 1
        /// flags.
        /// </summary>
        private void checkBoxAlarm1ExternalOutput_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(1);
            if (checkBoxCountingOutput1ExternalOutput.Checked) ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput = true;
            else ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput = false;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// Output 2 counterpart of the mode handler; it clears alarm 2, not alarm 1, so editing one
        /// output leaves the other output's alarm as it is.
        /// </summary>
        private void comboBoxAlarm2Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(2);
            ParentForm.ParentForm.SystemConfig2.CountingOutput2Mode = this.comboBoxCountingOutput2Mode.SelectedIndex;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// Same keypad flow as output 1 with the same 0 to 9999 limit, but it clears alarm 2 and
        /// writes CountingOutput2Number.
        /// </summary>
        private void labelAlarm2Number_Click(object sender, EventArgs e)
        {
            ITC81DB_0H.DialogForms.DialogFormNumKeyPad keypad = new ITC81DB_0H.DialogForms.DialogFormNumKeyPad(
                labelCountingOutput2Number.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (keypad.ShowDialog() == DialogResult.OK)
            {
                // Example: entering 10000 shows the message and keeps the old limit; entering 9999
                // is stored.
                if (keypad.doubleValue < 0 || keypad.doubleValue > 9999)
                {
                    ITC81DB_0H.DialogForms.DialogFormMessage message = new ITC81DB_0H.DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    ParentForm.ParentForm.ClearAlarm(2);
                    labelCountingOutput2Number.Text = keypad.StringValue;
                    ParentForm.ParentForm.SystemConfig2.CountingOutput2Number = keypad.IntValue;
                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }
            }
        }

        /// <summary>
        /// Stop flag for output 2; as with every output 2 handler, alarm 2 is cleared before the
        /// flag is written and the file saved.
        /// </summary>
        private void checkBoxAlarm2ConveyorStop_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(2);
            if (checkBoxCountingOutput2ConveyorStop.Checked) ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop = true;
            else ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop = false;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// Buzzer flag for output 2.
        /// </summary>
        private void checkBoxAlarm2BuzzerOn_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(2);
            if (checkBoxCountingOutput2BuzzerOn.Checked) ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn = true;
            else ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn = false;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// Auto-reset box for output 2, stored in IsCountingOutput2Continuous.
        /// </summary>
        private void checkBoxAlarm2Continuous_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(2);
            if (checkBoxCountingOutput2AutoReset.Checked) ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous = true;
            else ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous = false;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// External output flag for output 2.
        /// </summary>
        private void checkBoxAlarm2ExternalOutput_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ClearAlarm(2);
            if (checkBoxCountingOutput2ExternalOutput.Checked) ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput = true;
            else ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput = false;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        #endregion

        #region 윈도우 생성 코드
        /// <summary>
        /// Container for designer-created components; it stays null unless assigned, and Dispose
        /// checks for that before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base class
        /// release the control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout code: it creates and places every control with the Korean default texts
        /// and subscribes each handler once, the subscriptions that InitializeDesign and
        /// UpdateDisplay later detach and reattach.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterConfiCountingOutput));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelHelp6 = new SmartX.SmartLabel();
            this.labelHelp4 = new SmartX.SmartLabel();
            this.checkBoxCountingOutput2ExternalOutput = new SmartX.SmartCheckBox();
            this.checkBoxCountingOutput1ExternalOutput = new SmartX.SmartCheckBox();
            this.labelHelp5 = new SmartX.SmartLabel();
            this.labelHelp3 = new SmartX.SmartLabel();
            this.labelHelp2 = new SmartX.SmartLabel();
            this.checkBoxCountingOutput2AutoReset = new SmartX.SmartCheckBox();
            this.checkBoxCountingOutput1AutoReset = new SmartX.SmartCheckBox();
            this.comboBoxCountingOutput2Mode = new System.Windows.Forms.ComboBox();
            this.labelCountingOutput2Number = new SmartX.SmartLabel();
            this.checkBoxCountingOutput2ConveyorStop = new SmartX.SmartCheckBox();
            this.checkBoxCountingOutput2BuzzerOn = new SmartX.SmartCheckBox();
            this.labelHelp1 = new SmartX.SmartLabel();
            this.checkBoxCountingOutput1ConveyorStop = new SmartX.SmartCheckBox();
            this.checkBoxCountingOutput1BuzzerOn = new SmartX.SmartCheckBox();
            this.comboBoxCountingOutput1Mode = new System.Windows.Forms.ComboBox();
            this.labelCountingOutput1Number = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelHelp6);
            this.smartGroupBox1.Controls.Add(this.labelHelp4);
            this.smartGroupBox1.Controls.Add(this.checkBoxCountingOutput2ExternalOutput);
            this.smartGroupBox1.Controls.Add(this.checkBoxCountingOutput1ExternalOutput);
            this.smartGroupBox1.Controls.Add(this.labelHelp5);
            this.smartGroupBox1.Controls.Add(this.labelHelp3);
            this.smartGroupBox1.Controls.Add(this.labelHelp2);
            this.smartGroupBox1.Controls.Add(this.checkBoxCountingOutput2AutoReset);
            this.smartGroupBox1.Controls.Add(this.checkBoxCountingOutput1AutoReset);
            this.smartGroupBox1.Controls.Add(this.comboBoxCountingOutput2Mode);
            this.smartGroupBox1.Controls.Add(this.labelCountingOutput2Number);
            this.smartGroupBox1.Controls.Add(this.checkBoxCountingOutput2ConveyorStop);
            this.smartGroupBox1.Controls.Add(this.checkBoxCountingOutput2BuzzerOn);
            this.smartGroupBox1.Controls.Add(this.labelHelp1);
            this.smartGroupBox1.Controls.Add(this.checkBoxCountingOutput1ConveyorStop);
            this.smartGroupBox1.Controls.Add(this.checkBoxCountingOutput1BuzzerOn);
            this.smartGroupBox1.Controls.Add(this.comboBoxCountingOutput1Mode);
            this.smartGroupBox1.Controls.Add(this.labelCountingOutput1Number);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.GROOVE_1;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 1;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // labelHelp6
            // 
            this.labelHelp6.BackPictureBox1 = null;
            this.labelHelp6.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp6.BorderColor = System.Drawing.Color.Black;
            this.labelHelp6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp6.Font = new System.Drawing.Font("새굴림", 9F);
            this.labelHelp6.ForeColor = System.Drawing.Color.White;
            this.labelHelp6.InitVisible = true;
            this.labelHelp6.LineSpacing = 0F;
            this.labelHelp6.Location = new System.Drawing.Point(160, 440);
            this.labelHelp6.Name = "labelHelp6";
            this.labelHelp6.Size = new System.Drawing.Size(531, 15);
            this.labelHelp6.TabIndex = 206;
            this.labelHelp6.Text = "(ex. 설정모드 Pass 설정개수 3 - 2번 Pass 후, 1번 NG 판정 시, 카운터는 0으로 초기화)";
            this.labelHelp6.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelHelp6.TextVAlign = SmartX.SmartLabel.TextVerAlign.TOP;
            this.labelHelp6.Wordwrap = true;
            // 
            // labelHelp4
            // 
            this.labelHelp4.BackPictureBox1 = null;
            this.labelHelp4.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp4.BorderColor = System.Drawing.Color.Black;
            this.labelHelp4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp4.Font = new System.Drawing.Font("새굴림", 9F);
            this.labelHelp4.ForeColor = System.Drawing.Color.White;
            this.labelHelp4.InitVisible = true;
            this.labelHelp4.LineSpacing = 0F;
            this.labelHelp4.Location = new System.Drawing.Point(160, 398);
            this.labelHelp4.Name = "labelHelp4";
            this.labelHelp4.Size = new System.Drawing.Size(531, 15);
            this.labelHelp4.TabIndex = 205;
            this.labelHelp4.Text = "(시스템설정 - 외부출력 \'카운터출력\'으로 설정한 접점으로 신호 출력)";
            this.labelHelp4.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelHelp4.TextVAlign = SmartX.SmartLabel.TextVerAlign.TOP;
            this.labelHelp4.Wordwrap = true;
            // 
            // checkBoxCountingOutput2ExternalOutput
            // 
            this.checkBoxCountingOutput2ExternalOutput.BackPictureBox1 = null;
            this.checkBoxCountingOutput2ExternalOutput.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxCountingOutput2ExternalOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput2ExternalOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxCountingOutput2ExternalOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxCountingOutput2ExternalOutput.CheckBoxSymbolSize = 14;
            this.checkBoxCountingOutput2ExternalOutput.Checked = false;
            this.checkBoxCountingOutput2ExternalOutput.CheckLineWidth = 3;
            this.checkBoxCountingOutput2ExternalOutput.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxCountingOutput2ExternalOutput.ForeColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput2ExternalOutput.ImageCheckBox = null;
            this.checkBoxCountingOutput2ExternalOutput.ImageUnCheckBox = null;
            this.checkBoxCountingOutput2ExternalOutput.InitVisible = true;
            this.checkBoxCountingOutput2ExternalOutput.Location = new System.Drawing.Point(178, 274);
            this.checkBoxCountingOutput2ExternalOutput.Name = "checkBoxCountingOutput2ExternalOutput";
            this.checkBoxCountingOutput2ExternalOutput.Size = new System.Drawing.Size(240, 30);
            this.checkBoxCountingOutput2ExternalOutput.TabIndex = 204;
            this.checkBoxCountingOutput2ExternalOutput.Text = "외부출력";
            this.checkBoxCountingOutput2ExternalOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.CENTER;
            this.checkBoxCountingOutput2ExternalOutput.Click += new System.EventHandler(this.checkBoxAlarm2ExternalOutput_Click);
            // 
            // checkBoxCountingOutput1ExternalOutput
            // 
            this.checkBoxCountingOutput1ExternalOutput.BackPictureBox1 = null;
            this.checkBoxCountingOutput1ExternalOutput.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxCountingOutput1ExternalOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput1ExternalOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxCountingOutput1ExternalOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxCountingOutput1ExternalOutput.CheckBoxSymbolSize = 14;
            this.checkBoxCountingOutput1ExternalOutput.Checked = false;
            this.checkBoxCountingOutput1ExternalOutput.CheckLineWidth = 3;
            this.checkBoxCountingOutput1ExternalOutput.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxCountingOutput1ExternalOutput.ForeColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput1ExternalOutput.ImageCheckBox = null;
            this.checkBoxCountingOutput1ExternalOutput.ImageUnCheckBox = null;
            this.checkBoxCountingOutput1ExternalOutput.InitVisible = true;
            this.checkBoxCountingOutput1ExternalOutput.Location = new System.Drawing.Point(178, 114);
            this.checkBoxCountingOutput1ExternalOutput.Name = "checkBoxCountingOutput1ExternalOutput";
            this.checkBoxCountingOutput1ExternalOutput.Size = new System.Drawing.Size(240, 30);
            this.checkBoxCountingOutput1ExternalOutput.TabIndex = 203;
            this.checkBoxCountingOutput1ExternalOutput.Text = "외부출력";
            this.checkBoxCountingOutput1ExternalOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.CENTER;
            this.checkBoxCountingOutput1ExternalOutput.Click += new System.EventHandler(this.checkBoxAlarm1ExternalOutput_Click);
            // 
            // labelHelp5
            // 
            this.labelHelp5.BackPictureBox1 = null;
            this.labelHelp5.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp5.BorderColor = System.Drawing.Color.Black;
            this.labelHelp5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp5.Font = new System.Drawing.Font("새굴림", 9F);
            this.labelHelp5.ForeColor = System.Drawing.Color.White;
            this.labelHelp5.InitVisible = true;
            this.labelHelp5.LineSpacing = 0F;
            this.labelHelp5.Location = new System.Drawing.Point(91, 419);
            this.labelHelp5.Name = "labelHelp5";
            this.labelHelp5.Size = new System.Drawing.Size(600, 15);
            this.labelHelp5.TabIndex = 202;
            this.labelHelp5.Text = "- 자동리셋 : 설정된 모드가 아닌 판정값이 측정될 경우, 카운트 초기화";
            this.labelHelp5.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelHelp5.TextVAlign = SmartX.SmartLabel.TextVerAlign.TOP;
            this.labelHelp5.Wordwrap = true;
            // 
            // labelHelp3
            // 
            this.labelHelp3.BackPictureBox1 = null;
            this.labelHelp3.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp3.BorderColor = System.Drawing.Color.Black;
            this.labelHelp3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp3.Font = new System.Drawing.Font("새굴림", 9F);
            this.labelHelp3.ForeColor = System.Drawing.Color.White;
            this.labelHelp3.InitVisible = true;
            this.labelHelp3.LineSpacing = 0F;
            this.labelHelp3.Location = new System.Drawing.Point(91, 377);
            this.labelHelp3.Name = "labelHelp3";
            this.labelHelp3.Size = new System.Drawing.Size(600, 15);
            this.labelHelp3.TabIndex = 201;
            this.labelHelp3.Text = "- 외부출력 : 설정한 개수만큼 카운팅되었을 때 외부출력 접점으로 신호 출력";
            this.labelHelp3.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelHelp3.TextVAlign = SmartX.SmartLabel.TextVerAlign.TOP;
            this.labelHelp3.Wordwrap = true;
            // 
            // labelHelp2
            // 
            this.labelHelp2.BackPictureBox1 = null;
            this.labelHelp2.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp2.BorderColor = System.Drawing.Color.Black;
            this.labelHelp2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp2.Font = new System.Drawing.Font("새굴림", 9F);
            this.labelHelp2.ForeColor = System.Drawing.Color.White;
            this.labelHelp2.InitVisible = true;
            this.labelHelp2.LineSpacing = 0F;
            this.labelHelp2.Location = new System.Drawing.Point(91, 356);
            this.labelHelp2.Name = "labelHelp2";
            this.labelHelp2.Size = new System.Drawing.Size(600, 15);
            this.labelHelp2.TabIndex = 200;
            this.labelHelp2.Text = "- 부저울림 : 설정한 개수만큼 카운팅되었을 때 부저 울림(시간 : 부저 ON 시간)";
            this.labelHelp2.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelHelp2.TextVAlign = SmartX.SmartLabel.TextVerAlign.TOP;
            this.labelHelp2.Wordwrap = false;
            // 
            // checkBoxCountingOutput2AutoReset
            // 
            this.checkBoxCountingOutput2AutoReset.BackPictureBox1 = null;
            this.checkBoxCountingOutput2AutoReset.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxCountingOutput2AutoReset.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput2AutoReset.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxCountingOutput2AutoReset.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxCountingOutput2AutoReset.CheckBoxSymbolSize = 14;
            this.checkBoxCountingOutput2AutoReset.Checked = false;
            this.checkBoxCountingOutput2AutoReset.CheckLineWidth = 3;
            this.checkBoxCountingOutput2AutoReset.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxCountingOutput2AutoReset.ForeColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput2AutoReset.ImageCheckBox = null;
            this.checkBoxCountingOutput2AutoReset.ImageUnCheckBox = null;
            this.checkBoxCountingOutput2AutoReset.InitVisible = true;
            this.checkBoxCountingOutput2AutoReset.Location = new System.Drawing.Point(437, 274);
            this.checkBoxCountingOutput2AutoReset.Name = "checkBoxCountingOutput2AutoReset";
            this.checkBoxCountingOutput2AutoReset.Size = new System.Drawing.Size(240, 30);
            this.checkBoxCountingOutput2AutoReset.TabIndex = 199;
            this.checkBoxCountingOutput2AutoReset.Text = "자동리셋";
            this.checkBoxCountingOutput2AutoReset.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.CENTER;
            this.checkBoxCountingOutput2AutoReset.Click += new System.EventHandler(this.checkBoxAlarm2Continuous_Click);
            // 
            // checkBoxCountingOutput1AutoReset
            // 
            this.checkBoxCountingOutput1AutoReset.BackPictureBox1 = null;
            this.checkBoxCountingOutput1AutoReset.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxCountingOutput1AutoReset.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput1AutoReset.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxCountingOutput1AutoReset.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxCountingOutput1AutoReset.CheckBoxSymbolSize = 14;
            this.checkBoxCountingOutput1AutoReset.Checked = false;
            this.checkBoxCountingOutput1AutoReset.CheckLineWidth = 3;
            this.checkBoxCountingOutput1AutoReset.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxCountingOutput1AutoReset.ForeColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput1AutoReset.ImageCheckBox = null;
            this.checkBoxCountingOutput1AutoReset.ImageUnCheckBox = null;
            this.checkBoxCountingOutput1AutoReset.InitVisible = true;
            this.checkBoxCountingOutput1AutoReset.Location = new System.Drawing.Point(437, 114);
            this.checkBoxCountingOutput1AutoReset.Name = "checkBoxCountingOutput1AutoReset";
            this.checkBoxCountingOutput1AutoReset.Size = new System.Drawing.Size(240, 30);
            this.checkBoxCountingOutput1AutoReset.TabIndex = 198;
            this.checkBoxCountingOutput1AutoReset.Text = "자동리셋";
            this.checkBoxCountingOutput1AutoReset.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.CENTER;
            this.checkBoxCountingOutput1AutoReset.Click += new System.EventHandler(this.checkBoxAlarm1Continuous_Click);
            // 
            // comboBoxCountingOutput2Mode
            // 
            this.comboBoxCountingOutput2Mode.Font = new System.Drawing.Font("새굴림", 19F, System.Drawing.FontStyle.Bold);
            this.comboBoxCountingOutput2Mode.Location = new System.Drawing.Point(178, 173);
            this.comboBoxCountingOutput2Mode.Name = "comboBoxCountingOutput2Mode";
            this.comboBoxCountingOutput2Mode.Size = new System.Drawing.Size(189, 36);
            this.comboBoxCountingOutput2Mode.TabIndex = 197;
            this.comboBoxCountingOutput2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged);
            // 
            // labelCountingOutput2Number
            // 
            this.labelCountingOutput2Number.BackColor = System.Drawing.Color.White;
            this.labelCountingOutput2Number.BackPictureBox1 = null;
            this.labelCountingOutput2Number.BackPictureBox2 = this.smartGroupBox1;
            this.labelCountingOutput2Number.BorderColor = System.Drawing.Color.White;
            this.labelCountingOutput2Number.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCountingOutput2Number.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
            this.labelCountingOutput2Number.ForeColor = System.Drawing.Color.White;
            this.labelCountingOutput2Number.InitVisible = true;
            this.labelCountingOutput2Number.LineSpacing = 0F;
            this.labelCountingOutput2Number.Location = new System.Drawing.Point(504, 172);
            this.labelCountingOutput2Number.Name = "labelCountingOutput2Number";
            this.labelCountingOutput2Number.Size = new System.Drawing.Size(171, 35);
            this.labelCountingOutput2Number.TabIndex = 196;
            this.labelCountingOutput2Number.Text = "100";
            this.labelCountingOutput2Number.TextHAlign = SmartX.SmartLabel.TextHorAlign.RIGHT;
            this.labelCountingOutput2Number.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelCountingOutput2Number.Wordwrap = false;
            this.labelCountingOutput2Number.Click += new System.EventHandler(this.labelAlarm2Number_Click);
            // 
            // checkBoxCountingOutput2ConveyorStop
            // 
            this.checkBoxCountingOutput2ConveyorStop.BackPictureBox1 = null;
            this.checkBoxCountingOutput2ConveyorStop.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxCountingOutput2ConveyorStop.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput2ConveyorStop.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxCountingOutput2ConveyorStop.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxCountingOutput2ConveyorStop.CheckBoxSymbolSize = 14;
            this.checkBoxCountingOutput2ConveyorStop.Checked = false;
            this.checkBoxCountingOutput2ConveyorStop.CheckLineWidth = 3;
            this.checkBoxCountingOutput2ConveyorStop.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxCountingOutput2ConveyorStop.ForeColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput2ConveyorStop.ImageCheckBox = null;
            this.checkBoxCountingOutput2ConveyorStop.ImageUnCheckBox = null;
            this.checkBoxCountingOutput2ConveyorStop.InitVisible = true;
            this.checkBoxCountingOutput2ConveyorStop.Location = new System.Drawing.Point(178, 238);
            this.checkBoxCountingOutput2ConveyorStop.Name = "checkBoxCountingOutput2ConveyorStop";
            this.checkBoxCountingOutput2ConveyorStop.Size = new System.Drawing.Size(240, 30);
            this.checkBoxCountingOutput2ConveyorStop.TabIndex = 194;
            this.checkBoxCountingOutput2ConveyorStop.Text = "장비정지";
            this.checkBoxCountingOutput2ConveyorStop.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.CENTER;
            this.checkBoxCountingOutput2ConveyorStop.Click += new System.EventHandler(this.checkBoxAlarm2ConveyorStop_Click);
            // 
            // checkBoxCountingOutput2BuzzerOn
            // 
            this.checkBoxCountingOutput2BuzzerOn.BackPictureBox1 = null;
            this.checkBoxCountingOutput2BuzzerOn.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxCountingOutput2BuzzerOn.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput2BuzzerOn.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxCountingOutput2BuzzerOn.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxCountingOutput2BuzzerOn.CheckBoxSymbolSize = 14;
            this.checkBoxCountingOutput2BuzzerOn.Checked = false;
            this.checkBoxCountingOutput2BuzzerOn.CheckLineWidth = 3;
            this.checkBoxCountingOutput2BuzzerOn.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxCountingOutput2BuzzerOn.ForeColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput2BuzzerOn.ImageCheckBox = null;
            this.checkBoxCountingOutput2BuzzerOn.ImageUnCheckBox = null;
            this.checkBoxCountingOutput2BuzzerOn.InitVisible = true;
            this.checkBoxCountingOutput2BuzzerOn.Location = new System.Drawing.Point(437, 238);
            this.checkBoxCountingOutput2BuzzerOn.Name = "checkBoxCountingOutput2BuzzerOn";
            this.checkBoxCountingOutput2BuzzerOn.Size = new System.Drawing.Size(240, 30);
            this.checkBoxCountingOutput2BuzzerOn.TabIndex = 193;
            this.checkBoxCountingOutput2BuzzerOn.Text = "부저울림";
            this.checkBoxCountingOutput2BuzzerOn.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.CENTER;
            this.checkBoxCountingOutput2BuzzerOn.Click += new System.EventHandler(this.checkBoxAlarm2BuzzerOn_Click);
            // 
            // labelHelp1
            // 
            this.labelHelp1.BackPictureBox1 = null;
            this.labelHelp1.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp1.BorderColor = System.Drawing.Color.Black;
            this.labelHelp1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp1.Font = new System.Drawing.Font("새굴림", 9F);
            this.labelHelp1.ForeColor = System.Drawing.Color.White;
            this.labelHelp1.InitVisible = true;
            this.labelHelp1.LineSpacing = 0F;
            this.labelHelp1.Location = new System.Drawing.Point(91, 335);
            this.labelHelp1.Name = "labelHelp1";
            this.labelHelp1.Size = new System.Drawing.Size(600, 15);
            this.labelHelp1.TabIndex = 191;
            this.labelHelp1.Text = "- 장비정지 : 설정한 개수만큼 카운팅되었을 때 장비 정지";
            this.labelHelp1.TextHAlign = SmartX.SmartLabel.TextHorAlign.LEFT;
            this.labelHelp1.TextVAlign = SmartX.SmartLabel.TextVerAlign.TOP;
            this.labelHelp1.Wordwrap = false;
            // 
            // checkBoxCountingOutput1ConveyorStop
            // 
            this.checkBoxCountingOutput1ConveyorStop.BackPictureBox1 = null;
            this.checkBoxCountingOutput1ConveyorStop.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxCountingOutput1ConveyorStop.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput1ConveyorStop.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxCountingOutput1ConveyorStop.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxCountingOutput1ConveyorStop.CheckBoxSymbolSize = 14;
            this.checkBoxCountingOutput1ConveyorStop.Checked = false;
            this.checkBoxCountingOutput1ConveyorStop.CheckLineWidth = 3;
            this.checkBoxCountingOutput1ConveyorStop.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxCountingOutput1ConveyorStop.ForeColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput1ConveyorStop.ImageCheckBox = null;
            this.checkBoxCountingOutput1ConveyorStop.ImageUnCheckBox = null;
            this.checkBoxCountingOutput1ConveyorStop.InitVisible = true;
            this.checkBoxCountingOutput1ConveyorStop.Location = new System.Drawing.Point(178, 78);
            this.checkBoxCountingOutput1ConveyorStop.Name = "checkBoxCountingOutput1ConveyorStop";
            this.checkBoxCountingOutput1ConveyorStop.Size = new System.Drawing.Size(240, 30);
            this.checkBoxCountingOutput1ConveyorStop.TabIndex = 190;
            this.checkBoxCountingOutput1ConveyorStop.Text = "장비정지";
            this.checkBoxCountingOutput1ConveyorStop.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.CENTER;
            this.checkBoxCountingOutput1ConveyorStop.Click += new System.EventHandler(this.checkBoxAlarm1ConveyorStop_Click);
            // 
            // checkBoxCountingOutput1BuzzerOn
            // 
            this.checkBoxCountingOutput1BuzzerOn.BackPictureBox1 = null;
            this.checkBoxCountingOutput1BuzzerOn.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxCountingOutput1BuzzerOn.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput1BuzzerOn.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxCountingOutput1BuzzerOn.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxCountingOutput1BuzzerOn.CheckBoxSymbolSize = 14;
            this.checkBoxCountingOutput1BuzzerOn.Checked = false;
            this.checkBoxCountingOutput1BuzzerOn.CheckLineWidth = 3;
            this.checkBoxCountingOutput1BuzzerOn.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxCountingOutput1BuzzerOn.ForeColor = System.Drawing.Color.White;
            this.checkBoxCountingOutput1BuzzerOn.ImageCheckBox = null;
            this.checkBoxCountingOutput1BuzzerOn.ImageUnCheckBox = null;
            this.checkBoxCountingOutput1BuzzerOn.InitVisible = true;
            this.checkBoxCountingOutput1BuzzerOn.Location = new System.Drawing.Point(437, 78);
            this.checkBoxCountingOutput1BuzzerOn.Name = "checkBoxCountingOutput1BuzzerOn";
            this.checkBoxCountingOutput1BuzzerOn.Size = new System.Drawing.Size(240, 30);
            this.checkBoxCountingOutput1BuzzerOn.TabIndex = 189;
            this.checkBoxCountingOutput1BuzzerOn.Text = "부저울림";
            this.checkBoxCountingOutput1BuzzerOn.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.CENTER;
            this.checkBoxCountingOutput1BuzzerOn.Click += new System.EventHandler(this.checkBoxAlarm1BuzzerOn_Click);
            // 
            // comboBoxCountingOutput1Mode
            // 
            this.comboBoxCountingOutput1Mode.Font = new System.Drawing.Font("새굴림", 19F, System.Drawing.FontStyle.Bold);
            this.comboBoxCountingOutput1Mode.Location = new System.Drawing.Point(178, 13);
            this.comboBoxCountingOutput1Mode.Name = "comboBoxCountingOutput1Mode";
            this.comboBoxCountingOutput1Mode.Size = new System.Drawing.Size(189, 36);
            this.comboBoxCountingOutput1Mode.TabIndex = 186;
            this.comboBoxCountingOutput1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);
            // 
            // labelCountingOutput1Number
            // 
            this.labelCountingOutput1Number.BackColor = System.Drawing.Color.White;
            this.labelCountingOutput1Number.BackPictureBox1 = null;
            this.labelCountingOutput1Number.BackPictureBox2 = this.smartGroupBox1;
            this.labelCountingOutput1Number.BorderColor = System.Drawing.Color.White;
            this.labelCountingOutput1Number.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCountingOutput1Number.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
            this.labelCountingOutput1Number.ForeColor = System.Drawing.Color.White;
            this.labelCountingOutput1Number.InitVisible = true;
            this.labelCountingOutput1Number.LineSpacing = 0F;
            this.labelCountingOutput1Number.Location = new System.Drawing.Point(504, 12);
            this.labelCountingOutput1Number.Name = "labelCountingOutput1Number";
            this.labelCountingOutput1Number.Size = new System.Drawing.Size(171, 35);
            this.labelCountingOutput1Number.TabIndex = 185;
            this.labelCountingOutput1Number.Text = "100";
            this.labelCountingOutput1Number.TextHAlign = SmartX.SmartLabel.TextHorAlign.RIGHT;
            this.labelCountingOutput1Number.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelCountingOutput1Number.Wordwrap = false;
            this.labelCountingOutput1Number.Click += new System.EventHandler(this.labelAlarm1Number_Click);
            // 
            // ControlCenterConfiCountingOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterConfiCountingOutput";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Group box that holds every other control and carries the language-specific background
        /// image set in InitializeDesign.
        /// </summary>
        private SmartX.SmartGroupBox smartGroupBox1;
        private System.Windows.Forms.ComboBox comboBoxCountingOutput1Mode;
        /// <summary>
        /// The number labels and check boxes are public fields, while the mode combo boxes and help
        /// labels stay private to this page.
        /// </summary>
        public SmartX.SmartLabel labelCountingOutput1Number;
        public SmartX.SmartCheckBox checkBoxCountingOutput1ConveyorStop;
        public SmartX.SmartCheckBox checkBoxCountingOutput1BuzzerOn;
        private SmartX.SmartLabel labelHelp1;
        private System.Windows.Forms.ComboBox comboBoxCountingOutput2Mode;
        public SmartX.SmartLabel labelCountingOutput2Number;
        public SmartX.SmartCheckBox checkBoxCountingOutput2ConveyorStop;
        public SmartX.SmartCheckBox checkBoxCountingOutput2BuzzerOn;
        public SmartX.SmartCheckBox checkBoxCountingOutput2AutoReset;
        public SmartX.SmartCheckBox checkBoxCountingOutput1AutoReset;
        private SmartX.SmartLabel labelHelp3;
        private SmartX.SmartLabel labelHelp2;
        private SmartX.SmartLabel labelHelp5;
        public SmartX.SmartCheckBox checkBoxCountingOutput1ExternalOutput;
        public SmartX.SmartCheckBox checkBoxCountingOutput2ExternalOutput;
        private SmartX.SmartLabel labelHelp6;
        private SmartX.SmartLabel labelHelp4;

        #endregion
    }
}
