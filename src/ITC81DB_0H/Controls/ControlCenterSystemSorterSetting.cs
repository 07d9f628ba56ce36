/*
 * Lets an operator view and edit the two sorters' settings for the current product, test each
 * sorter, and choose which sorter handles three routing options. Values come from the menu's
 * parent form (ParentForm.ParentForm), which holds the judgment item, system parameters and
 * config; DisplayRefresh and UpdateCurrentProductDisplay load them into the controls through
 * UpdateControlsDisplay. Mode, delay and run-time edits stay on screen and only reveal buttonSave,
 * which then stores them to the judgment file and sends them to the main board in one packet. The
 * radio groups are different: each click saves and sends at once. Handlers are detached while code
 * sets combo indexes so that loading values does not look like a user edit.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H.Forms;
using ITC81DB_0H.DialogForms;
using SmartX;
using ITC81DB_0H_ImageDll;

namespace ITC81DB_0H.Controls
{
    public partial class ControlCenterSystemSorterSetting : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm; set once in the constructor and read by every handler.
        /// </summary>
        private FormMenu m_ParentForm;

        /// <summary>
        /// Requires a non-null FormMenu, because InitializeDesign reads the language through it
        /// during construction.
        /// </summary>
        public ControlCenterSystemSorterSetting(FormMenu parent)
        {
            // Must run first so that the designer controls exist before InitializeDesign writes
            // text, fonts and items into them.
            InitializeComponent();

            // Set before InitializeDesign; in the other order the language lookup would
            // dereference a null reference.
            ParentForm = parent;

            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Declares a ParentForm of type FormMenu with the same name as the inherited
        /// ContainerControl.ParentForm and hides it, so inside this class ParentForm means the menu
        /// passed to the constructor. The setter is private, so it can only be assigned here.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        /// <summary>
        /// Localizes the control from SystemConfig1.Language by picking one branch: English and
        /// Czech share the first branch, Chinese, Russian and German each have their own, and any
        /// other language falls to the last branch. Each branch sets the background image, the
        /// "none" and sorter captions on the radio buttons and test buttons, and refills both
        /// combos with the same four entries in the same order (none, over, under, NG), so index 0
        /// to 3 means the same thing in every language. The same layout means the Sorter1Mode and
        /// Sorter2Mode numbers stored elsewhere can be used directly as combo indexes.
        /// </summary>
        public void InitializeDesign()
        {
            string text;
            Class1 C_ImageResource = new Class1();

            // Czech uses the English captions and image.
            if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English || ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                // The image is fetched from the image library by enum value and copied into a new
                // Bitmap before it is assigned.
                smartGroupBox1.Image = new Bitmap(C_ImageResource.GetImage(Class1.ButtonImages.Left_Right_Image_Balance));

                radioButtonExternalInputNone.Text = radioButtonDoubleEntryNone.Text = radioButtonEtcNgNone.Text = text = "None";
                this.buttonTestSorterA.Font = buttonTestSorterB.Font = new Font("새굴림", 16f, FontStyle.Bold);;
                this.buttonTestSorterA.Text = "Sorter A";
                this.buttonTestSorterB.Text = "Sorter B";
                radioButtonDoubleEntrySorterA.Text = radioButtonExternalInputSorterA.Text = radioButtonEtcNgSorterA.Text = text = "Sorter A";
                radioButtonDoubleEntrySorterB.Text = radioButtonExternalInputSorterB.Text = radioButtonEtcNgSorterB.Text = text = "Sorter B";

                // The handler is detached while the items are rebuilt and the default index is
                // set. Otherwise setting SelectedIndex would fire
                // comboBoxSorterA_SelectedIndexChanged, show the save button and force
                // comboBoxSorterB's index. Removing with a new EventHandler works because
                // delegates for the same target and method compare equal.
                comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("None");
                comboBoxSorterA.Items.Add("Over");
                comboBoxSorterA.Items.Add("Under");
                comboBoxSorterA.Items.Add("NG");
                // Default pairing: sorter A starts on index 1 (over) and sorter B, further down,
                // on index 2 (under), the same pairing the cross-linking handlers enforce.
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("None");
                comboBoxSorterB.Items.Add("Over");
                comboBoxSorterB.Items.Add("Under");
                comboBoxSorterB.Items.Add("NG");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                smartGroupBox1.Image = new Bitmap(C_ImageResource.GetImage(Class1.ButtonImages.Left_Right_Image_Balance_CN));

                radioButtonExternalInputNone.Text = radioButtonDoubleEntryNone.Text = radioButtonEtcNgNone.Text = text = "不使用";
                this.buttonTestSorterA.Font = buttonTestSorterB.Font = new Font("새굴림", 16f, FontStyle.Bold);
                this.buttonTestSorterA.Text = "分类机A";
                this.buttonTestSorterB.Text = "分类机B";
                radioButtonDoubleEntrySorterA.Text = radioButtonExternalInputSorterA.Text = radioButtonEtcNgSorterA.Text = text = "分类机A";
                radioButtonDoubleEntrySorterB.Text = radioButtonExternalInputSorterB.Text = radioButtonEtcNgSorterB.Text = text = "分类机B";

                comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("不使用");
                comboBoxSorterA.Items.Add("超过");
                comboBoxSorterA.Items.Add("低于");
                comboBoxSorterA.Items.Add("不良");
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("不使用");
                comboBoxSorterB.Items.Add("超过");
                comboBoxSorterB.Items.Add("低于");
                comboBoxSorterB.Items.Add("不良");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                smartGroupBox1.Image = new Bitmap(C_ImageResource.GetImage(Class1.ButtonImages.Left_Right_Image_Balance_RU));
                radioButtonExternalInputNone.Text = radioButtonDoubleEntryNone.Text = radioButtonEtcNgNone.Text = text = "Нет";
                // The Russian captions are longer, so the test buttons get a 9-point font here
                // instead of the 16-point font the other branches use.
                this.buttonTestSorterA.Font = buttonTestSorterB.Font = new Font("새굴림", 9f, FontStyle.Bold); ;
                this.buttonTestSorterA.Text = "СортировщикА";
                this.buttonTestSorterB.Text = "СортировщикB";
                radioButtonDoubleEntrySorterA.Text = radioButtonExternalInputSorterA.Text = radioButtonEtcNgSorterA.Text = text = "СортировщикА";
                radioButtonDoubleEntrySorterB.Text = radioButtonExternalInputSorterB.Text = radioButtonEtcNgSorterB.Text = text = "СортировщикB";

                comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("Нет");
                comboBoxSorterA.Items.Add("Много");
                comboBoxSorterA.Items.Add("Мало");
                comboBoxSorterA.Items.Add("Дефект");
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("Нет");
                comboBoxSorterB.Items.Add("Много");
                comboBoxSorterB.Items.Add("Мало");
                comboBoxSorterB.Items.Add("Дефект");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                smartGroupBox1.Image = new Bitmap(C_ImageResource.GetImage(Class1.ButtonImages.Left_Right_Image_Balance_CY));

                radioButtonExternalInputNone.Text = radioButtonDoubleEntryNone.Text = radioButtonEtcNgNone.Text = text = "Keiner";
                this.buttonTestSorterA.Font = buttonTestSorterB.Font = new Font("새굴림", 16f, FontStyle.Bold);;
                this.buttonTestSorterA.Text = "SortiererA";
                this.buttonTestSorterB.Text = "SortiererB";
                radioButtonDoubleEntrySorterA.Text = radioButtonExternalInputSorterA.Text = radioButtonEtcNgSorterA.Text = text = "SortiererA";
                radioButtonDoubleEntrySorterB.Text = radioButtonExternalInputSorterB.Text = radioButtonEtcNgSorterB.Text = text = "SortiererB";

                comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("Keiner");
                comboBoxSorterA.Items.Add("Max.");
                comboBoxSorterA.Items.Add("Min.");
                comboBoxSorterA.Items.Add("Schlecht");
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("Keiner");
                comboBoxSorterB.Items.Add("Max.");
                comboBoxSorterB.Items.Add("Min.");
                comboBoxSorterB.Items.Add("Schlecht");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }
            else
            {
                smartGroupBox1.Image = new Bitmap(C_ImageResource.GetImage(Class1.ButtonImages.Left_Right_Image_Balance_KU));

                radioButtonExternalInputNone.Text = radioButtonDoubleEntryNone.Text = radioButtonEtcNgNone.Text = text = "사용안함";
                this.buttonTestSorterA.Font = this.buttonTestSorterB.Font = new Font("새굴림", 16f, FontStyle.Bold);
                this.buttonTestSorterA.Text = "선별기A";
                this.buttonTestSorterB.Text = "선별기B";
                radioButtonDoubleEntrySorterA.Text = radioButtonExternalInputSorterA.Text = radioButtonEtcNgSorterA.Text = text = "선별기A";
                radioButtonDoubleEntrySorterB.Text = radioButtonExternalInputSorterB.Text = radioButtonEtcNgSorterB.Text = text = "선별기B";

                comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);
                comboBoxSorterA.Items.Clear();
                comboBoxSorterA.Items.Add("사용안함");
                comboBoxSorterA.Items.Add("과량");
                comboBoxSorterA.Items.Add("경량");
                comboBoxSorterA.Items.Add("NG");
                comboBoxSorterA.SelectedIndex = 1;
                comboBoxSorterA.SelectedIndexChanged += new EventHandler(comboBoxSorterA_SelectedIndexChanged);

                comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);
                comboBoxSorterB.Items.Clear();
                comboBoxSorterB.Items.Add("사용안함");
                comboBoxSorterB.Items.Add("과량");
                comboBoxSorterB.Items.Add("경량");
                comboBoxSorterB.Items.Add("NG");
                comboBoxSorterB.SelectedIndex = 2;
                comboBoxSorterB.SelectedIndexChanged += new EventHandler(comboBoxSorterB_SelectedIndexChanged);
            }
        }
        private void DefaultSetting()
        {
        }
        /// <summary>
        /// Copies the stored settings into the controls and puts the screen back into a clean,
        /// unedited state. The judgment item supplies each sorter's mode (used as the combo index),
        /// delay and run time; the system parameters supply the three radio groups as numeric
        /// strings. Each label or index is only assigned when it differs, which avoids needless
        /// repaints and change events.
        /// </summary>
        private void UpdateControlsDisplay(JudgmentSetItem item, SystemParameter1 parameter)
        {
            int tempValue = 0;

            // The product label follows SystemConfig1.ProductNumber, which replaces the value
            // UpdateCurrentProductDisplay has just written if the two differ.
            if (labelProductNo.Text != ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString()) labelProductNo.Text = ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString();

            // Resets the test buttons to sorter A selected and sends "0000" to the SorterTest
            // address. That is the same code buttonTest_Click sends when A is down, so the screen
            // and the board agree on the test target.
            buttonTestSorterB.ButtonUp();
            buttonTestSorterA.ButtonDown();
           
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SorterTest, "0000");

            // Both combo handlers are detached so that loading stored modes does not reveal the
            // save button or let one combo overwrite the other's stored mode through the
            // cross-link.
            comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);
            comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);
            tempValue = item.Sorter1Mode;
            // A stored mode outside 0 to 3 would make the ComboBox setter throw
            // ArgumentOutOfRangeException, because each combo holds exactly four items.
            if (comboBoxSorterA.SelectedIndex != tempValue) comboBoxSorterA.SelectedIndex = tempValue;
            tempValue = item.Sorter1DelayTime;
            if (this.labelSorterADelayTime.Text != tempValue.ToString()) this.labelSorterADelayTime.Text = tempValue.ToString();
            tempValue = item.Sorter1RunTime;
            if (this.labelSorterARunTime.Text != tempValue.ToString()) this.labelSorterARunTime.Text = tempValue.ToString();

            tempValue = item.Sorter2Mode;
            if (comboBoxSorterB.SelectedIndex != tempValue) comboBoxSorterB.SelectedIndex = tempValue;
            tempValue = item.Sorter2DelayTime;
            if (this.labelSorterBDelayTime.Text != tempValue.ToString()) this.labelSorterBDelayTime.Text = tempValue.ToString();
            tempValue = item.Sorter2RunTime;
            if (this.labelSorterBRunTime.Text != tempValue.ToString()) this.labelSorterBRunTime.Text = tempValue.ToString();

            // int.Parse throws if the stored string is not numeric. The value is mapped as
            // follows: 1 checks sorter A, 2 checks sorter B, and anything else, including 0,
            // checks "none". For example, "0002" parses to 2 and checks
            // radioButtonDoubleEntrySorterB.
            tempValue = int.Parse(parameter.SorterDoubleEntry);
            if (tempValue == 1) radioButtonDoubleEntrySorterA.Checked = true;
            else if (tempValue == 2) radioButtonDoubleEntrySorterB.Checked = true;
            else radioButtonDoubleEntryNone.Checked = true;

            // Same mapping as the double-entry group, applied to the external NG input setting.
            tempValue = int.Parse(parameter.SorterExternalNgInput);
            if (tempValue == 1) radioButtonExternalInputSorterA.Checked = true;
            else if (tempValue == 2) radioButtonExternalInputSorterB.Checked = true;
            else radioButtonExternalInputNone.Checked = true;

            // Same mapping again, applied to the etc-NG setting.
            tempValue = int.Parse(parameter.SorterEtcNg);
            if (tempValue == 1) radioButtonEtcNgSorterA.Checked = true;
            else if (tempValue == 2) radioButtonEtcNgSorterB.Checked = true;
            else radioButtonEtcNgNone.Checked = true;

            // The handlers are reattached only after every programmatic index change, so only
            // later user selections are treated as edits.
            comboBoxSorterA.SelectedIndexChanged += new EventHandler(comboBoxSorterA_SelectedIndexChanged);
            comboBoxSorterB.SelectedIndexChanged += new EventHandler(comboBoxSorterB_SelectedIndexChanged);

            // The controls now match stored data, so there is nothing to save. Any pending unsaved
            // edits shown before this call are discarded from the screen.
            buttonSave.Visible = false;
        }
        public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
        {
            if (status == EquipmentStatus.Start)
            {
            }
            else
            {
            }
        }
        /// <summary>
        /// Shows pItem.Number on the product label, then reloads every sorter control from the
        /// parent's current judgment item and system parameters.
        /// </summary>
        public void UpdateCurrentProductDisplay(EquipmentStatus status,ProductItem pItem)
        {
            string tempString = "";

            tempString = pItem.Number.ToString();
            if (labelProductNo.Text != tempString) labelProductNo.Text = tempString;

            UpdateControlsDisplay(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.CurrentSystemParameter1);
        }
        /// <summary>
        /// Called when this screen becomes visible. It records SystemSorterSetting as the current
        /// display, switches the parent into SorterTest display mode, refreshes the menu title, and
        /// then loads the controls. Because UpdateControlsDisplay resets the test target, each
        /// entry to the screen also sends a SorterTest write to the main board.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemSorterSetting;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.SorterTest);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            UpdateControlsDisplay(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.CurrentSystemParameter1);
        }

        /// <summary>
        /// Lets the operator switch products. The keypad opens on the current label text, and a
        /// result is accepted only if it lies between 1 and ProductCount inclusive. For example,
        /// with ProductCount 1000, entering 0 or 1001 shows "1 ~ 1000" and changes nothing.
        /// </summary>
        private void labelProductNo_Click(object sender, EventArgs e)
        {
            string alarm = "";
            DialogFormNumKeyPad numPad = new DialogFormNumKeyPad(labelProductNo.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            // Cancelling the keypad leaves the label and the product unchanged.
            if (numPad.ShowDialog() == DialogResult.OK)
            {
                if (numPad.doubleValue < 1 || numPad.doubleValue > ParentForm.ParentForm.ProductCount)
                {
                    alarm = string.Format("1 ~ {0}", ParentForm.ParentForm.ProductCount);
                    DialogFormMessage DialogForm = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, alarm);
                    DialogForm.ShowDialog();
                }
                else
                {
                    labelProductNo.Text = numPad.StringValue;
                    // The label ends up showing "**" rather than the new number, and the product
                    // parameters for numPad.IntValue are handed to TransferProductParameter.
                    labelProductNo.Text = "**";
                    ParentForm.ParentForm.TransferProductParameter(numPad.IntValue);
                }
            }
        }
        /// <summary>
        /// Both test buttons share this handler and are in RADIO mode, so the one left down decides
        /// the code: "0000" when A is down, or "0001" when B is down. If neither is down, the empty
        /// string is sent.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            string test ="";
            
            if(buttonTestSorterA.ButtonStatus == SmartButton.BUTSTATUS.DOWN) test = "0000";
            else if(buttonTestSorterB.ButtonStatus == SmartButton.BUTSTATUS.DOWN) test = "0001";

            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SorterTest, test);
        }
        /// <summary>
        /// Edits sorter A's delay time on screen only. Values from 0 to 9999 inclusive are
        /// accepted; for example, 10000 brings up the error dialog and leaves the label as it was.
        /// An accepted value just reveals buttonSave, and nothing is stored or sent until that
        /// button is pressed.
        /// </summary>
        private void labelSorterADelayTime_Click(object sender,EventArgs e)
        {
            DialogFormNumKeyPad numPad = new DialogFormNumKeyPad(labelSorterADelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if (numPad.ShowDialog() == DialogResult.OK)
            {
                if (numPad.doubleValue < 0 || numPad.doubleValue > 9999)
                {
                    DialogFormMessage DialogForm = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    DialogForm.ShowDialog();
                }
                else
                {
                    labelSorterADelayTime.Text = numPad.StringValue;
                    if (!buttonSave.Visible) buttonSave.Visible = true;
                }
            }
        }
        /// <summary>
        /// Same flow as the delay edit: the keypad value is kept to 0 to 9999, only the label
        /// changes, and buttonSave is revealed.
        /// </summary>
        private void labelSorterARunTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad numPad = new DialogFormNumKeyPad(labelSorterARunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (numPad.ShowDialog() == DialogResult.OK)
            {
                if (numPad.doubleValue < 0 || numPad.doubleValue > 9999)
                {
                    DialogFormMessage DialogForm = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    DialogForm.ShowDialog();
                }
                else
                {
                    labelSorterARunTime.Text = numPad.StringValue;
                    if (!buttonSave.Visible) buttonSave.Visible = true;
                }
            }
        }
        /// <summary>
        /// Sorter B counterpart of the sorter A delay edit, with the same 0 to 9999 range and
        /// deferred save.
        /// </summary>
        private void labelSorterBDelayTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad numPad = new DialogFormNumKeyPad(labelSorterBDelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (numPad.ShowDialog() == DialogResult.OK)
            {
                if (numPad.doubleValue < 0 || numPad.doubleValue > 9999)
                {
                    DialogFormMessage DialogForm = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    DialogForm.ShowDialog();
                }
                else
                {
                    labelSorterBDelayTime.Text = numPad.StringValue;
                    if (!buttonSave.Visible) buttonSave.Visible = true;
                }
            }
        }
        /// <summary>
        /// Sorter B counterpart of the run-time edit, with the same range and deferred save.
        /// </summary>
        private void labelSorterBRunTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad numPad = new DialogFormNumKeyPad(labelSorterBRunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (numPad.ShowDialog() == DialogResult.OK)
            {
                if (numPad.doubleValue < 0 || numPad.doubleValue > 9999)
                {
                    DialogFormMessage DialogForm = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    DialogForm.ShowDialog();
                }
                else
                {
                    labelSorterBRunTime.Text = numPad.StringValue;
                    if (!buttonSave.Visible) buttonSave.Visible = true;
                }
            }
        }
        /// <summary>
        /// Commits the on-screen mode, delay and run time of both sorters. It writes them into
        /// CurrentJudgmentSetItem, saves that item to the judgment file slot ProductNumber - 1
        /// (product 1 goes to slot 0), and sends all six values to the main board in a single
        /// UserDefined1 write.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            StringBuilder sendString = new StringBuilder();

            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode = comboBoxSorterA.SelectedIndex;
            // int.Parse relies on the labels holding integer text. They only receive keypad
            // StringValue results or ToString of stored ints.
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime = int.Parse(labelSorterADelayTime.Text);
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = int.Parse(labelSorterARunTime.Text);

            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode = comboBoxSorterB.SelectedIndex;
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime = int.Parse(labelSorterBDelayTime.Text);
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = int.Parse(labelSorterBRunTime.Text);

            ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

            // The fields are appended in a fixed order: sorter 1 mode, delay and run time, then
            // the same three for sorter 2. Each passes through Helper.StringZeroFillDigits4, and
            // the keypad limit of 9999 keeps every timing value to at most four digits.
            sendString.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode.ToString()));
            sendString.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime.ToString()));
            sendString.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime.ToString()));
            sendString.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode.ToString()));
            sendString.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime.ToString()));
            sendString.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime.ToString()));

            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.UserDefined1, sendString.ToString());

            // The save button is hidden again once the stored values match the screen.
            buttonSave.Visible = false;
        }
        /// <summary>
        /// Maps the checked double-entry option to "0000" (none), "0001" (A) or "0002" (B). These
        /// strings parse back to 0, 1 and 2 in UpdateControlsDisplay. Unlike the timing values, the
        /// change is saved to the system parameter file and sent to the DoubleEnter address
        /// immediately.
        /// </summary>
        private void radioButtonDoubleEntry_Click(object sender, EventArgs e)
        {
            string newValue = "";

            if (radioButtonDoubleEntryNone.Checked) newValue = "0000";
            else if (radioButtonDoubleEntrySorterA.Checked) newValue = "0001";
            else if(radioButtonDoubleEntrySorterB.Checked) newValue = "0002";
            else newValue = "0000";

            ParentForm.ParentForm.CurrentSystemParameter1.SorterDoubleEntry = newValue;
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleEnter, newValue);
        }
        /// <summary>
        /// Same scheme for the external NG input group: the code is stored in
        /// SorterExternalNgInput, saved, and written to the ExternalInput address straight away.
        /// </summary>
        private void radioButtonExternalInput_Click(object sender, EventArgs e)
        {
            string newValue = "";

            if (radioButtonExternalInputNone.Checked) newValue = "0000";
            else if (radioButtonExternalInputSorterA.Checked) newValue = "0001";
            else if (radioButtonExternalInputSorterB.Checked) newValue = "0002";
            else newValue = "0000";

            ParentForm.ParentForm.CurrentSystemParameter1.SorterExternalNgInput = newValue;
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalInput, newValue);
        }
        /// <summary>
        /// Same scheme for the etc-NG group: the code is stored in SorterEtcNg, saved, and written
        /// to the ExternalNG address straight away.
        /// </summary>
        private void radioButtonEtcNg_Click(object sender, EventArgs e)
        {
            string newValue = "";

            if (radioButtonEtcNgNone.Checked) newValue = "0000";
            else if (radioButtonEtcNgSorterA.Checked) newValue = "0001";
            else if (radioButtonEtcNgSorterB.Checked) newValue = "0002";
            else newValue = "0000";

            ParentForm.ParentForm.CurrentSystemParameter1.SorterEtcNg = newValue;
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalNG, newValue);
        }

        /// <summary>
        /// Keeps the two sorter modes complementary whenever the user changes A. Over (1) sets B to
        /// under (2), under (2) sets B to over (1), and NG (3) sets B to none (0). Choosing none
        /// (0) leaves B as it is.
        /// </summary>
        private void comboBoxSorterA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early while either combo is empty, which is the state just after
            // Items.Clear.
            if (comboBoxSorterA.Items.Count == 0 || comboBoxSorterB.Items.Count == 0) return;
            if (!buttonSave.Visible) buttonSave.Visible = true;

            // B's handler is detached while B is set, so the change does not bounce back and reset
            // A.
            comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);
            
            if(comboBoxSorterA.SelectedIndex == 1) comboBoxSorterB.SelectedIndex = 2;
            else if(comboBoxSorterA.SelectedIndex == 2) comboBoxSorterB.SelectedIndex = 1;
            else if(comboBoxSorterA.SelectedIndex == 3) comboBoxSorterB.SelectedIndex = 0;

            comboBoxSorterB.SelectedIndexChanged += new EventHandler(comboBoxSorterB_SelectedIndexChanged);
        }
        /// <summary>
        /// Mirror of the A handler: over (1) on B sets A to under (2), under (2) sets A to over
        /// (1), NG (3) sets A to none (0), and none leaves A as it is. A's handler is detached for
        /// the same reason, to stop the two combos updating each other in a loop.
        /// </summary>
        private void comboBoxSorterB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxSorterA.Items.Count == 0 || comboBoxSorterB.Items.Count == 0) return;
            if (!buttonSave.Visible) buttonSave.Visible = true;

            comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);

            if (comboBoxSorterB.SelectedIndex == 1) comboBoxSorterA.SelectedIndex = 2;
            else if (comboBoxSorterB.SelectedIndex == 2) comboBoxSorterA.SelectedIndex = 1;
            else if (comboBoxSorterB.SelectedIndex == 3) comboBoxSorterA.SelectedIndex = 0;

            comboBoxSorterA.SelectedIndexChanged += new EventHandler(comboBoxSorterA_SelectedIndexChanged);
        }
    }
}
