/*
 * Shows a small modal message dialog built from the designer layout: a dark header label, two
 * message lines beside an icon, and an OK button. Each constructor that takes arguments builds the
 * controls, blanks the header and both lines, then picks text by language and, in the int-code
 * constructors, by a switch on the code, mixing in a backup count, caller text or a product
 * number's range where the overload takes one. Only the constructor receiving a FormMain stores
 * it, and buttonOK_Click reads it to end the parent's smartThread before returning OK. OnLoad
 * centres the window on the primary screen.
 */
using System;
using System.Windows.Forms;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H.DialogForms
{
    public partial class DialogFormMessage : Form
    {
        /// <summary>
        /// This is set only through the FormMain ParentForm property, which only the three-argument
        /// constructor calls. It stays null for every other constructor.
        /// </summary>
        private FormMain m_ParentForm;

        /// <summary>
        /// This is a parameterless form of the kind the Windows Forms designer expects. All labels
        /// keep the designer's sample text, and no parent is stored.
        /// </summary>
        public DialogFormMessage()
        {
            // Nothing runs after InitializeComponent here. The form therefore opens with the
            // header "Error 0", the same COM2 sample sentence on both message lines, OK wired to
            // buttonOK_Click, and ParentForm null.
            InitializeComponent();
        }

        /// <summary>
        /// This is the notice shown after a backup. str is the file count as text and is placed in
        /// front of the sentence unchanged. For str "12" the English line reads "12 files have been
        /// backed up". A null str concatenates as an empty string and leaves the sentence without a
        /// count. The header reads a notice word, not an error code, and labelMessage2 stays empty
        /// in every language.
        /// </summary>
        public DialogFormMessage(string str, DataStore.LanguageID language)
        {
            // InitializeComponent must run first in every constructor. Until it does,
            // labelErrorCode, both message labels and buttonOK are null, and the assignments below
            // would throw NullReferenceException. It also attaches buttonOK_Click to the button's
            // Click event, so OK works whichever branch runs afterwards.
            InitializeComponent();

            // The designer fills both message labels and the header with sample text. Clearing all
            // three first stops any path that sets nothing from showing that sample. For example,
            // a language with no branch below leaves the dialog blank, with the button at its
            // designer text "OK".
            labelErrorCode.Text = "";
            labelMessage1.Text = "";
            labelMessage2.Text = "";

            // The language is compared branch by branch, and the first equal value wins. Czech,
            // and any other value, matches none of these tests. After the reset the header and
            // both message lines then stay empty, and the button keeps its designer text.
            if (language == DataStore.LanguageID.Korean)
            {
                // Korean, English and Russian keep the button text "OK", while Chinese and German
                // replace it with their own word. The assignment is repeated in each branch, so
                // each language that has text also sets the button itself.
                buttonOK.Text = "OK";
                labelErrorCode.Text = "Notice";
                // str goes directly in front of the Korean sentence with no space between them, as
                // in the Chinese form. The English, Russian and German forms start their literal
                // with a space instead. For str "12" the digits run straight into the first Korean
                // word.
                labelMessage1.Text = str + "개의 파일이 백업되었습니다.";
                labelMessage2.Text = "";
            }
            else if (language == DataStore.LanguageID.English)
            {
                buttonOK.Text = "OK";
                labelErrorCode.Text = "Notice";
                // Nothing checks that str is a number or has any particular form. str "0" gives "0
                // files have been backed up", and str "abc" gives "abc files have been backed up"
                // on labelMessage1.
                labelMessage1.Text = str + " files have been backed up";
                labelMessage2.Text = "";
            }
            else if (language == DataStore.LanguageID.Chinese)
            {
                buttonOK.Text = "确认";
                labelErrorCode.Text = "通知";
                // As in Korean, the count is joined to the sentence with no space. str "3" puts
                // the digit directly before the first Chinese character of the line.
                labelMessage1.Text = str + "个文件已备份";
                labelMessage2.Text = "";
            }
            else if (language == DataStore.LanguageID.Russian)
            {
                buttonOK.Text = "OK";
                labelErrorCode.Text = "Уведомления";
                // str "12" gives "12 Файлы были заархивированы". The leading space in the literal
                // keeps the count apart from the first word.
                labelMessage1.Text = str + " Файлы были заархивированы";
                labelMessage2.Text = "";
            }
            else if (language == DataStore.LanguageID.German)
            {
                // The German button word is placed in the same 90 by 25 pixel designer button as
                // the shorter "OK", using the designer's centred horizontal and vertical text
                // alignment.
                buttonOK.Text = "Bestätigen";
                labelErrorCode.Text = "Meldung";
                // Nothing limits the length of the result. A long str makes the line wider than
                // the 350 pixels of labelMessage1, and because the designer turns Wordwrap off,
                // the text does not continue onto labelMessage2.
                labelMessage1.Text = str + " dateien wurden gesichert";
                labelMessage2.Text = "";
            }
        }

        /// <summary>
        /// This constructor shows a fixed message for a numeric code. Each language branch sets the
        /// button text, then a switch on code fills the header and both lines. Codes 1 to 27 and 31
        /// to 35 have their own text. Anything else, including 28 to 30, 0 and negative values,
        /// reaches the default "Error 99" text of that language. A call with an int argument such
        /// as new DialogFormMessage(5, lang) picks this overload rather than the string one.
        /// </summary>
        public DialogFormMessage(int code,DataStore.LanguageID language)
        {
            InitializeComponent();

            // Every case below assigns the header and labelMessage1. The English default, however,
            // leaves labelMessage2 untouched, and the empty Czech branch sets nothing at all, so
            // both of those paths show what this reset leaves behind.
            labelErrorCode.Text = "";
            labelMessage1.Text = "";
            labelMessage2.Text = "";

            // Korean headers keep the Latin word "Error" with a two-digit number. For every code
            // except 13 and 14 they match the English header exactly. The Chinese, Russian and
            // German headers use their own word in front of the number.
            if (language == DataStore.LanguageID.Korean)
            {
                // The button text is set before the switch, so the default and every numbered case
                // share it. Only code 18 changes the button further, and it does so by hiding it.
                buttonOK.Text = "OK";

                // The header usually reads "Error NN", but not always. 13 and 14 use a backup
                // heading instead, 18 reads "Message 18" and 26 reads "OPC", so the header cannot
                // be parsed back into the code.
                switch (code)
                {
                    // This first line is the same as code 1 in the Korean branch of the
                    // constructor that also takes a message string. That constructor fills
                    // labelMessage2 with the caller's text, while here labelMessage2 stays empty.
                    case 1:
                        labelErrorCode.Text = "Error 01";
                        labelMessage1.Text = "입력범위를 확인하세요.";
                        labelMessage2.Text = "";
                        break;
                    // Code numbers below 10 are written with a leading zero in the header, so code
                    // 2 reads "Error 02". From 10 upward the number is written as it is.
                    case 2:
                        labelErrorCode.Text = "Error 02";
                        labelMessage1.Text = "최신 프로그램입니다.";
                        labelMessage2.Text = "";
                        break;
                    case 3:
                        labelErrorCode.Text = "Error 03";
                        labelMessage1.Text = "연속으로 불량이 발생했습니다";
                        labelMessage2.Text = "";
                        break;
                    case 4:
                        labelErrorCode.Text = "Error 04";
                        labelMessage1.Text = "백업할 파일이 없습니다";
                        labelMessage2.Text = "";
                        break;
                    case 5:
                        labelErrorCode.Text = "Error 05";
                        labelMessage1.Text = "USB메모리가 장착되지 않았습니다";
                        labelMessage2.Text = "";
                        break;
                    // Code 6 shows the same request as the default, but it keeps its own header
                    // "Error 06". The number therefore stays visible, which the default's fixed
                    // "Error 99" does not allow.
                    case 6:
                        labelErrorCode.Text = "Error 06";
                        labelMessage1.Text = "제조사에 문의하세요";
                        labelMessage2.Text = "";
                        break;
                    case 7:
                        labelErrorCode.Text = "Error 07";
                        labelMessage1.Text = "USB에 업데이트 할 파일이 없습니다";
                        labelMessage2.Text = "";
                        break;
                    case 8:
                        labelErrorCode.Text = "Error 08";
                        labelMessage1.Text = "업데이트 할 실행파일 개수가 많습니다";
                        labelMessage2.Text = "";
                        break;
                    case 9:
                        labelErrorCode.Text = "Error 09";
                        labelMessage1.Text = "USB에 업데이트 폴더가 없습니다";
                        labelMessage2.Text = "";
                        break;
                    case 10:
                        labelErrorCode.Text = "Error 10";
                        labelMessage1.Text = "해당 메모리가 장착되지 않았습니다";
                        labelMessage2.Text = "";
                        break;
                    case 11:
                        labelErrorCode.Text = "Error 11";
                        labelMessage1.Text = "이미지 폴더가 없습니다";
                        labelMessage2.Text = "";
                        break;
                    case 12:
                        labelErrorCode.Text = "Error 12";
                        labelMessage1.Text = "적체박스를 비워 주세요.";
                        labelMessage2.Text = "";
                        break;
                    // Codes 13 and 14 share the same header and differ only in the first line. The
                    // header alone does not tell a finished backup from a failed one.
                    case 13:
                        labelErrorCode.Text = "시스템 백업";
                        labelMessage1.Text = "백업 완료";
                        labelMessage2.Text = "";
                        break;
                    case 14:
                        labelErrorCode.Text = "시스템 백업";
                        labelMessage1.Text = "백업 실패 !!";
                        labelMessage2.Text = "";
                        break;
                    case 15:
                        labelErrorCode.Text = "Error 15";
                        labelMessage1.Text = "가져올 파일이 없습니다";
                        labelMessage2.Text = "";
                        break;
                    case 16:
                        labelErrorCode.Text = "Error 16";
                        labelMessage1.Text = "에러 발생! 다시 시도해주세요";
                        labelMessage2.Text = "";
                        break;
                    case 17:
                        labelErrorCode.Text = "Error 17";
                        labelMessage1.Text = "초기화를 실행해 주세요";
                        labelMessage2.Text = "";
                        break;
                    case 18:
                        labelErrorCode.Text = "Message 18";
                        labelMessage1.Text = "전원을 끄고 다시 켜주세요";
                        labelMessage2.Text = "";
                        // Code 18 hides OK in every language. The designer turns ControlBox off,
                        // so the dialog then shows neither its button nor a title-bar close box.
                        // buttonOK_Click, including the thread stop, cannot be reached from this
                        // dialog's own controls, and closing it has to come from elsewhere.
                        buttonOK.Visible = false;
                        break;
                    // In the Korean switch only codes 19 and 27 fill labelMessage2, which sits 26
                    // pixels below labelMessage1 in the designer. Every other Korean case leaves
                    // it empty.
                    case 19:
                        labelErrorCode.Text = "Error 19";
                        labelMessage1.Text = "통신 포트 연결 에러.";
                        labelMessage2.Text = "제조사에 문의하세요.";
                        break;
                    case 20:
                        labelErrorCode.Text = "Error 20";
                        labelMessage1.Text = "MASCA 통신 전송이 실패했습니다";
                        labelMessage2.Text = "";
                        break;
                    case 21:
                        labelErrorCode.Text = "Error 21";
                        labelMessage1.Text = "서보 오프 후에 다시 시도해주세요";
                        labelMessage2.Text = "";
                        break;
                    case 22:
                        labelErrorCode.Text = "Error 22";
                        labelMessage1.Text = "메인보드 통신 상태 확인해주세요";
                        labelMessage2.Text = "";
                        break;
                    // The Korean text for code 23 is the same as in the constructor that takes a
                    // FormMain. Built through this constructor, OK only closes the dialog. Built
                    // through that one, OK also ends the parent's smartThread while it is running.
                    case 23:
                        labelErrorCode.Text = "Error 23";
                        labelMessage1.Text = "장비 정지 : 카운터출력";
                        labelMessage2.Text = "";
                        break;
                    case 24:
                        labelErrorCode.Text = "Error 24";
                        labelMessage1.Text = "MACSA 통신전송이 실패하였습니다.";
                        labelMessage2.Text = "";
                        break;
                    case 25:
                        labelErrorCode.Text = "Error 25";
                        labelMessage1.Text = "바코드 연결상태를 확인하세요.";
                        labelMessage2.Text = "";
                        break;
                    // The OPC header carries no number at all, unlike the numbered error cases
                    // around it.
                    case 26:
                        labelErrorCode.Text = "OPC";
                        labelMessage1.Text = "OPC 동작 모드 : Server";
                        labelMessage2.Text = "";
                        break;
                    // The numbers 996 to 1000 named here are the same ones that code 28 treats
                    // specially. Code 28 itself has no case in this constructor and is formatted
                    // only by the constructor that takes a product number and range strings.
                    case 27:
                        labelErrorCode.Text = "Error 27";
                        labelMessage1.Text = "996~1000번 : 랜덤모드 기능 할당";
                        labelMessage2.Text = "설정위치 : [메뉴]-[기본]-[품목설정]-[랜덤모드]";
                        break;
                    // Case numbers jump from 27 to 31. Here 28, 29 and 30 reach the default and
                    // show "Error 99", and 29 and 30 have their own text in none of the
                    // constructors.
                    case 31:
                        labelErrorCode.Text = "Error 31";
                        labelMessage1.Text = "유저 파일 에러";
                        labelMessage2.Text = "";
                        break;
                    case 32:
                        labelErrorCode.Text = "Error 32";
                        labelMessage1.Text = "ID 확인하세요";
                        labelMessage2.Text = "";
                        break;
                    case 33:
                        labelErrorCode.Text = "Error 33";
                        labelMessage1.Text = "Password 확인하세요";
                        labelMessage2.Text = "";
                        break;
                    case 34:
                        labelErrorCode.Text = "Error 34";
                        labelMessage1.Text = "동일한 ID가 있습니다!";
                        labelMessage2.Text = "";
                        break;
                    case 35:
                        labelErrorCode.Text = "Error 35";
                        labelMessage1.Text = "4~10자 입력 하세요!";
                        labelMessage2.Text = "";
                        break;
                    // The default also catches 0 and negative values. Its header always shows 99,
                    // so the code that was actually passed does not appear on screen. For example,
                    // code 40 and code -1 both display "Error 99".
                    default:
                        labelErrorCode.Text = "Error 99";
                        labelMessage1.Text = "제조사에 문의하세요";
                        labelMessage2.Text = "";
                        break;

                }
            }
            else if (language == DataStore.LanguageID.English)
            {
                // The English switch has cases for exactly the same codes as the Korean one. A
                // code that reaches the Korean default therefore reaches the English default too.
                buttonOK.Text = "OK";

                switch (code)
                {
                    case 1:
                        labelErrorCode.Text = "Error 01";
                        labelMessage1.Text = "Confirm input range";
                        labelMessage2.Text = "";
                        break;
                    case 2:
                        labelErrorCode.Text = "Error 02";
                        labelMessage1.Text = "Application is the lastest";
                        labelMessage2.Text = "";
                        break;
                    case 3:
                        labelErrorCode.Text = "Error 03";
                        labelMessage1.Text = "Detect Continuous N.G !!";
                        labelMessage2.Text = "";
                        break;
                    case 4:
                        labelErrorCode.Text = "Error 04";
                        labelMessage1.Text = "There are no Backup files";
                        labelMessage2.Text = "";
                        break;
                    case 5:
                        labelErrorCode.Text = "Error 05";
                        labelMessage1.Text = "No USB Memory";
                        labelMessage2.Text = "";
                        break;
                    case 6:
                        labelErrorCode.Text = "Error 06";
                        labelMessage1.Text = "Please contact a manufacturer";
                        labelMessage2.Text = "";
                        break;
                    case 7:
                        labelErrorCode.Text = "Error 07";
                        labelMessage1.Text = "There are no update files in USB";
                        labelMessage2.Text = "";
                        break;
                    case 8:
                        labelErrorCode.Text = "Error 08";
                        labelMessage1.Text = "Too much file for update";
                        labelMessage2.Text = "";
                        break;
                    case 9:
                        labelErrorCode.Text = "Error 09";
                        labelMessage1.Text = "There is no folder has update files in USB";
                        labelMessage2.Text = "";
                        break;
                    case 10:
                        labelErrorCode.Text = "Error 10";
                        labelMessage1.Text = "There is no MEMORY";
                        labelMessage2.Text = "";
                        break;
                    case 11:
                        labelErrorCode.Text = "Error 11";
                        labelMessage1.Text = "There is no folder has Image in USB";
                        labelMessage2.Text = "";
                        break;
                    case 12:
                        labelErrorCode.Text = "Error 12";
                        labelMessage1.Text = "Please load the box blank";
                        labelMessage2.Text = "";
                        break;
                    // As in Korean, codes 13 and 14 use a "System backup" header instead of an
                    // error number, and only the first line tells them apart.
                    case 13:
                        labelErrorCode.Text = "System backup";
                        labelMessage1.Text = "Backup Complete";
                        labelMessage2.Text = "";
                        break;
                    case 14:
                        labelErrorCode.Text = "System backup";
                        labelMessage1.Text = "Backup Fail !!";
                        labelMessage2.Text = "";
                        break;

                    case 15:
                        labelErrorCode.Text = "Error 15";
                        labelMessage1.Text = "There are no files to be imported";
                        labelMessage2.Text = "";
                        break;
                    case 16:
                        labelErrorCode.Text = "Error 16";
                        labelMessage1.Text = "Error occured! Try again";
                        labelMessage2.Text = "";
                        break;
                    case 17:
                        labelErrorCode.Text = "Error 17";
                        labelMessage1.Text = "Please run the initialization";
                        labelMessage2.Text = "";
                        break;
                    case 18:
                        labelErrorCode.Text = "Message 18";
                        labelMessage1.Text = "Turn OFF the power and then turn ON the power.";
                        labelMessage2.Text = "";
                        buttonOK.Visible = false;
                        break;
                    case 19:
                        labelErrorCode.Text = "Error 19";
                        // Code 19 uses both lines in every language, with the problem on the first
                        // line and the request to contact the manufacturer on the second.
                        labelMessage1.Text = "COM2 port problem.";
                        labelMessage2.Text = "Please contact a manufacturer.";
                        break;
                    case 20:
                        labelErrorCode.Text = "Error 20";
                        labelMessage1.Text = "Transmission failed to MASCA";
                        labelMessage2.Text = "";
                        break;
                    case 21:
                        labelErrorCode.Text = "Error 21";
                        // Codes 21 and 22 split one English sentence across the two labels. The
                        // designer turns wrapping off, so each half has to fit the 350 pixel label
                        // on its own.
                        labelMessage1.Text = "After th servo-off,";
                        labelMessage2.Text = "please try again.";
                        break;
                    case 22:
                        labelErrorCode.Text = "Error 22";
                        labelMessage1.Text = "Please check the communication status ";
                        labelMessage2.Text = "with the main board.";
                        break;
                    case 23:
                        labelErrorCode.Text = "Error 23";
                        labelMessage1.Text = "Equipment Stop : Counting output";
                        labelMessage2.Text = "";
                        break;
                    case 24:
                        labelErrorCode.Text = "Error 24";
                        labelMessage1.Text = "MACSA communication transmission failed";
                        labelMessage2.Text = "";
                        break;
                    case 25:
                        labelErrorCode.Text = "Error 25";
                        labelMessage1.Text = "Check the barcode scanner connection.";
                        labelMessage2.Text = "";
                        break;
                    case 26:
                        labelErrorCode.Text = "OPC";
                        labelMessage1.Text = "OPC Operation Mode : Server";
                        labelMessage2.Text = "";
                        break;
                    case 27:
                        labelErrorCode.Text = "Error 27";
                        // The English second line is the bare menu path. The Korean, Chinese and
                        // German second lines carry the same kind of path, and the Korean and
                        // Chinese ones put a short label in front of it.
                        labelMessage1.Text = "No. 996~1000 : Assign Random Mode function";
                        labelMessage2.Text = "[Menu]-[Basic]-[Product setting]-[Random Mode]";
                        break;
                    // Codes 31 to 35 cover a user file error and login checks: the ID, the
                    // password, a duplicate ID, and an entry length of 4 to 10 characters. Those
                    // limits appear only in the message text.
                    case 31:
                        labelErrorCode.Text = "Error 31";
                        labelMessage1.Text = "User files error";
                        labelMessage2.Text = "";
                        break;
                    case 32:
                        labelErrorCode.Text = "Error 32";
                        labelMessage1.Text = "Check the ID";
                        labelMessage2.Text = "";
                        break;
                    case 33:
                        labelErrorCode.Text = "Error 33";
                        labelMessage1.Text = "Check the password";
                        labelMessage2.Text = "";
                        break;
                    case 34:
                        labelErrorCode.Text = "Error 34";
                        labelMessage1.Text = "The system already has the same ID";
                        labelMessage2.Text = "";
                        break;
                    case 35:
                        labelErrorCode.Text = "Error 35";
                        labelMessage1.Text = "Please enter 4-10 characters";
                        labelMessage2.Text = "";
                        break;
                    default:
                        labelErrorCode.Text = "Error 99";
                        labelMessage1.Text = "Please contact a manufacturer";
                        // labelMessage2 is not set in this default. It stays empty from the reset
                        // at the top of the constructor.
                        break;

                }

            }
            else if (language == DataStore.LanguageID.Chinese)
            {
                // The Chinese button word replaces "OK" for every Chinese code, the default
                // included.
                buttonOK.Text = "确认";

                switch (code)
                {
                    case 1:
                        // Chinese headers consist of their own word for error, a space, and the
                        // two-digit number, so code 1 shows that word followed by " 01".
                        labelErrorCode.Text = "错误 01";
                        labelMessage1.Text = "确认输入范围";
                        labelMessage2.Text = "";
                        break;
                    case 2:
                        labelErrorCode.Text = "错误 02";
                        labelMessage1.Text = "最新应用";
                        labelMessage2.Text = "";
                        break;
                    case 3:
                        labelErrorCode.Text = "错误 03";
                        labelMessage1.Text = "测试连续不良";
                        labelMessage2.Text = "";
                        break;
                    case 4:
                        labelErrorCode.Text = "错误 04";
                        labelMessage1.Text = "无支持文件";
                        labelMessage2.Text = "";
                        break;
                    case 5:
                        labelErrorCode.Text = "错误 05";
                        labelMessage1.Text = "无USB存储卡";
                        labelMessage2.Text = "";
                        break;
                    case 6:
                        labelErrorCode.Text = "错误 06";
                        labelMessage1.Text = "请联系厂商";
                        labelMessage2.Text = "";
                        break;
                    case 7:
                        labelErrorCode.Text = "错误 07";
                        labelMessage1.Text = "USB无更新文件";
                        labelMessage2.Text = "";
                        break;
                    case 8:
                        labelErrorCode.Text = "错误 08";
                        labelMessage1.Text = "太多文件需更新";
                        labelMessage2.Text = "";
                        break;
                    case 9:
                        labelErrorCode.Text = "错误 09";
                        labelMessage1.Text = "USB没有文件夹需要更新文件";
                        labelMessage2.Text = "";
                        break;
                    case 10:
                        labelErrorCode.Text = "错误 10";
                        labelMessage1.Text = "无存储";
                        labelMessage2.Text = "";
                        break;
                    case 11:
                        labelErrorCode.Text = "错误 11";
                        labelMessage1.Text = "没有图像文件夹";
                        labelMessage2.Text = "";
                        break;
                    case 12:
                        labelErrorCode.Text = "错误 12";
                        labelMessage1.Text = "请清理箱子";
                        labelMessage2.Text = "";
                        break;
                    case 13:
                        // Codes 13 and 14 again share one header, here in Chinese, and differ only
                        // in the first line.
                        labelErrorCode.Text = "系统备份";
                        labelMessage1.Text = "复制完成";
                        labelMessage2.Text = "";
                        break;
                    case 14:
                        labelErrorCode.Text = "系统备份";
                        labelMessage1.Text = "复制失败 !!";
                        labelMessage2.Text = "";
                        break;
                    case 15:
                        labelErrorCode.Text = "错误 15";
                        labelMessage1.Text = "无文件导入";
                        labelMessage2.Text = "";
                        break;
                    case 16:
                        labelErrorCode.Text = "错误 16";
                        labelMessage1.Text = "错误发生，重试";
                        labelMessage2.Text = "";
                        break;
                    case 17:
                        labelErrorCode.Text = "错误 17";
                        labelMessage1.Text = "运行初始化";
                        labelMessage2.Text = "";
                        break;
                    case 18:
                        // Every language shows the header "Message 18" in Latin letters. This
                        // includes Chinese, Russian and German, whose other headers use their own
                        // words.
                        labelErrorCode.Text = "Message 18";
                        labelMessage1.Text = "关掉电源，然后在打开电源";
                        labelMessage2.Text = "";
                        buttonOK.Visible = false;
                        break;
                    case 19:
                        labelErrorCode.Text = "错误 19";
                        labelMessage1.Text = "通信点连接错误";
                        labelMessage2.Text = "请联系厂商";
                        break;
                    case 20:
                        labelErrorCode.Text = "错误 20";
                        labelMessage1.Text = "传送到MASCA失败";
                        labelMessage2.Text = "";
                        break;
                    case 21:
                        labelErrorCode.Text = "错误 21";
                        labelMessage1.Text = "关闭伺服后请重试";
                        labelMessage2.Text = "";
                        break;
                    case 22:
                        labelErrorCode.Text = "错误 22";
                        labelMessage1.Text = "请确认主要画面通信状态";
                        labelMessage2.Text = "";
                        break;
                    case 23:
                        labelErrorCode.Text = "错误 23";
                        labelMessage1.Text = "设备停止 : 计数输出";
                        labelMessage2.Text = "";
                        break;
                    // Chinese codes 20 and 24 show the same first line, so on screen only the
                    // header number separates them.
                    case 24:
                        labelErrorCode.Text = "错误 24";
                        labelMessage1.Text = "传送到MASCA失败";
                        labelMessage2.Text = "";
                        break;
                    case 25:
                        labelErrorCode.Text = "错误 25";
                        labelMessage1.Text = "检查条形码连接";
                        labelMessage2.Text = "";
                        break;
                    case 26:
                        labelErrorCode.Text = "OPC";
                        labelMessage1.Text = "OPC运转模式 : 服务器";
                        labelMessage2.Text = "";
                        break;
                    case 27:
                        labelErrorCode.Text = "错误 27";
                        labelMessage1.Text = "996~1000：随机模式功能分配";
                        // Chinese code 27 fills both lines, with the product-number range on the
                        // first and the labelled settings path on the second.
                        labelMessage2.Text = "设定位置 : [菜单]-[基本]-[产品设置]-[随机模式]";
                        break;
                    case 31:
                        labelErrorCode.Text = "错误 31";
                        labelMessage1.Text = "用户文件错误";
                        labelMessage2.Text = "";
                        break;
                    case 32:
                        labelErrorCode.Text = "错误 32";
                        labelMessage1.Text = "请确认用户名";
                        labelMessage2.Text = "";
                        break;
                    case 33:
                        labelErrorCode.Text = "错误 33";
                        labelMessage1.Text = "请确认密码";
                        labelMessage2.Text = "";
                        break;
                    case 34:
                        labelErrorCode.Text = "错误 34";
                        labelMessage1.Text = "已有相同的用户名";
                        labelMessage2.Text = "";
                        break;
                    case 35:
                        labelErrorCode.Text = "错误 35";
                        labelMessage1.Text = "请输入4~10个字符!";
                        labelMessage2.Text = "";
                        break;

                    default:
                        // The Chinese default sets all three texts, including an explicit empty
                        // labelMessage2.
                        labelErrorCode.Text = "错误 99";
                        labelMessage1.Text = "请联系厂商";
                        labelMessage2.Text = "";
                        break;
                }

            }
            else if (language == DataStore.LanguageID.Czech)
            {

            }
            else if (language == DataStore.LanguageID.Russian)
            {
                // Russian is reached only when the language is none of Korean, English, Chinese or
                // Czech. Czech stops at the empty branch just above, so a Czech caller gets a
                // blank dialog with the designer "OK" button.
                buttonOK.Text = "OK";

                switch (code)
                {
                    case 1:
                        // Russian headers use their own word for error followed by the two-digit
                        // number, as the other non-English branches do.
                        labelErrorCode.Text = "Ошибка 01";
                        labelMessage1.Text = "Подтвердите введенное значение";
                        labelMessage2.Text = "";
                        break;
                    case 2:
                        labelErrorCode.Text = "Ошибка 02";
                        labelMessage1.Text = "Программное обеспечение обновлено";
                        labelMessage2.Text = "";
                        break;
                    case 3:
                        labelErrorCode.Text = "Ошибка 03";
                        labelMessage1.Text = "Обноружение постоянного брака";
                        labelMessage2.Text = "";
                        break;
                    case 4:
                        labelErrorCode.Text = "Ошибка 04";
                        labelMessage1.Text = "Резервные файлы отсутствуют";
                        labelMessage2.Text = "";
                        break;
                    case 5:
                        labelErrorCode.Text = "Ошибка 05";
                        labelMessage1.Text = "USB не подключен";
                        labelMessage2.Text = "";
                        break;
                    case 6:
                        labelErrorCode.Text = "Ошибка 06";
                        labelMessage1.Text = "Свяжитесь с производителем";
                        labelMessage2.Text = "";
                        break;
                    case 7:
                        labelErrorCode.Text = "Ошибка 07";
                        labelMessage1.Text = "Обновление файлов отсутствует на USB";
                        labelMessage2.Text = "";
                        break;
                    case 8:
                        labelErrorCode.Text = "Ошибка 08";
                        labelMessage1.Text = "Слишком много файлов обновления";
                        labelMessage2.Text = "";
                        break;
                    case 9:
                        labelErrorCode.Text = "Ошибка 09";
                        labelMessage1.Text = "В папке USB отсутствуют файлы обновления";
                        labelMessage2.Text = "";
                        break;
                    case 10:
                        labelErrorCode.Text = "Ошибка 10";
                        labelMessage1.Text = "Память заполнена";
                        labelMessage2.Text = "";
                        break;
                    case 11:
                        labelErrorCode.Text = "Ошибка 11";
                        labelMessage1.Text = "이미지 폴더가 없습니다";
                        labelMessage2.Text = "";
                        break;
                    case 12:
                        labelErrorCode.Text = "Ошибка 12";
                        labelMessage1.Text = "Пожалуйста, уберите флажок";
                        labelMessage2.Text = "";
                        break;
                    case 13:
                        labelErrorCode.Text = "시스템 백업";
                        labelMessage1.Text = "Резервное копирование завершено";
                        labelMessage2.Text = "";
                        break;
                    case 14:
                        labelErrorCode.Text = "시스템 백업";
                        labelMessage1.Text = "Ошибка резервного копирования !!";
                        labelMessage2.Text = "";
                        break;
                    case 15:
                        labelErrorCode.Text = "Ошибка 15";
                        labelMessage1.Text = "Нет файлов для импорта";
                        labelMessage2.Text = "";
                        break;
                    case 16:
                        labelErrorCode.Text = "Ошибка 16";
                        labelMessage1.Text = "Произошла ошибка. Попробуйте еще раз";
                        labelMessage2.Text = "";
                        break;
                    case 17:
                        labelErrorCode.Text = "Ошибка 17";
                        labelMessage1.Text = "Пожалуйста, запустите инициализацию";
                        labelMessage2.Text = "";
                        break;
                    // Russian is the only language that splits the code 18 power-cycle text over
                    // both labels. The button is hidden here as in the other languages.
                    case 18:
                        labelErrorCode.Text = "Message 18";
                        labelMessage1.Text = "Выключите питание и затем";
                        labelMessage2.Text = "включите питание";
                        buttonOK.Visible = false;
                        break;
                    case 19:
                        labelErrorCode.Text = "Ошибка 19";
                        labelMessage1.Text = "Ошибка подключения к порту связи COM2";
                        labelMessage2.Text = "Свяжитесь с производителем";
                        break;
                    case 20:
                        labelErrorCode.Text = "Ошибка 20";
                        labelMessage1.Text = "Ошибка связи с MASCA";
                        labelMessage2.Text = "";
                        break;
                    case 21:
                        labelErrorCode.Text = "Ошибка 21";
                        // Russian splits code 21 across both lines as well, with the request on
                        // the first line and the condition on the second.
                        labelMessage1.Text = "Попробуйте еще раз после";
                        labelMessage2.Text = "выключения сервопривода";
                        break;
                    case 22:
                        labelErrorCode.Text = "Ошибка 22";
                        labelMessage1.Text = "Проблема с COM2 порт";
                        labelMessage2.Text = "";
                        break;
                    case 23:
                        labelErrorCode.Text = "Ошибка 23";
                        labelMessage1.Text = "Остановка оборудования: выход счетчика";
                        labelMessage2.Text = "";
                        break;
                    case 24:
                        labelErrorCode.Text = "Ошибка 24";
                        labelMessage1.Text = "Ошибка связи с MASCA";
                        labelMessage2.Text = "";
                        break;
                    case 25:
                        labelErrorCode.Text = "Ошибка 25";
                        labelMessage1.Text = "Проверьте подключение сканера штрих-кода.";
                        labelMessage2.Text = "";
                        break;
                    case 26:
                        labelErrorCode.Text = "OPC";
                        labelMessage1.Text = "Режим работы OPC: Сервер";
                        labelMessage2.Text = "";
                        break;
                    // Russian code 27 uses the second label to finish the first sentence rather
                    // than to show a menu path.
                    case 27:
                        labelErrorCode.Text = "Ошибка 27";
                        labelMessage1.Text = "996 ~ 1000: назначение функции в";
                        labelMessage2.Text = "случайном режиме";
                        break;
                    case 31:
                        labelErrorCode.Text = "Ошибка 31";
                        labelMessage1.Text = "Ошибка пользовательских файлов";
                        labelMessage2.Text = "";
                        break;
                    case 32:
                        labelErrorCode.Text = "Ошибка 32";
                        labelMessage1.Text = "Проверьте ID";
                        labelMessage2.Text = "";
                        break;
                    case 33:
                        labelErrorCode.Text = "Ошибка 33";
                        labelMessage1.Text = "Проверьте пароль";
                        labelMessage2.Text = "";
                        break;
                    case 34:
                        labelErrorCode.Text = "Ошибка 34";
                        labelMessage1.Text = "Система уже имеет такой ID";
                        labelMessage2.Text = "";
                        break;
                    case 35:
                        labelErrorCode.Text = "Ошибка 35";
                        labelMessage1.Text = "Пожалуйста, введите 4-10 символов";
                        labelMessage2.Text = "";
                        break;
                    // Any code without a Russian case ends here, and the header keeps the number
                    // 99 whatever code was passed.
                    default:
                        labelErrorCode.Text = "Ошибка 99";
                        labelMessage1.Text = "Свяжитесь с производителем";
                        labelMessage2.Text = "";
                        break;

                }

            }
            else if (language == DataStore.LanguageID.German)
            {
                // German sets its own button word for every German code, the same word the
                // backup-count constructor uses.
                buttonOK.Text = "Bestätigen";

                switch(code)
                {
                    // German headers use "Fehler" and the two-digit number. Codes 13 and 14 use
                    // "Systemsicherung" instead, while 18 and 26 keep the shared "Message 18" and
                    // "OPC".
                    case 1:
                        labelErrorCode.Text = "Fehler 01";
                        labelMessage1.Text = "Den eingegebenen Wert bestätigen.";
                        labelMessage2.Text = "";
                        break;
                    case 2:
                        labelErrorCode.Text = "Fehler 02";
                        labelMessage1.Text = "Software ist up-to-date.";
                        labelMessage2.Text = "";
                        break;
                    case 3:
                        labelErrorCode.Text = "Fehler 03";
                        labelMessage1.Text = "Fehlendes Produkt dauerhaft detektieren.";
                        labelMessage2.Text = "";
                        break;
                    case 4:
                        labelErrorCode.Text = "Fehler 04";
                        labelMessage1.Text = "Sicherungsdateien fehlen.";
                        labelMessage2.Text = "";
                        break;
                    case 5:
                        labelErrorCode.Text = "Fehler 05";
                        labelMessage1.Text = "USB nicht angeschlossen.";
                        labelMessage2.Text = "";
                        break;
                    case 6:
                        labelErrorCode.Text = "Fehler 06";
                        labelMessage1.Text = "Hersteller kontaktieren.";
                        labelMessage2.Text = "";
                        break;
                    case 7:
                        labelErrorCode.Text = "Fehler 07";
                        labelMessage1.Text = "Auf USB fehlen Aktualisierungsdateien.";
                        labelMessage2.Text = "";
                        break;
                    case 8:
                        labelErrorCode.Text = "Fehler 08";
                        labelMessage1.Text = "Zu viele ausführbare Dateien zum Aktualisieren.";
                        labelMessage2.Text = "";
                        break;
                    // German splits a single sentence over both lines for codes 9, 21 and 24, and
                    // here the folder is named on the first line.
                    case 9:
                        labelErrorCode.Text = "Fehler 09";
                        labelMessage1.Text = "Ordner mit den Aktualisierungsdateien";
                        labelMessage2.Text = "fehlt auf dem USB.";
                        break;
                    case 10:
                        labelErrorCode.Text = "Fehler 10";
                        labelMessage1.Text = "Speicher/ Datenspeicher fehlt.";
                        labelMessage2.Text = "";
                        break;
                    case 11:
                        labelErrorCode.Text = "Fehler 11";
                        labelMessage1.Text = "Fehlende Image -Datei auf USB.";
                        labelMessage2.Text = "";
                        break;
                    case 12:
                        labelErrorCode.Text = "Fehler 12";
                        labelMessage1.Text = "Kontrollkästchen bitte löschen.";
                        labelMessage2.Text = "";
                        break;
                    case 13:
                        labelErrorCode.Text = "Systemsicherung";
                        labelMessage1.Text = "Sicherungsabruf abgeschlossen.";
                        labelMessage2.Text = "";
                        break;
                    case 14:
                        labelErrorCode.Text = "Systemsicherung";
                        labelMessage1.Text = "Fehler beim Laden der Sicherung!!";
                        labelMessage2.Text = "";
                        break;
                    case 15:
                        labelErrorCode.Text = "Fehler 15";
                        labelMessage1.Text = "Importierbare Dateien fehlen.";
                        labelMessage2.Text = "";
                        break;
                    case 16:
                        labelErrorCode.Text = "Fehler 16";
                        labelMessage1.Text = "Fehler! Bitte noch einmal versuchen.";
                        labelMessage2.Text = "";
                        break;
                    case 17:
                        labelErrorCode.Text = "Fehler 17";
                        labelMessage1.Text = "Bitte starten.";
                        labelMessage2.Text = "";
                        break;
                    case 18:
                        labelErrorCode.Text = "Message 18";
                        labelMessage1.Text = "Mit dem Hauptschalter aus- und einschalten.";
                        labelMessage2.Text = "";
                        buttonOK.Visible = false;
                        break;
                    case 19:
                        // As in every language, code 19 puts the problem on the first line and the
                        // request on the second.
                        labelErrorCode.Text = "Fehler 19";
                        labelMessage1.Text = "Fehler beim Verbindungsport des Kommunikationsports.";
                        labelMessage2.Text = "Hersteller kontaktieren.";
                        break;
                    case 20:
                        labelErrorCode.Text = "Fehler 20";
                        labelMessage1.Text = "Fehler bei der Kommunikation über MASCA.";
                        labelMessage2.Text = "";
                        break;
                    case 21:
                        labelErrorCode.Text = "Fehler 21";
                        labelMessage1.Text = "Bitte versuchen Sie es erneut";
                        labelMessage2.Text = "nach dem Servo-off.";
                        break;
                    case 22:
                        labelErrorCode.Text = "Fehler 22";
                        labelMessage1.Text = "Kommunikation mit der Hauptplatine überprüfen.";
                        labelMessage2.Text = "";
                        break;
                    case 23:
                        labelErrorCode.Text = "Fehler 23";
                        labelMessage1.Text = "Ausrüstung stoppt : Zählen der Ausgabe";
                        labelMessage2.Text = "";
                        break;
                    case 24:
                        labelErrorCode.Text = "Fehler 24";
                        labelMessage1.Text = "MACSA-Kommunikationsübertragung";
                        labelMessage2.Text = "fehlgeschlagen";
                        break;
                    case 25:
                        labelErrorCode.Text = "Fehler 25";
                        labelMessage1.Text = "Überprüfen Sie die Barcode-Scanner-Verbindung.";
                        labelMessage2.Text = "";
                        break;
                    case 26:
                        labelErrorCode.Text = "OPC";
                        labelMessage1.Text = "OPC Betriebsmodus : Server";
                        labelMessage2.Text = "";
                        break;
                    case 27:
                        labelErrorCode.Text = "Fehler 27";
                        // German code 27 gives the range on the first line and the menu path on
                        // the second, writing "Nr." where English writes "No.".
                        labelMessage1.Text = "Nr. 996~1000 : Zuweisen der Zufallsmodusfunktion";
                        labelMessage2.Text = "[Menü]-[Basic]-[Produkteinstellung]-[Zufallsmodus]";
                        break;

                    case 31:
                        labelErrorCode.Text = "Fehler 31";
                        labelMessage1.Text = "Fehler der Benutzerdateien";
                        labelMessage2.Text = "";
                        break;
                    case 32:
                        labelErrorCode.Text = "Fehler 32";
                        labelMessage1.Text = "Überprüfen Sie die ID";
                        labelMessage2.Text = "";
                        break;
                    case 33:
                        labelErrorCode.Text = "Fehler 33";
                        labelMessage1.Text = "Überprüfen Sie das Passwort";
                        labelMessage2.Text = "";
                        break;
                    case 34:
                        labelErrorCode.Text = "Fehler 34";
                        labelMessage1.Text = "Das System hat bereits die gleiche ID";
                        labelMessage2.Text = "";
                        break;
                    case 35:
                        labelErrorCode.Text = "Fehler 35";
                        labelMessage1.Text = "Bitte geben Sie 4-10 Zeichen ein";
                        labelMessage2.Text = "";
                        break;
                    // Any code without a German case ends here, including 28, 29 and 30.
                    default:
                        labelErrorCode.Text = "Fehler 99";
                        labelMessage1.Text = "Hersteller kontaktieren";
                        labelMessage2.Text = "";
                        break;
                }
            }
        }


        /// <summary>
        /// This variant is for when OK must also stop the main screen's worker thread; the parent
        /// is kept for buttonOK_Click. Only code 23 has text here, and every other code shows
        /// "Error 99" in the chosen language. A language that sets no text leaves the dialog blank,
        /// but OK still performs the thread stop.
        /// </summary>
        public DialogFormMessage(int code, DataStore.LanguageID language, FormMain parent)
        {
            // The controls are created before ParentForm is stored. The two steps do not depend on
            // each other, because ParentForm is read only when OK is clicked.
            InitializeComponent();
            // This assigns through the FormMain property declared further down, not the inherited
            // ParentForm. A null parent is accepted and makes OK behave as in the other
            // constructors.
            ParentForm = parent;

            labelErrorCode.Text = "";
            labelMessage1.Text = "";
            labelMessage2.Text = "";

            // The branch order and the button texts match the two-argument constructor: "OK" for
            // Korean, English and Russian, and their own word for Chinese and German.
            if (language == DataStore.LanguageID.Korean)
            {
                buttonOK.Text = "OK";
                switch (code)
                {
                    // Korean code 23 here has the same text as code 23 in the two-argument
                    // constructor. The two dialogs look the same and differ only in what OK does.
                    case 23:
                        labelErrorCode.Text = "Error 23";
                        labelMessage1.Text = "장비 정지 : 카운터출력";
                        labelMessage2.Text = "";
                        break;
                    // With this constructor code 18 lands here. It shows "Error 99" and leaves OK
                    // visible, so code 18's hidden button does not occur through this overload.
                    default:
                        labelErrorCode.Text = "Error 99";
                        labelMessage1.Text = "제조사에 문의하세요";
                        labelMessage2.Text = "";
                        break;
                }
            }
            else if (language == DataStore.LanguageID.English)
            {
                buttonOK.Text = "OK";
                switch (code)
                {
                    case 23:
                        labelErrorCode.Text = "Error 23";
                        labelMessage1.Text = "Equipment Stop : Counting Output";
                        labelMessage2.Text = "";
                        break;
                    default:
                        labelErrorCode.Text = "Error 99";
                        labelMessage1.Text = "Please contact a manufacturer";
                        labelMessage2.Text = "";
                        break;
                }
            }
            else if (language == DataStore.LanguageID.Chinese)
            {
                buttonOK.Text = "确认";
                switch (code)
                {
                    // Chinese code 23 uses the same header word and text as in the two-argument
                    // constructor.
                    case 23:
                        labelErrorCode.Text = "错误 23";
                        labelMessage1.Text = "设备停止 : 计数输出";
                        labelMessage2.Text = "";
                        break;
                    default:
                        labelErrorCode.Text = "错误 99";
                        labelMessage1.Text = "请联系厂商";
                        labelMessage2.Text = "";
                        break;
                }
            }
            else if (language == DataStore.LanguageID.Czech)
            {

            }
            else if (language == DataStore.LanguageID.Russian)
            {
                buttonOK.Text = "OK";
                switch (code)
                {
                    case 23:
                        labelErrorCode.Text = "Ошибка 23";
                        labelMessage1.Text = "Остановка оборудования: выход счетчика";
                        labelMessage2.Text = "";
                        break;
                    default:
                        labelErrorCode.Text = "Ошибка 99";
                        labelMessage1.Text = "Свяжитесь с производителем";
                        labelMessage2.Text = "";
                        break;
                }

            }
            else if (language == DataStore.LanguageID.German)
            {
                buttonOK.Text = "Bestätigen";
                switch (code)
                {
                    // German code 23 keeps the same header number as the other languages, and only
                    // the word "Fehler" differs.
                    case 23:
                        labelErrorCode.Text = "Fehler 23";
                        labelMessage1.Text = "Ausrüstung stoppt : Zählen der Ausgabe";
                        labelMessage2.Text = "";
                        break;
                    default:
                        labelErrorCode.Text = "Fehler 99";
                        labelMessage1.Text = "Hersteller kontaktieren";
                        labelMessage2.Text = "";
                        break;
                }
            }
        }

        /// <summary>
        /// This is the code 1 input-range message, with caller text as the second line. message is
        /// shown as given and is not wrapped, because labelMessage2 has word wrap off. Only code 1
        /// sets anything. The button text is also set inside the case, so any other code leaves all
        /// three labels empty and the button at its designer text "OK".
        /// </summary>
        public DialogFormMessage(int code, DataStore.LanguageID language, string message)
        {
            // A call with a literal null as the third argument, such as new DialogFormMessage(1,
            // lang, null), matches both this overload and the FormMain one. C# finds neither
            // better and rejects the call, so the caller has to cast null to string or to
            // FormMain.
            InitializeComponent();

            labelErrorCode.Text = "";
            labelMessage1.Text = "";
            labelMessage2.Text = "";

            // Unlike the other constructors, this one switches on the language. A language value
            // with no case here matches nothing, and the dialog stays blank.
            switch (language)
            {
                // For Korean, code 1 gives the header "Error 01". The button is set to "OK", which
                // is also its designer text.
                case DataStore.LanguageID.Korean:

                    switch (code)
                    {
                        case 1:
                            buttonOK.Text = "OK";
                            labelErrorCode.Text = "Error 01";
                            labelMessage1.Text = "입력범위를 확인하세요.";
                            labelMessage2.Text = message;
                            break;

                    }

                    // C# does not let one switch section fall into the next, so each language case
                    // ends with its own break. The break inside the inner switch only leaves the
                    // code switch.
                    break;
                case DataStore.LanguageID.English:
                    switch (code)
                    {
                        case 1:
                            buttonOK.Text = "OK";
                            labelErrorCode.Text = "Error 01";
                            labelMessage1.Text = "Confirm input range";
                            // For example, in English the message "0 ~ 100" shows "Error 01" as
                            // the header, "Confirm input range" on the first line and "0 ~ 100" on
                            // the second.
                            labelMessage2.Text = message;
                            break;
                    }

                    break;
                case DataStore.LanguageID.Chinese:
                    switch (code)
                    {
                        case 1:
                            buttonOK.Text = "确认";
                            labelErrorCode.Text = "错误 01";
                            labelMessage1.Text = "确认输入范围";
                            labelMessage2.Text = message;
                            break;
                    }
                    break;
                // Czech has an explicit case that only breaks. It behaves like an unlisted
                // language, with blank labels and the designer "OK".
                case DataStore.LanguageID.Czech:
                    break;
                case DataStore.LanguageID.Russian:

                    switch (code)
                    {
                        case 1:
                            buttonOK.Text = "OK";
                            labelErrorCode.Text = "Ошибка 01";
                            labelMessage1.Text = "Подтвердите введенное значение";
                            labelMessage2.Text = message;
                            break;
                    }


                    break;
                case DataStore.LanguageID.German:
                    switch (code)
                    {
                        case 1:
                            buttonOK.Text = "Bestätigen";
                            labelErrorCode.Text = "Fehler 01";
                            labelMessage1.Text = "Den eingegebenen Wert bestätigen";
                            labelMessage2.Text = message;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// This is the range message for one product number. underRange and overRange are inserted
        /// as text exactly as passed, with no parsing or formatting, so the caller decides units
        /// and decimals. Only code 28 is handled. Any other code shows "Error 99" in the chosen
        /// language. A language that sets no text leaves the dialog blank.
        /// </summary>
        public DialogFormMessage(int code, int productNo, string underRange, string overRange, DataStore.LanguageID language)
        {
            // The argument order differs from the other code constructors, with the language last.
            // underRange and overRange are both strings, so swapping them still compiles and
            // simply prints the bounds in reverse order.
            InitializeComponent();

            labelErrorCode.Text = "";
            labelMessage1.Text = "";
            labelMessage2.Text = "";

            // Each language branch sets its button text before the code switch. Unlike the message
            // constructor, the default case therefore still gets a localized button.
            if (language == DataStore.LanguageID.Korean)
            {
                buttonOK.Text = "OK";
                switch (code)
                {
                    case 28:

                        // 996 and 1000 are the same numbers named in the code 27 message. For 996
                        // only the upper bound is shown and underRange is ignored. For 1000 only
                        // the lower bound is shown and overRange is ignored. Any other number
                        // shows both. With underRange "10" and overRange "50": 996 gives "No.996 :
                        // ~ 50", 1000 gives "No.1000 : 10 ~", and 5 gives "No.5 : 10 ~ 50".
                        if (productNo == 996)
                        {
                            labelErrorCode.Text = "Error 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
                            labelMessage2.Text = "";
                        }

                        else if (productNo == 1000)
                        {
                            labelErrorCode.Text = "Error 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
                            labelMessage2.Text = "";
                        }
                        else
                        {
                            labelErrorCode.Text = "Error 28";
                            // A null underRange or overRange concatenates as an empty string. With
                            // underRange null, overRange "50" and productNo 5, the line reads
                            // "No.5 :  ~ 50", with two spaces after the colon.
                            labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
                            labelMessage2.Text = "";
                        }

                        break;


                    // Any code other than 28, including 1 and 23, shows the Korean "Error 99" text
                    // here, and productNo, underRange and overRange are then not shown at all.
                    default:
                        labelErrorCode.Text = "Error 99";
                        labelMessage1.Text = "제조사에 문의하세요";
                        labelMessage2.Text = "";
                        break;
                }
            }
            else if (language == DataStore.LanguageID.English)
            {
                buttonOK.Text = "OK";
                switch (code)
                {
                    // productNo is written with int.ToString, so a negative number such as -3
                    // produces a line that starts "No.-3 :". No check limits the range of product
                    // numbers.
                    case 28:
                        if (productNo == 996)
                        {
                            labelErrorCode.Text = "Error 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
                            labelMessage2.Text = "";
                        }

                        else if (productNo == 1000)
                        {
                            labelErrorCode.Text = "Error 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
                            labelMessage2.Text = "";
                        }
                        else
                        {
                            labelErrorCode.Text = "Error 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
                            labelMessage2.Text = "";
                        }
                        break;


                    default:
                        labelErrorCode.Text = "Error 99";
                        labelMessage1.Text = "Please contact a manufacturer";
                        // labelMessage2 stays empty from the reset at the top of the constructor.
                        break;
                }
            }
            else if (language == DataStore.LanguageID.Chinese)
            {
                // The Chinese header uses its own word with the number 28, but the range text is
                // built with the same Latin prefix and separators as Korean and English.
                buttonOK.Text = "确认";
                switch (code)
                {
                    case 28:
                        if (productNo == 996)
                        {
                            labelErrorCode.Text = "错误 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
                            labelMessage2.Text = "";
                        }

                        else if (productNo == 1000)
                        {
                            labelErrorCode.Text = "错误 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
                            labelMessage2.Text = "";
                        }
                        else
                        {
                            labelErrorCode.Text = "错误 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
                            labelMessage2.Text = "";
                        }
                        break;
                        

                    default:
                        labelErrorCode.Text = "错误 99";
                        labelMessage1.Text = "请联系厂商";
                        labelMessage2.Text = "";
                        break;
                }
            }
            else if (language == DataStore.LanguageID.Czech)
            {

            }
            else if (language == DataStore.LanguageID.Russian)
            {
                // Russian follows the same three-way choice for 996, 1000 and every other number,
                // with only the header word changed.
                buttonOK.Text = "OK";
                switch (code)
                {
                    case 28:
                        if (productNo == 996)
                        {
                            labelErrorCode.Text = "Ошибка 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : ~ " + overRange;
                            labelMessage2.Text = "";
                        }

                        else if (productNo == 1000)
                        {
                            labelErrorCode.Text = "Ошибка 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~";
                            labelMessage2.Text = "";
                        }
                        else
                        {
                            labelErrorCode.Text = "Ошибка 28";
                            labelMessage1.Text = "No." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
                            labelMessage2.Text = "";
                        }
                        break;

                    default:
                        labelErrorCode.Text = "Ошибка 99";
                        labelMessage1.Text = "Свяжитесь с производителем";
                        labelMessage2.Text = "";
                        break;
                }

            }
            else if (language == DataStore.LanguageID.German)
            {
                // German sets "Bestätigen" as the button text for code 28 and for the default
                // alike.
                buttonOK.Text = "Bestätigen";
                switch (code)
                {
                    case 28:

                        if (productNo == 996)
                        {
                            labelErrorCode.Text = "Fehler 28";
                            // German writes "Nr." where the other languages write "No.". The rest
                            // of the format, including which bound is dropped for 996 and 1000,
                            // matches the others.
                            labelMessage1.Text = "Nr." + productNo.ToString() + " : ~ " + overRange;
                            labelMessage2.Text = "";
                        }

                        else if (productNo == 1000)
                        {
                            labelErrorCode.Text = "Fehler 28";
                            labelMessage1.Text = "Nr." + productNo.ToString() + " : " + underRange + " ~";
                            labelMessage2.Text = "";
                        }
                        else
                        {
                            labelErrorCode.Text = "Fehler 28";
                            labelMessage1.Text = "Nr." + productNo.ToString() + " : " + underRange + " ~ " + overRange;
                            labelMessage2.Text = "";
                        }
                        break;

                    default:
                        labelErrorCode.Text = "Fehler 99";
                        labelMessage1.Text = "Hersteller kontaktieren";
                        labelMessage2.Text = "";
                        break;
                }
            }
        }

        /// <summary>
        /// This property hides the ContainerControl.ParentForm that every Form inherits. Inside
        /// this class the name means the stored FormMain, not the form containing this one. Code
        /// that holds the dialog as a plain Form or Control still reaches the inherited member and
        /// gets no FormMain from it.
        /// </summary>
        public FormMain ParentForm
        {
            // The setter stores the value without any check. A null value is accepted, and
            // buttonOK_Click then skips the thread stop.
            set
            {
                m_ParentForm = value;
            }
            // The getter returns whatever was last stored. That is null unless the three-argument
            // constructor ran or a caller assigned the property from outside.
            get
            {
                return m_ParentForm;
            }

        }

        // 폼 초기화.
        private void    InitializeContnrol()
        {
            // This centres the form on the primary screen's full bounds, taskbar area included. It
            // does not centre on the parent or on the screen the parent is shown on. this.Size is
            // the outer size including border and title bar, so the whole window ends up centred,
            // not just the client area. Integer division drops any half pixel. For example, an 800
            // x 480 screen and a 456 x 184 form give x = 400 - 228 = 172 and y = 240 - 92 = 148. A
            // form larger than the screen gets a negative coordinate, and its left or top edge
            // lies off screen.
            int     x       = 0;
            int     y       = 0;
            // PrimaryScreen is read on each call, so the position follows the primary screen's
            // bounds at the moment the form loads, not when it was constructed.
            x = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2 - this.Size.Width  / 2;
            y = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 2 - this.Size.Height / 2;
            this.Location = new System.Drawing.Point(x, y);

        }

        /// <summary>
        /// base.OnLoad raises the Load event, so any Load handlers run before the dialog is moved.
        /// If a handler resizes the form, the centring then uses the new size.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This runs after base.OnLoad, and Load fires before the form is first shown, so the
            // dialog appears already in place. It uses the size the form has at that point. Load
            // fires once per instance, so a later move of the window is not undone.
            InitializeContnrol();

        }

        /// <summary>
        /// The designer attaches this handler in InitializeComponent, so it is the OK behaviour for
        /// every constructor. For code 18 the hidden button means it is never reached by clicking.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ParentForm resolves to this class's FormMain property, not the inherited member. The
            // null check keeps the smartThread access from throwing for dialogs built without a
            // parent.
            if (ParentForm != null)
            {
                // Only the three-argument constructor stores a FormMain, so only dialogs built
                // through it stop anything here. With every other constructor ParentForm stays
                // null and OK just closes the dialog. End is called only while smartThread reports
                // Running, so a thread that is stopped or was never started is left alone. The
                // stop is requested before DialogResult is set, so the code waiting in ShowDialog
                // gets OK only after End has been called.
                if (ParentForm.smartThread.State == SmartX.SmartThread.ThreadState.Running) ParentForm.smartThread.End();
            }
            // On a form shown with ShowDialog, setting DialogResult already ends the modal loop.
            // Close gives the same ending when the form was opened with Show.
            this.DialogResult = DialogResult.OK;
            // A form closed after ShowDialog is hidden, not disposed, so the caller that showed it
            // modally still owns it and has to dispose it.
            this.Close();
        }
    }
}
