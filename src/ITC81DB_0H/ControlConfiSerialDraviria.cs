/*
 * Edits two per-port settings for a serial output: a room number limited to 1–9 and a flag that
 * the titles describe as blank handling (ON: None, OFF: Space). Values for COM1, COM3 and COM4
 * live in SystemConfig2 on the grandparent form, reached through ParentForm.ParentForm.
 * DisplayRefresh copies the chosen port's values into the label and the toggle button. The two
 * click handlers write edits back to the port given by ParentForm.CurrentConfigurationMenu() and
 * then save SystemConfig2 to its file at once. The constructor must set ParentForm before
 * InitializeDesign runs, because the design step reads the language from the grandparent's
 * SystemConfig1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ITC81DB_0H.Forms;

namespace ITC81DB_0H
{
    public partial class ControlConfiSerialDraviria : UserControl
    {
        public ControlConfiSerialDraviria(FormMenu parent)
        {
            // Creates the designer controls first; the later steps assign images and text to them.
            InitializeComponent();
            // Must come before InitializeDesign, which reads
            // ParentForm.ParentForm.SystemConfig1.Language and would fail on a null ParentForm.
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Declared without new, this hides the inherited Control.ParentForm, so inside this class
        /// ParentForm is the FormMenu passed to the constructor, not the containing Form. The
        /// private setter means only the constructor assigns it.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        FormMenu m_ParentForm;
        #region Design

        /// <summary>
        /// Picks the toggle images, the group box background and the two title texts for the
        /// configured language. The final else branch covers Korean and any language without a
        /// branch of its own. English shares the final branch's button images but uses a different
        /// group box image.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_0H_ImageDll.Class1 NewImageDLL = new ITC81DB_0H_ImageDll.Class1();

            if(ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                buttonBlank.DownImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_ButtonEnable_180_27));
                buttonBlank.UpImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_ButtonDisable_180_27));
				smartGroupBox1.Image = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_GroupBox_700_240));
                labelTitleRoomNumber.Text = "Room number setting(1~9)";
                labelTitleBlank.Text = "Blank(ON : None, OFF : Space)";
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                buttonBlank.DownImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_CTButtonEnable_180_27));
                buttonBlank.UpImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_CTButtonDisable_180_27));
                smartGroupBox1.Image = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_CT_GroupBox_700_240));
                labelTitleRoomNumber.Text = "房间号设定(1~9)";
                labelTitleBlank.Text = "空白(开 : 不使用, 关闭 : 空白)";
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                buttonBlank.DownImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_RUButtonEnable_180_27));
                buttonBlank.UpImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_RUButtonDisable_180_27));
                smartGroupBox1.Image = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_RUGroupBox_700_240));
                labelTitleRoomNumber.Text = "Установка номера комнаты(1~9)";
                labelTitleBlank.Text = "Пусто (ВКЛ : Нет, ВЫКЛ : Пробел)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                buttonBlank.DownImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_DEButtonEnable_180_27));
                buttonBlank.UpImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_DEButtonDisable_180_27));
                smartGroupBox1.Image = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_DEGroupBox_700_240));
                labelTitleRoomNumber.Text = "Einstellung der Zimmernummer(1~9)";
                labelTitleBlank.Text = "Leer(EIN: Keine, AUS: Leerzeichen)";
            }
            else
            {
                // These are the same button images as the English branch; only the group box image
                // and the texts differ.
                buttonBlank.DownImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_ButtonEnable_180_27));
                buttonBlank.UpImage = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_ButtonDisable_180_27));
                smartGroupBox1.Image = new System.Drawing.Bitmap(NewImageDLL.GetImage(ITC81DB_0H_ImageDll.Class1.ButtonImages.Configuration_KRGroupBox_700_240));
                labelTitleRoomNumber.Text = "방 번호 설정(1~9)";
                labelTitleBlank.Text = "빈 칸 처리(ON : None, OFF : Space)";
            }
        }

        private void DefaultSetting()
        {
        }
        #endregion

        /// <summary>
        /// Loads the stored values of one port into the controls. A menu value other than
        /// SerialCOM1, SerialCOM3 or SerialCOM4 leaves the label and button as they were.
        /// ButtonDown and ButtonUp set the toggle's state without a user click, and
        /// buttonBlank_Click later reads that state back.
        /// </summary>
        public void DisplayRefresh(DataStore.MenuBottomConfiguration menu)
        {
            if(menu == DataStore.MenuBottomConfiguration.SerialCOM1)
            {
                labelRoomNumber.Text = ParentForm.ParentForm.SystemConfig2.DraviriaRoomNumberCOM1.ToString();
                if (ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM1)
                    buttonBlank.ButtonDown();
                else
                    buttonBlank.ButtonUp();
            }
            else if(menu == DataStore.MenuBottomConfiguration.SerialCOM3)
            {
                labelRoomNumber.Text = ParentForm.ParentForm.SystemConfig2.DraviriaRoomNumberCOM3.ToString();
                if (ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM3)
                    buttonBlank.ButtonDown();
                else
                    buttonBlank.ButtonUp();
            }
            else if(menu == DataStore.MenuBottomConfiguration.SerialCOM4)
            {
                labelRoomNumber.Text = ParentForm.ParentForm.SystemConfig2.DraviriaRoomNumberCOM4.ToString();
                if (ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM4)
                    buttonBlank.ButtonDown();
                else
                    buttonBlank.ButtonUp();
            }
        }

        /// <summary>
        /// Opens the numeric keypad seeded with the label's current text. A value outside 1–9 shows
        /// message dialog 1 and keeps the old value, so entering 12 or 0 changes nothing. An
        /// accepted value such as 5 updates the label, the current port's setting and the saved
        /// file.
        /// </summary>
        private void labelRoomNumber_Click(object sender, EventArgs e)
        {
            string RoomnumberString = "";
            DialogForms.DialogFormNumKeyPad nkeypad = new DialogForms.DialogFormNumKeyPad(labelRoomNumber.Text, 1, 0, false, 
                                                                                           ParentForm.ParentForm.SystemConfig1.Language);
            if (nkeypad.ShowDialog() == DialogResult.OK)
            {
                // The range test uses doubleValue, but the stored setting is IntValue. Both ends
                // are inclusive, so 1 and 9 pass.
                if (nkeypad.doubleValue < 1.0d || nkeypad.doubleValue > 9.0d)
                {

                    DialogForms.DialogFormMessage dialog = new DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog.ShowDialog();
                }
                else
                {
                    labelRoomNumber.Text = nkeypad.StringValue;
                    RoomnumberString = Helper.StringZeroFillDigits4(labelRoomNumber.Text);

                    // The target port comes from the parent's current menu, not from the last
                    // DisplayRefresh call. If that menu is not one of the three serial ports, no
                    // setting is changed, but the label still shows the new text and the file is
                    // still saved.
                    DataStore.MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();
                    if (menu == DataStore.MenuBottomConfiguration.SerialCOM1)
                        ParentForm.ParentForm.SystemConfig2.DraviriaRoomNumberCOM1 = nkeypad.IntValue;
                    else if (menu == DataStore.MenuBottomConfiguration.SerialCOM3)
                        ParentForm.ParentForm.SystemConfig2.DraviriaRoomNumberCOM3 = nkeypad.IntValue;
                    else if (menu == DataStore.MenuBottomConfiguration.SerialCOM4)
                        ParentForm.ParentForm.SystemConfig2.DraviriaRoomNumberCOM4 = nkeypad.IntValue;

                    // Writes the whole SystemConfig2 object, so every change is saved as soon as
                    // it is accepted.
                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }

            }
        }

        /// <summary>
        /// Maps the toggle's status when the click event runs onto the current port's flag: down
        /// (DN) stores true and any other status stores false.
        /// </summary>
        private void buttonBlank_Click(object sender, EventArgs e)
        {
            // As with the room number, the port comes from the parent's current menu. With any
            // other menu value, no flag changes.
            DataStore.MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();
            if (buttonBlank.ButtonStatus == SmartX.SmartButton.BUTSTATUS.DN)
            {
                if (menu == DataStore.MenuBottomConfiguration.SerialCOM1)
                    ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM1 = true;
                else if (menu == DataStore.MenuBottomConfiguration.SerialCOM3)
                    ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM3 = true;
                else if (menu == DataStore.MenuBottomConfiguration.SerialCOM4)
                    ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM4 = true;

            }
            else
            {
                if (menu == DataStore.MenuBottomConfiguration.SerialCOM1)
                    ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM1 = false;
                else if (menu == DataStore.MenuBottomConfiguration.SerialCOM3)
                    ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM3 = false;
                else if (menu == DataStore.MenuBottomConfiguration.SerialCOM4)
                    ParentForm.ParentForm.SystemConfig2.IsDraviriaBlankToNoneCOM4 = false;
            }

            // Saves after every click, even when no port flag was assigned.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
 
        }
    }
}
