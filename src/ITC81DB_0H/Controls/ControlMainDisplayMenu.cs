/*
 * Provides the main display's sorter, bypass and latch panel and keeps it in step with the parent
 * window's stored settings and the main board. The constructor localizes the panel, then shows or
 * hides the latch buttons from the current system parameters. The parent calls DisplayRefresh,
 * which gates the sorter group by user level, copies the current judgment set into the controls
 * and requests a parameter read. Tapping a sorter time label opens a number pad; an accepted value
 * is written to the judgment set, saved to file and sent to the main board. The bypass buttons
 * store their choices in SystemConfig2, and the run button sends on, off or once commands that
 * depend on those choices.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ITC81DB_0H.Forms;
using ITC81DB_0H.DialogForms;

namespace ITC81DB_0H.Controls
{
    public partial class ControlMainDisplayMenu : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm. Every handler reaches settings, files and communication
        /// through this reference's own ParentForm, so it must be set before any of them run.
        /// </summary>
        private FormMainDisplay m_ParentForm;

        /// <summary>
        /// The order here matters. InitializeComponent must create the controls before
        /// InitializeDesign writes their texts and images. ParentForm must be assigned before
        /// InitializeDesign and DefaultSetting, because both read configuration through
        /// ParentForm.ParentForm.
        /// </summary>
        public ControlMainDisplayMenu(FormMainDisplay parent)
        {
            InitializeComponent();

            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Declaring this property hides the ParentForm that UserControl inherits from
        /// ContainerControl. Inside this class, ParentForm therefore means the FormMainDisplay
        /// passed to the constructor, not the Form that contains the control.
        /// </summary>
        public FormMainDisplay ParentForm
        {
            get { return m_ParentForm; }
            set { m_ParentForm = value; }
        }

        /// <summary>
        /// Picks texts, combo box items and bypass button images for the configured language.
        /// English and Czech share one branch, and any language not matched by a branch falls to
        /// the Korean texts in the final else. The image numbers are passed to the image library as
        /// they stand.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_0H_ImageDll.Class1 imgCode = new ITC81DB_0H_ImageDll.Class1();

            // The language is read once per comparison through two levels of parent, so
            // SystemConfig1 must already be loaded when the control is built.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English || ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                buttonBypassDirection.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)656));
                buttonBypassDirection.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)657));
                buttonBypassOnce.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)217));
                buttonBypassOnce.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)218));
                labelTitleBypass.Text = "Bypass";

                labelTitleSorterSettings.Text = "Sorter settings";
                labelTitleSorterA.Text = "Sorter A";
                labelTitleSorterB.Text = "Sorter B";
                labelTitleSorterMode.Text = "Mode";
                labelTitleSorterDelayTime.Text = "Delay time";
                labelTitleSorterRunTime.Text = "Run time";
                labelTitleDryContact.Text = "Latch control";

                // Setting SelectedIndex raises SelectedIndexChanged, so the handler is detached
                // while the items are refilled and reattached afterward. Removing works with a new
                // delegate instance because delegates compare equal when they have the same target
                // and method.
                comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);
                // Items.Clear resets the selection to -1. The four entries are added in a fixed
                // order, and UpdateControl later uses a stored mode number as an index into that
                // order.
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("None");
                comboBoxSorterA.Items.Add("Over");
                comboBoxSorterA.Items.Add("Under");
                comboBoxSorterA.Items.Add("NG");
                // Sorter A starts on index 1 and sorter B on index 2. These are only initial
                // selections; UpdateControl replaces them with the stored modes.
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("None");
                comboBoxSorterB.Items.Add("Over");
                comboBoxSorterB.Items.Add("Under");
                comboBoxSorterB.Items.Add("NG");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                buttonBypassDirection.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)27));
                buttonBypassDirection.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)28));
                buttonBypassOnce.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)25));
                buttonBypassOnce.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)26));
                labelTitleBypass.Text = "旁路";

                labelTitleSorterSettings.Text = "筛选设定";
                labelTitleSorterA.Text = "分类机A";
                labelTitleSorterB.Text = "分类机B";
                labelTitleSorterMode.Text = "模式";
                labelTitleSorterDelayTime.Text = "延迟时间";
                labelTitleSorterRunTime.Text = "运行时间";
                labelTitleDryContact.Text = "闩锁控制";

                comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("不使用");
                comboBoxSorterA.Items.Add("超过");
                comboBoxSorterA.Items.Add("低于");
                comboBoxSorterA.Items.Add("不良");
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("不使用");
                comboBoxSorterB.Items.Add("超过");
                comboBoxSorterB.Items.Add("低于");
                comboBoxSorterB.Items.Add("不良");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                buttonBypassDirection.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)873));
                buttonBypassDirection.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)874));
                buttonBypassOnce.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)871));
                buttonBypassOnce.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)872));
                labelTitleBypass.Text = "Транспортера";

                labelTitleSorterSettings.Text = "Настройка сортировки";
                // Only the Russian branch shrinks both sorter title fonts to 9 points. One Font
                // instance is assigned to both labels through the chained assignment.
                labelTitleSorterA.Font = labelTitleSorterB.Font = new System.Drawing.Font("새굴림", 9F, FontStyle.Regular);
                labelTitleSorterA.Text = "Сортировщик А";
                labelTitleSorterB.Text = "Сортировщик В";
                labelTitleSorterMode.Text = "Режим";
                labelTitleSorterDelayTime.Text = "задержки";
                labelTitleSorterRunTime.Text = "выполнения";
                labelTitleDryContact.Text = "Сухой контакт";

                comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("Нет");
                comboBoxSorterA.Items.Add("Много");
                comboBoxSorterA.Items.Add("Мало");
                comboBoxSorterA.Items.Add("Дефект");
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("Нет");
                comboBoxSorterB.Items.Add("Много");
                comboBoxSorterB.Items.Add("Мало");
                comboBoxSorterB.Items.Add("Дефект");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                buttonBypassDirection.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)444));
                buttonBypassDirection.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)445));
                buttonBypassOnce.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)442));
                buttonBypassOnce.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)443));
                labelTitleBypass.Text = "Bypass";

                labelTitleSorterSettings.Text = "Sortierereinstellung";
                labelTitleSorterA.Text ="Sortierer A";
                labelTitleSorterB.Text ="Sortierer B";
                labelTitleSorterMode.Text = "Modus";
                labelTitleSorterDelayTime.Text = "Vezögerung";
                labelTitleSorterRunTime.Text = "Laufzeit";
                labelTitleDryContact.Text = "Trockener Kontakt";
                labelTitleDryContact.Text = "Verriegelungssteuerung";

                comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("Keiner");
                comboBoxSorterA.Items.Add("Max.");
                comboBoxSorterA.Items.Add("Min.");
                comboBoxSorterA.Items.Add("Schlecht");
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("Keiner");
                comboBoxSorterB.Items.Add("Max.");
                comboBoxSorterB.Items.Add("Min.");
                comboBoxSorterB.Items.Add("Schlecht");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }

            else
            {
                buttonBypassDirection.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)656));
                buttonBypassDirection.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)657));
                buttonBypassOnce.DownImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)654));
                buttonBypassOnce.UpImage = new System.Drawing.Bitmap((Image)imgCode.GetImage((ITC81DB_0H_ImageDll.Class1.ButtonImages)655));
                labelTitleBypass.Text = "Bypass";

                labelTitleSorterSettings.Text = "선별기 설정";
                labelTitleSorterA.Text = "선별부 A";
                labelTitleSorterB.Text = "선별부 B";
                labelTitleSorterMode.Text = "모드";
                labelTitleSorterDelayTime.Text = "지연시간";
                labelTitleSorterRunTime.Text = "동작시간";
                labelTitleDryContact.Text = "Dry Contact";
                labelTitleDryContact.Text = "시건장치 제어";

                comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("사용안함");
                comboBoxSorterA.Items.Add("과량");
                comboBoxSorterA.Items.Add("경량");
                comboBoxSorterA.Items.Add("불량");
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("사용안함");
                comboBoxSorterB.Items.Add("과량");
                comboBoxSorterB.Items.Add("경량");
                comboBoxSorterB.Items.Add("불량");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }
   
        }
        /// <summary>
        /// Runs once from the constructor so the latch buttons match the stored output modes before
        /// the panel is first shown.
        /// </summary>
        private void DefaultSetting()
        {
            UpdateDryContactControl(ParentForm.ParentForm.CurrentSystemParameter3);
        }

        /// <summary>
        /// Enables the sorter group box only for the Level2Engineer, Level3Manager and
        /// Level4Developer groups. LogOut, Level1Operator and any unlisted group disable it. The
        /// group holds the delay and run time labels whose click handlers open the number pad.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            switch (user.Group)
            {
                case DataStore.UserGroup.LogOut:
                    groupBoxSorter.Enabled = false;
                    break;

                case DataStore.UserGroup.Level1Operator:
                    groupBoxSorter.Enabled = false;
                    break;

                case DataStore.UserGroup.Level2Engineer:
                    groupBoxSorter.Enabled = true;
                    break;

                case DataStore.UserGroup.Level3Manager:
                    groupBoxSorter.Enabled = true;
                    break;

                case DataStore.UserGroup.Level4Developer:
                    groupBoxSorter.Enabled = true;
                    break;

                default:
                    groupBoxSorter.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Any one of the four external output modes equal to "10" makes the title and all four
        /// latch buttons visible. Each button is enabled only when its own mode is "10". For
        /// example, if only ExternalOut2Mode is "10", all four buttons show but only buttonDry2
        /// accepts clicks. If none is "10", everything is hidden.
        /// </summary>
        public void UpdateDryContactControl(SystemParameter3 item)
        {
            if (item.ExternalOut1Mode == "10" || item.ExternalOut2Mode == "10" ||
                item.ExternalOut3Mode == "10" || item.ExternalOut4Mode == "10")
            {
                labelTitleDryContact.Visible = true;
                buttonDry1.Visible = true;
                buttonDry2.Visible = true;
                buttonDry3.Visible = true;
                buttonDry4.Visible = true;
            }
            else
            {
                labelTitleDryContact.Visible = false;
                buttonDry1.Visible = false;
                buttonDry2.Visible = false;
                buttonDry3.Visible = false;
                buttonDry4.Visible = false;
            }

            // Enabled is set for every button on each call, even while the buttons are hidden. A
            // later call therefore never keeps a stale enabled state from an earlier
            // configuration.
            if (item.ExternalOut1Mode == "10") buttonDry1.Enabled = true;
            else buttonDry1.Enabled = false;
            if (item.ExternalOut2Mode == "10") buttonDry2.Enabled = true;
            else buttonDry2.Enabled = false;
            if (item.ExternalOut3Mode == "10") buttonDry3.Enabled = true;
            else buttonDry3.Enabled = false;
            if (item.ExternalOut4Mode == "10") buttonDry4.Enabled = true;
            else buttonDry4.Enabled = false;
        }

        /// <summary>
        /// Copies the stored sorter settings into the controls, then asks the main board for a
        /// parameter read. The parameter argument is not read here.
        /// </summary>
        public void UpdateControl(JudgmentSetItem item ,SystemParameter4 parameter)
        {
            int value = 0;

            // Both selection handlers are detached so that the index changes below do not run
            // them. The handlers are not reattached within this method.
            comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterA_SelectedIndexChanged);
            comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(comboBoxSorterB_SelectedIndexChanged);

            // Each value is compared before it is assigned, so a refresh with unchanged data
            // leaves the controls alone. The stored mode is used directly as an index. It must lie
            // from -1 to 3, the four items added in InitializeDesign, or the ComboBox throws
            // ArgumentOutOfRangeException.
            value = item.Sorter1Mode;
            if (comboBoxSorterA.SelectedIndex != value) comboBoxSorterA.SelectedIndex = value;
            value = item.Sorter1DelayTime;
            // The label is compared against the integer's string form. If Sorter1DelayTime is 250
            // and the label shows "250", nothing is assigned. If the label shows "0250", it is
            // replaced with "250".
            if (labelSorterADelayTime.Text != value.ToString()) labelSorterADelayTime.Text = value.ToString();
            value = item.Sorter1RunTime;
            if (labelSorterARunTime.Text != value.ToString()) labelSorterARunTime.Text = value.ToString();

            value = item.Sorter2Mode;
            if (comboBoxSorterB.SelectedIndex != value) comboBoxSorterB.SelectedIndex = value;
            value = item.Sorter2DelayTime;
            if (labelSorterBDelayTime.Text != value.ToString()) labelSorterBDelayTime.Text = value.ToString();
            value = item.Sorter2RunTime;
            if (labelSorterBRunTime.Text != value.ToString()) labelSorterBRunTime.Text = value.ToString();

            {
                // Sends a read request with an empty payload to the main board at
                // ParameterRead4901. Because DisplayRefresh calls UpdateControl, this request goes
                // out on every refresh.
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4901, "");
            }
        }
        /// <summary>
        /// The parent's entry point for refreshing the panel. The user gate is applied before the
        /// values are copied, and the data comes from the parent's current judgment set rather than
        /// from the status argument.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            UpdateDisplayUser(status.CurrentUser);
            UpdateControl(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.CurrentSystemParameter4);
        }

        #region Event Handlers
        private void comboBoxSorterA_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer wires this handler to labelSorterADelayTime, so it edits sorter A (Sorter1)
        /// even though its name has no A. The number pad opens with the label's current text.
        /// </summary>
        private void labelSorterDelayTime_Click(object sender, EventArgs e)
        {
            string value = "";
            DialogFormNumKeyPad formNumKeyPad;
            formNumKeyPad = new DialogFormNumKeyPad(labelSorterADelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (DialogResult.OK == formNumKeyPad.ShowDialog())
            {
                // Accepts 0 through 9999 inclusive, checked on the pad's double value. A value
                // outside that range shows message 1 and changes nothing. Cancelling the pad also
                // changes nothing.
                if (formNumKeyPad.doubleValue < 0 || formNumKeyPad.doubleValue > 9999)
                {
                    DialogFormMessage formMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    formMessage.ShowDialog();
                }
                else
                {
                    // The steps run in this order: update the label, store the integer in the
                    // current judgment set, save that set, then send to the board. The value sent
                    // is built from the label text, so the label must be updated first.
                    labelSorterADelayTime.Text = formNumKeyPad.StringValue;
                    ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime = formNumKeyPad.IntValue;
                    // ProductNumber is treated as 1-based, so product 1 is saved to slot 0.
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                    // The label text passes through Helper.StringZeroFillDigits4 before being
                    // written to the main board at the Sorter1DelayTime address.
                    value = Helper.StringZeroFillDigits4(labelSorterADelayTime.Text);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Sorter1DelayTime, value);
                }
            }
        }

        /// <summary>
        /// Wired to labelSorterARunTime. It follows the same range check, save and send sequence as
        /// the delay handler, but stores Sorter1RunTime and writes to the Sorter1RunTime address.
        /// </summary>
        private void labelSorterRunTime_Click(object sender, EventArgs e)
        {
            string value = "";
            DialogFormNumKeyPad formNumKeyPad;
            formNumKeyPad = new DialogFormNumKeyPad(labelSorterARunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (DialogResult.OK == formNumKeyPad.ShowDialog())
            {
                if (formNumKeyPad.doubleValue < 0 || formNumKeyPad.doubleValue > 9999)
                {
                    DialogFormMessage formMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    formMessage.ShowDialog();
                }
                else
                {
                    labelSorterARunTime.Text = formNumKeyPad.StringValue;
                    ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = formNumKeyPad.IntValue;
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                    value = Helper.StringZeroFillDigits4(labelSorterARunTime.Text);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Sorter1RunTime, value);
                }
            }
        }

        private void comboBoxSorterB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sorter B (Sorter2) version of the delay edit, wired to labelSorterBDelayTime. It saves
        /// Sorter2DelayTime to the same product slot and writes to the Sorter2DelayTime address.
        /// </summary>
        private void labelSorterBDelayTime_Click(object sender, EventArgs e)
        {
            string value = "";
            DialogFormNumKeyPad formNumKeyPad;
            formNumKeyPad = new DialogFormNumKeyPad(labelSorterBDelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (DialogResult.OK == formNumKeyPad.ShowDialog())
            {
                if (formNumKeyPad.doubleValue < 0 || formNumKeyPad.doubleValue > 9999)
                {
                    DialogFormMessage formMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    formMessage.ShowDialog();
                }
                else
                {
                    labelSorterBDelayTime.Text = formNumKeyPad.StringValue;
                    ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime = formNumKeyPad.IntValue;
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                    value = Helper.StringZeroFillDigits4(labelSorterBDelayTime.Text);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Sorter2DelayTime, value);
                }
            }
        }

        /// <summary>
        /// Sorter B run time edit. It stores Sorter2RunTime and sends to the Sorter2RunTime address
        /// after the same 0 to 9999 check.
        /// </summary>
        private void labelSorterBRunTime_Click(object sender, EventArgs e)
        {
            string value = "";
            DialogFormNumKeyPad formNumKeyPad;
            formNumKeyPad = new DialogFormNumKeyPad(labelSorterBRunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (DialogResult.OK == formNumKeyPad.ShowDialog())
            {
                if (formNumKeyPad.doubleValue < 0 || formNumKeyPad.doubleValue > 9999)
                {
                    DialogFormMessage formMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    formMessage.ShowDialog();
                }
                else
                {
                    labelSorterBRunTime.Text = formNumKeyPad.StringValue;
                    ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = formNumKeyPad.IntValue;
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                    value = Helper.StringZeroFillDigits4(labelSorterBRunTime.Text);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Sorter2RunTime, value);
                }
            }
        }
        #endregion Event Handlers

        #region ButtonEvent
        /// <summary>
        /// Stores the direction choice that buttonBypassRun_Click reads: the DOWN status maps to
        /// false, and any other status maps to true. Only the flag changes here; nothing is sent to
        /// the board.
        /// </summary>
        private void buttonBypassDirection_Click(object sender, EventArgs e)
        {
            if (buttonBypassDirection.ButtonStatus == SmartX.SmartButton.BUTSTATUS.DOWN)
            {
                ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass = false;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass = true;
            }
        }

        /// <summary>
        /// Switches between one-shot and continuous bypass. The DOWN status clears IsBypassOnce and
        /// makes the run button a toggle. Any other status sets IsBypassOnce and makes the run
        /// button a push button, so each press is a single action.
        /// </summary>
        private void buttonBypassOnce_Click(object sender, EventArgs e)
        {
            if (buttonBypassOnce.ButtonStatus == SmartX.SmartButton.BUTSTATUS.DOWN)
            {
                ParentForm.ParentForm.SystemConfig2.IsBypassOnce = false;
                buttonBypassRun.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsBypassOnce = true;
                buttonBypassRun.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            }
        }

        /// <summary>
        /// The command depends on two stored flags. In one-shot mode each click sends BypassOnce
        /// when the direction flag is true and ByNGOnce when it is false. In continuous mode the
        /// run button's status decides between the ON and OFF command for the chosen direction.
        /// </summary>
        private void buttonBypassRun_Click(object sender, EventArgs e)
        {
            if (ParentForm.ParentForm.SystemConfig2.IsBypassOnce)
            {
                if (ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass)
                {
                    ParentForm.ParentForm.TransferData(CommunicationCommand.BypassOnce, CommunicationID.MainBoard);
                }
                else
                {
                    ParentForm.ParentForm.TransferData(CommunicationCommand.ByNGOnce, CommunicationID.MainBoard);
                }
            }
            else
            {
                if (buttonBypassRun.ButtonStatus == SmartX.SmartButton.BUTSTATUS.DOWN)
                {
                    // While continuous bypass runs, the direction and once buttons are disabled.
                    // The OFF branch then reads the same direction flag that chose the ON command,
                    // so BypassON is always ended by BypassOFF and ByNGON by ByNGOFF.
                    buttonBypassDirection.Enabled = false;
                    buttonBypassOnce.Enabled = false;
                    if (ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass)
                    {
                        ParentForm.ParentForm.TransferData(CommunicationCommand.BypassON, CommunicationID.MainBoard);
                    }
                    else
                    {
                        ParentForm.ParentForm.TransferData(CommunicationCommand.ByNGON, CommunicationID.MainBoard);
                    }
                }
                else
                {
                    // Releasing the run button re-enables both setting buttons before sending the
                    // OFF command that matches the stored direction.
                    buttonBypassDirection.Enabled = true;
                    buttonBypassOnce.Enabled = true;
                    if (ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass)
                    {
                        ParentForm.ParentForm.TransferData(CommunicationCommand.BypassOFF, CommunicationID.MainBoard);
                    }
                    else
                    {
                        ParentForm.ParentForm.TransferData(CommunicationCommand.ByNGOFF, CommunicationID.MainBoard);
                    }
                }
            }
        }

        /// <summary>
        /// All four latch buttons share this handler, which matches the sender by reference.
        /// buttonDry1 through buttonDry4 send an Output command to SubBoard1 through SubBoard4 in
        /// that order. A sender that is not a SmartButton, or is not one of the four, sends
        /// nothing.
        /// </summary>
        private void buttonDryContact_Click(object sender, EventArgs e)
        {
            SmartX.SmartButton btn = sender as SmartX.SmartButton;
            if (btn == null) return;
            if (btn == buttonDry1) ParentForm.ParentForm.TransferData(CommunicationCommand.Output, CommunicationID.SubBoard1);
            if (btn == buttonDry2) ParentForm.ParentForm.TransferData(CommunicationCommand.Output, CommunicationID.SubBoard2);
            if (btn == buttonDry3) ParentForm.ParentForm.TransferData(CommunicationCommand.Output, CommunicationID.SubBoard3);
            if (btn == buttonDry4) ParentForm.ParentForm.TransferData(CommunicationCommand.Output, CommunicationID.SubBoard4);
        }
        #endregion ButtonEvent
    }
}
