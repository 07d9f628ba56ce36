using System;
using System.Windows.Forms;

namespace ITC81DB_0H.DialogForms
{
    /// <summary>
    /// The password pad (ControlCenterInforSystem asks it before the serial number may be
    /// edited). The digits typed show as '*'. OK is accepted only when the entry is one of the
    /// three level passwords of the UserPasswordType handed in; its Group is then set to that
    /// level and the dialog returns DialogResult.OK. A wrong password is refused with a message
    /// and the pad stays open; ESC returns DialogResult.Cancel.
    /// </summary>
    public partial class DialogFormPasswordKeyPad : Form
    {
        private DataStore.LanguageID Language;
        private UserPasswordType PasswordType;

        /// <summary>The digits typed (the label shows them masked).</summary>
        private string Entry = "";

        /// <summary>No level password is longer, so no longer entry can match.</summary>
        private int MaxLength;

        public DialogFormPasswordKeyPad(DataStore.LanguageID language, UserPasswordType passwordType)
        {
            InitializeComponent();

            Language = language;
            PasswordType = passwordType;
            MaxLength = Math.Max(1, Math.Max(Length(passwordType.Level1Password),
                                    Math.Max(Length(passwordType.Level2Password), Length(passwordType.Level3Password))));

            labelTitle.Text = Caption(language, "비밀번호", "Password", "Passwort", "密码", "Пароль");
            buttonOK.Text = Caption(language, "확인", "OK", "OK", "确认", "OK");
            buttonCancel.Text = Caption(language, "취소", "ESC", "Abbr.", "取消", "Отм.");
            labelMessage.Text = "";
            ShowEntry();
        }

        #region Input
        private void AddDigit(char digit)
        {
            if (Entry.Length >= MaxLength)
                return;
            Entry += digit;
            labelMessage.Text = "";
            ShowEntry();
        }

        private void Backspace()
        {
            if (Entry.Length > 0)
                Entry = Entry.Substring(0, Entry.Length - 1);
            ShowEntry();
        }

        private void ShowEntry()
        {
            labelValue.Text = new string('*', Entry.Length);
        }

        /// <summary>
        /// The highest level whose password matches wins, so the same password set on two levels
        /// logs in at the higher one.
        /// </summary>
        private void Accept()
        {
            DataStore.UserGroup group;

            if (Entry.Length > 0 && Entry == PasswordType.Level3Password)
                group = DataStore.UserGroup.Level3Manager;
            else if (Entry.Length > 0 && Entry == PasswordType.Level2Password)
                group = DataStore.UserGroup.Level2Engineer;
            else if (Entry.Length > 0 && Entry == PasswordType.Level1Password)
                group = DataStore.UserGroup.Level1Operator;
            else
            {
                labelMessage.Text = Caption(Language, "비밀번호가 틀렸습니다", "Wrong password", "Falsches Passwort", "密码错误", "Неверный пароль");
                Entry = "";
                ShowEntry();
                return;
            }

            PasswordType.Group = group;
            this.DialogResult = DialogResult.OK;
        }

        private static int Length(string text)
        {
            return text == null ? 0 : text.Length;
        }

        /// <summary>Picks the text of the language; Czech and others get English.</summary>
        private static string Caption(DataStore.LanguageID language, string korean, string english, string german, string chinese, string russian)
        {
            switch (language)
            {
                case DataStore.LanguageID.Korean: return korean;
                case DataStore.LanguageID.German: return german;
                case DataStore.LanguageID.Chinese: return chinese;
                case DataStore.LanguageID.Russian: return russian;
                default: return english;
            }
        }
        #endregion

        #region Events
        private void buttonDigit_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;
            if (button != null && button.Text.Length == 1 && char.IsDigit(button.Text[0]))
                AddDigit(button.Text[0]);
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            Backspace();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            Entry = "";
            ShowEntry();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
