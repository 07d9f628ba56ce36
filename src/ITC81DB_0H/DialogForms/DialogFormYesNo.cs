using System;
using System.Windows.Forms;

namespace ITC81DB_0H.DialogForms
{
    /// <summary>
    /// Asks the question of a code and returns DialogResult.Yes or DialogResult.No. The codes and
    /// the places that ask them: 3 update (ControlCenterEquipUpdate; with the main board version
    /// and the file's version in the four-argument form), 5 initialize all, 6 initialize the LCD,
    /// 7 initialize the main board, 23 back up the system files (ControlCenterEquipInitialize),
    /// 15/16 login on/off (ControlCenterEquipFunctionSetting), 17/18 barcode on/off
    /// (ControlCenterEquipEngineer), 20 clear a counting output (the weight panels), 21/22 static
    /// IP/DHCP (ControlConfiEthernetLocalIP), 24 change the decimal places
    /// (ControlCenterSystemCalibration).
    /// </summary>
    public partial class DialogFormYesNo : Form
    {
        public DialogFormYesNo(DataStore.LanguageID language, int code)
        {
            InitializeComponent();

            SetButtons(language);
            labelTitle.Text = Caption(language, "확인", "Confirm", "Bestätigung", "确认", "Подтверждение");
            labelMessage1.Text = Question(language, code);
            labelMessage2.Text = "";
        }

        /// <summary>
        /// The update question (code 3) with the main board's version and the version in the
        /// update file.
        /// </summary>
        public DialogFormYesNo(DataStore.LanguageID language, int code, string mainBoardVersion, string item)
            : this(language, code)
        {
            labelMessage2.Text = string.Format(
                Caption(language, "현재: {0}   파일: {1}", "Current: {0}   File: {1}", "Aktuell: {0}   Datei: {1}", "当前: {0}   文件: {1}", "Текущая: {0}   Файл: {1}"),
                mainBoardVersion, item);
        }

        private void SetButtons(DataStore.LanguageID language)
        {
            buttonYes.Text = Caption(language, "예", "Yes", "Ja", "是", "Да");
            buttonNo.Text = Caption(language, "아니오", "No", "Nein", "否", "Нет");
        }

        private static string Question(DataStore.LanguageID language, int code)
        {
            switch (code)
            {
                case 3: return Caption(language, "업데이트 하시겠습니까?", "Do you want to update?", "Möchten Sie aktualisieren?", "是否更新?", "Выполнить обновление?");
                case 5: return Caption(language, "모든 설정을 초기화 하시겠습니까?", "Initialize all settings?", "Alle Einstellungen initialisieren?", "是否初始化所有设置?", "Инициализировать все настройки?");
                case 6: return Caption(language, "LCD 설정을 초기화 하시겠습니까?", "Initialize the LCD settings?", "LCD-Einstellungen initialisieren?", "是否初始化LCD设置?", "Инициализировать настройки LCD?");
                case 7: return Caption(language, "메인보드를 초기화 하시겠습니까?", "Initialize the main board?", "Hauptplatine initialisieren?", "是否初始化主板?", "Инициализировать основную плату?");
                case 15: return Caption(language, "로그인 기능을 사용하시겠습니까?", "Turn the login on?", "Anmeldung einschalten?", "是否启用登录?", "Включить вход в систему?");
                case 16: return Caption(language, "로그인 기능을 해제하시겠습니까?", "Turn the login off?", "Anmeldung ausschalten?", "是否关闭登录?", "Отключить вход в систему?");
                case 17: return Caption(language, "바코드를 사용하시겠습니까?", "Use the barcode scanner?", "Barcodeleser verwenden?", "是否使用条码?", "Использовать сканер штрихкода?");
                case 18: return Caption(language, "바코드 사용을 해제하시겠습니까?", "Stop using the barcode scanner?", "Barcodeleser abschalten?", "是否停用条码?", "Отключить сканер штрихкода?");
                case 20: return Caption(language, "계수출력을 초기화 하시겠습니까?", "Clear the counting output?", "Zählausgang zurücksetzen?", "是否清除计数输出?", "Сбросить счётный выход?");
                case 21: return Caption(language, "고정 IP를 사용하시겠습니까?", "Use a static IP address?", "Statische IP-Adresse verwenden?", "是否使用静态IP?", "Использовать статический IP?");
                case 22: return Caption(language, "DHCP를 사용하시겠습니까?", "Use DHCP?", "DHCP verwenden?", "是否使用DHCP?", "Использовать DHCP?");
                case 23: return Caption(language, "시스템 파일을 백업 하시겠습니까?", "Back up the system files?", "Systemdateien sichern?", "是否备份系统文件?", "Создать резервную копию системных файлов?");
                case 24: return Caption(language, "소수점을 변경하시겠습니까?", "Change the decimal places?", "Dezimalstellen ändern?", "是否更改小数位?", "Изменить число знаков после запятой?");
                default: return Caption(language, "계속 하시겠습니까?", "Do you want to continue?", "Möchten Sie fortfahren?", "是否继续?", "Продолжить?");
            }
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

        private void buttonYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
