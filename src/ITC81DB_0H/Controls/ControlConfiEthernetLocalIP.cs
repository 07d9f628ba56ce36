/*
 * Edits and applies the device's local IPv4 settings (address, subnet mask, gateway) and its
 * DHCP/static choice, all of which are stored in ParentForm.ParentForm.smartConfigs.IPSettings.
 * The constructor builds the controls and then translates their captions. DisplayRefresh copies
 * the stored settings into the radio buttons and into twelve octet labels. Each octet label opens
 * a numeric keypad, and an accepted value enables the save button. The save button writes the
 * labels back into IPSettings, calls Save and SetApply, and restarts the Ethernet server or client
 * around that write. The DHCP/static radio buttons share one handler, which asks for confirmation
 * before it stores the new mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB_0H.Forms;
using ITC81DB_0H.DialogForms;
using static ITC81DB_0H.DataStore;
using ITC81DB_0H_ImageDll;
using ITC81DB_0H;

namespace ITC81DB_0H.Controls
{
    public partial class ControlConfiEthernetLocalIP : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm. It stays null until the constructor assigns it, and every
        /// handler reaches the shared configuration through it.
        /// </summary>
        private FormMenu m_ParentForm = null;

        /// <summary>
        /// The order of steps matters here. InitializeComponent must run first so that the labels
        /// exist, and the parent must be stored before InitializeDesign, because that method reads
        /// the language through ParentForm.ParentForm.
        /// </summary>
        public ControlConfiEthernetLocalIP(FormMenu parent)
        {
            InitializeComponent();

            ParentForm = parent;

            InitializeDesign();
            // The save button starts disabled, so only a keypad edit that is accepted can make it
            // usable.
            DefaultSetting();
        }

        /// <summary>
        /// This property hides the inherited ContainerControl.ParentForm. Inside this class,
        /// ParentForm therefore means the FormMenu passed to the constructor, and
        /// ParentForm.ParentForm is that menu's own parent, which holds SystemConfig1,
        /// SystemConfig2 and smartConfigs. The setter is private, so the value can only be set at
        /// construction.
        /// </summary>
        public ITC81DB_0H.Forms.FormMenu ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }


        #region Design
        /// <summary>
        /// Picks the background image and the caption texts from SystemConfig1.Language. The Czech
        /// branch changes nothing, so the designer's image and texts remain for it. Only the
        /// Chinese and Russian branches retitle buttonAddon; every other branch keeps the designer
        /// text "Server/Client".
        /// </summary>
        public void InitializeDesign()
        {
            // Image provider from the image library. Each branch wraps the returned image in a new
            // Bitmap before assigning it to the group box.
            Class1 gif = new Class1();

            // Title
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.smartGroupBox1.Image = new Bitmap(gif.GetImage(Class1.ButtonImages.MAIN_EHTERNET_BACK_EN));

                this.labelHelp.Text = "※ When IP configuration is changed, it is normally connected after rebooting.";
                this.labelTitleIPConfiguration.Text = "IP Configuration";
                this.labelTitleIPAddress.Text = "IP Address";
                this.labelTitleSubnetMask.Text = "Subnet mask";
                this.labelTitleGateway.Text = "Gateway";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new Bitmap(gif.GetImage(Class1.ButtonImages.MAIN_EHTERNET_BACK_CN));

                this.labelHelp.Text = "※ 更改IP配置后，通常在重新启动后即可连接。";
                this.buttonAddon.Text = "服务器/客户端";
                this.labelTitleIPConfiguration.Text = "IP选项";
                this.labelTitleIPAddress.Text = "IP地址";
                this.labelTitleSubnetMask.Text = "子网屏蔽码";
                this.labelTitleGateway.Text = "网关";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.smartGroupBox1.Image = new Bitmap(gif.GetImage(Class1.ButtonImages.MAIN_EHTERNET_BACK_RU));

                this.labelHelp.Text = "※ Изменив IP-конфигурацию, после перезагрузки соединение будет нормальным";
                this.buttonAddon.Text = "Сервер/Клиент";
                this.labelTitleIPConfiguration.Text = "Настройки";
                this.labelTitleIPAddress.Text = "IP адрес";
                this.labelTitleSubnetMask.Text = "Маска подсети";
                this.labelTitleGateway.Text = "Шлюз";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.smartGroupBox1.Image = new Bitmap(gif.GetImage(Class1.ButtonImages.MAIN_EHTERNET_BACK_DE));

                this.labelHelp.Text = "※ Wenn die IP-Konfiguration geändert wird, wird die Verbindung nach dem Neustart normal hergestellt.";
                this.labelTitleIPConfiguration.Text = "IP Konfiguration";
                this.labelTitleIPAddress.Text = "IP-Adresse";
                this.labelTitleSubnetMask.Text = "Subnet mask";
                this.labelTitleGateway.Text = "Gateway";
            }
            else
            {
                // Fallback for any language not matched above: the English background and titles
                // are used, while the help line keeps the designer's default text.
                this.smartGroupBox1.Image = new Bitmap(gif.GetImage(Class1.ButtonImages.MAIN_EHTERNET_BACK_EN));

                this.labelHelp.Text = "※ IP Configuration 변경 시, 재부팅 후 정상적으로 연결됩니다.";
                this.labelTitleIPConfiguration.Text = "IP Configuration";
                this.labelTitleIPAddress.Text = "IP Address";
                this.labelTitleSubnetMask.Text = "Subnet mask";
                this.labelTitleGateway.Text = "Gateway";
            }
            
        }
        #endregion Design

        /// <summary>
        /// Puts the control in its initial state. With nothing edited, the save button is off until
        /// a keypad value is accepted.
        /// </summary>
        private void DefaultSetting()
        {
            buttonSave1.Enabled = false;
        }

        // state가 true 이면 Local IP의 변경이 가능하고, false이면 변경이 불가능하다.
        private void LocalIPEnable(Boolean enable)
        {
            // Black marks editable octets and gray marks locked ones; the same flag also drives
            // Enabled, so all twelve labels change together.
            Color color;

            if (enable == true)
                color = Color.Black;
            else
                color = Color.Gray;

            this.labelLocalIP1.ForeColor = color;
            this.labelLocalIP2.ForeColor = color;
            this.labelLocalIP3.ForeColor = color;
            this.labelLocalIP4.ForeColor = color;

            this.labelLocalSubnetMask1.ForeColor = color;
            this.labelLocalSubnetMask2.ForeColor = color;
            this.labelLocalSubnetMask3.ForeColor = color;
            this.labelLocalSubnetMask4.ForeColor = color;

            this.labelLocalGateway1.ForeColor = color;
            this.labelLocalGateway2.ForeColor = color;
            this.labelLocalGateway3.ForeColor = color;
            this.labelLocalGateway4.ForeColor = color;

            // Enabled follows the flag, so with DHCP selected the labels are locked as well as
            // grayed out.
            this.labelLocalIP1.Enabled = enable;
            this.labelLocalIP2.Enabled = enable;
            this.labelLocalIP3.Enabled = enable;
            this.labelLocalIP4.Enabled = enable;

            this.labelLocalSubnetMask1.Enabled = enable;
            this.labelLocalSubnetMask2.Enabled = enable;
            this.labelLocalSubnetMask3.Enabled = enable;
            this.labelLocalSubnetMask4.Enabled = enable;

            this.labelLocalGateway1.Enabled = enable;
            this.labelLocalGateway2.Enabled = enable;
            this.labelLocalGateway3.Enabled = enable;
            this.labelLocalGateway4.Enabled = enable;
        }

        private void UpdateLocalIPAddressDisplay()
        {
            // IP Address
            String[] IPAddress = ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP.Split('.');
            if (IPAddress.Length == 4)
            {
                this.labelLocalIP1.Text = IPAddress[0];
                this.labelLocalIP2.Text = IPAddress[1];
                this.labelLocalIP3.Text = IPAddress[2];
                this.labelLocalIP4.Text = IPAddress[3];
            }

            // Subnet mask
            String[] Subnetmask = ParentForm.ParentForm.smartConfigs.IPSettings.SubNetMask.Split('.');
            // The subnet mask follows the same rule independently, so one malformed value does not
            // block the others from updating.
            if (Subnetmask.Length == 4)
            {
                this.labelLocalSubnetMask1.Text = Subnetmask[0];
                this.labelLocalSubnetMask2.Text = Subnetmask[1];
                this.labelLocalSubnetMask3.Text = Subnetmask[2];
                this.labelLocalSubnetMask4.Text = Subnetmask[3];
            }

            // Gateway
            String[] GateWay = ParentForm.ParentForm.smartConfigs.IPSettings.GateWay.Split('.');
            // The gateway is handled the same way.
            if (GateWay.Length == 4)
            {
                this.labelLocalGateway1.Text = GateWay[0];
                this.labelLocalGateway2.Text = GateWay[1];
                this.labelLocalGateway3.Text = GateWay[2];
                this.labelLocalGateway4.Text = GateWay[3];
            }
        }

        /// <summary>
        /// A stored DHCPEnable of 1 selects DHCP and locks the octet labels. Any other value, not
        /// only 0, selects Static and unlocks them.
        /// </summary>
        private void UpdateLocalIPConfigurationDisplay()
        {
            // IP Configuration
            if (ParentForm.ParentForm.smartConfigs.IPSettings.DHCPEnable == 1)
            {
                this.radioButtonLocalIpDHCP.Checked = true;
                LocalIPEnable(false);
            }
            else
            {
                this.radioButtonLocalIpStatic.Checked = true;
                LocalIPEnable(true);
            }
        }

        /// <summary>
        /// Shows the stored mode first and then the three addresses. Nothing is written back to
        /// IPSettings, so this also throws away unsaved label edits on screen; the radio handler
        /// uses it to undo a declined change.
        /// </summary>
        public void DisplayRefresh()
        {
            UpdateLocalIPConfigurationDisplay();
            UpdateLocalIPAddressDisplay();
        }

        /// <summary>
        /// Commits the twelve label texts as the new static settings.
        /// </summary>
        private void buttonSave1_Click(object sender, System.EventArgs e)
        {
            // 현재 ip 의 통신을 끊음
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 1)
                ParentForm.ParentForm.EthernetServerStop();
            else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 2)
                ParentForm.ParentForm.EthernetClientDisconnect();

            // The button is disabled before the write, so it cannot be pressed again until another
            // octet is edited.
            buttonSave1.Enabled = false;

            ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP = string.Format("{0}.{1}.{2}.{3}", labelLocalIP1.Text, labelLocalIP2.Text, labelLocalIP3.Text, labelLocalIP4.Text);
            ParentForm.ParentForm.smartConfigs.IPSettings.SubNetMask = string.Format("{0}.{1}.{2}.{3}", labelLocalSubnetMask1.Text, labelLocalSubnetMask2.Text, labelLocalSubnetMask3.Text, labelLocalSubnetMask4.Text);
            ParentForm.ParentForm.smartConfigs.IPSettings.GateWay = string.Format("{0}.{1}.{2}.{3}", labelLocalGateway1.Text, labelLocalGateway2.Text, labelLocalGateway3.Text, labelLocalGateway4.Text);

            // Save runs before SetApply, in the same order used by the radio handler.
            ParentForm.ParentForm.smartConfigs.IPSettings.Save();
            ParentForm.ParentForm.smartConfigs.IPSettings.SetApply();

            // The link is restarted in the same mode that was stopped above, now using the new
            // settings.
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 1)
                ParentForm.ParentForm.EthernetServerStart();
            else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 2)
                ParentForm.ParentForm.EthernetClientConnect();
        }

        /// <summary>
        /// Edits the first octet of the IP address. The keypad opens with the current label text.
        /// When the result is OK, a value above 255 (for example 300) shows the "0 ~ 255" message
        /// and leaves the label unchanged, while 255 or less (for example 10) is written to the
        /// label and enables save. Cancel changes nothing.
        /// </summary>
        private void labelLocalIP1_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalIP1.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                // The range check uses IntValue, while StringValue is the text that gets stored.
                // The lower bound is not checked here.
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    // Only the label changes here; IPSettings is not updated until the save button
                    // is pressed.
                    labelLocalIP1.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit as labelLocalIP1_Click, applied to the second IP octet.
        /// </summary>
        private void labelLocalIP2_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalIP2.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalIP2.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the third IP octet.
        /// </summary>
        private void labelLocalIP3_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalIP3.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalIP3.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the fourth IP octet.
        /// </summary>
        private void labelLocalIP4_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalIP4.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalIP4.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the first subnet mask octet. No mask-specific
        /// pattern is enforced; each octet is checked on its own.
        /// </summary>
        private void labelLocalSubnetMask1_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalSubnetMask1.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalSubnetMask1.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the second subnet mask octet.
        /// </summary>
        private void labelLocalSubnetMask2_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalSubnetMask2.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalSubnetMask2.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the third subnet mask octet.
        /// </summary>
        private void labelLocalSubnetMask3_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalSubnetMask3.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalSubnetMask3.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the fourth subnet mask octet.
        /// </summary>
        private void labelLocalSubnetMask4_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalSubnetMask4.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalSubnetMask4.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the first gateway octet.
        /// </summary>
        private void labelLocalGateway1_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalGateway1.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalGateway1.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the second gateway octet.
        /// </summary>
        private void labelLocalGateway2_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalGateway2.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalGateway2.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the third gateway octet.
        /// </summary>
        private void labelLocalGateway3_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalGateway3.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalGateway3.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keypad edit and 255 limit, applied to the fourth gateway octet.
        /// </summary>
        private void labelLocalGateway4_Click(object sender, System.EventArgs e)
        {
            String tempString = "";

            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelLocalGateway4.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                if (dlgForm.IntValue > 255)
                {
                    tempString = ("0 ~ 255");

                    DialogFormMessage dlgMassage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, tempString);
                    dlgMassage.ShowDialog();
                }
                else
                {
                    labelLocalGateway4.Text = dlgForm.StringValue;

                    buttonSave1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Both the DHCP and the Static radio buttons are wired to this handler, so it works out
        /// the requested mode from the current Checked states rather than from the sender.
        /// </summary>
        private void radioButtonLocalIpDHCP_Click(object sender, System.EventArgs e)
        {
            DialogFormYesNo dlgForm;

            // The prompt number passed to the yes/no dialog depends on whether Static is checked,
            // so the confirmation text matches the mode being chosen.
            if (radioButtonLocalIpStatic.Checked == true)
                dlgForm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 21);
            else
                dlgForm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 22);

            // Only an explicit Yes changes anything. Any other result goes to the else branch,
            // which restores the display from the stored settings.
            if (dlgForm.ShowDialog() == DialogResult.Yes)
            {
                // When DHCP is chosen, DHCPEnable is set to 1, saved and applied at once, and then
                // the octet labels are locked and redrawn from whatever values IPSettings now
                // holds.
                if (radioButtonLocalIpDHCP.Checked == true)
                {
                    ParentForm.ParentForm.smartConfigs.IPSettings.DHCPEnable = 1;
                    ParentForm.ParentForm.smartConfigs.IPSettings.Save();
                    ParentForm.ParentForm.smartConfigs.IPSettings.SetApply();

                    LocalIPEnable(false);
                    UpdateLocalIPAddressDisplay();
                }
                else
                {
                    // When Static is chosen, DHCPEnable is set to 0, saved and applied at once,
                    // and the labels are unlocked for editing.
                    ParentForm.ParentForm.smartConfigs.IPSettings.DHCPEnable = 0;
                    ParentForm.ParentForm.smartConfigs.IPSettings.Save();
                    ParentForm.ParentForm.smartConfigs.IPSettings.SetApply();

                    LocalIPEnable(true);

                    // If reading or splitting the stored strings throws, for example because one
                    // is null, the catch block writes fixed address, mask and gateway strings into
                    // IPSettings and redraws the labels from them.
                    try
                    {
                        UpdateLocalIPAddressDisplay();
                    }
                    catch
                    {
                        ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP = "192.168.3.10";
                        ParentForm.ParentForm.smartConfigs.IPSettings.SubNetMask = "255.255.255.255";
                        ParentForm.ParentForm.smartConfigs.IPSettings.GateWay = "192.168.3.1";

                        UpdateLocalIPAddressDisplay();
                    }
                }

                // This second Save and SetApply runs on both Yes paths. It is what persists the
                // fixed values written in the catch block.
                ParentForm.ParentForm.smartConfigs.IPSettings.Save();
                ParentForm.ParentForm.smartConfigs.IPSettings.SetApply();
            }
            else
            {
                // After a declined prompt, the radio buttons and labels go back to the stored
                // DHCPEnable and addresses, undoing the click shown on screen.
                DisplayRefresh();
            }
        }

        /// <summary>
        /// Hides this control. Making it visible again is left to code outside this class.
        /// </summary>
        private void buttonAddon_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
