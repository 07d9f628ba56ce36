/*
 * Shows the system settings reported by the board beside the values this display holds, with
 * captions in the chosen language and a check that marks every difference. The constructor stores
 * the owning FormMenu, then InitializeDesign sets the group and caption texts, then DefaultSetting
 * runs. InitialLabel puts each value label back to "-" in white, and CheckCompareBoardLCDValue
 * compares one SystemInformation3 record against settings reached through ParentForm.ParentForm,
 * turning each mismatching label red. The check only ever turns labels red and never back to
 * white, so InitialLabel has to run before each comparison or red marks from an earlier record
 * stay. ReturnBaudrateName and ReturnCommunicationModeName turn numeric codes into display text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using SmartX;

using ITC81DB_0H.Forms;

namespace ITC81DB_0H
{
    /// <summary>
    /// Description of ControlCenterInforSystem.
    /// </summary>
    public partial class ControlCenterInforSystem3 : UserControl
    {
        /// <summary>
        /// FormMenu1의 부모 Form
        /// </summary>
        public FormMenu ParentForm
        {
            // Returns the FormMenu passed to the constructor; every settings lookup in this
            // control goes through it and then through its own ParentForm, where the system
            // configuration and parameters live.
            get { return m_ParentForm; }
            // Private, so the constructor is the only place the owner is set and it cannot be
            // swapped after the captions have been built from it.
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// The parent must not be null: InitializeDesign reads ParentForm.ParentForm.SystemConfig1
        /// straight away, so a null owner fails during construction.
        /// </summary>
        public ControlCenterInforSystem3(ITC81DB_0H.Forms.FormMenu parent)
        {
            // Has to come first because InitializeDesign below writes Text on the group boxes and
            // labels, which must exist by then.
            InitializeComponent();

            //부모 컨트롤(Main화면 컨트롤) 초기화
            ParentForm = parent;

            // Runs only after ParentForm is assigned, since it reads the language setting through
            // it.
            InitializeDesign();

            //화면 초기화
            DefaultSetting();
        }

        /// <summary>
        /// 언어에 따른 화면 설정
        /// </summary>
        public void InitializeDesign()
        {
            // Only Korean gets Korean captions; any other language value, German included, falls
            // to the English branch, unlike ReturnCommunicationModeName, which picks out German.
            if(ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                // Only captions and group titles change here; the value labels keep whatever text
                // they had.
                groupBoxEquipment.Text = "기능설정";
                groupBoxSerial.Text = "시리얼통신";
                groupBoxRandomMode.Text = "랜덤모드";
                groupBoxEthernet.Text = "이더넷통신";
                labelTitleEquipmentID.Text = "장비 ID";
                labelTitleBuzzerOn.Text = "부저 ON";
                labelTitleChattering.Text = "채터링";
                labelTitleRelay.Text = "릴레이동작";
                labelTitleLanguage.Text = "언어설정";
                labelTitleOptionBoard.Text = "옵션보드";
                labelTitleExtension.Text = "확장자";
                labelTitleFormat.Text = "포맷";
                labelTitleLogin.Text = "로그인";
                labelTitleEquipmentType.Text = "장비타입";
                labelTitleBarcode.Text = "바코드";
                labelTitleSampleNumber.Text = "샘플개수";
                labelTitleDelayNumber.Text = "지연개수";
                labelTitlePulseWidth.Text = "펄스폭";
                labelTitleUsingOPT1.Text = "사용여부";
                labelTitleFeedbackOver.Text = "피드백상한";
                labelTitleFeedbackUnder.Text = "피드백하한";
                labelTitlePort.Text = "출력포트";
                labelTitleDelayTime1.Text = "지연시간1";
                labelTitleDelayTime2.Text = "지연시간2";
                labelTitleModeSerial.Text = "모드";
                labelTitleUnder.Text = "하한";
                labelTitleOver.Text = "상한";
                labelTitleTare.Text = "용기";
                labelTitleUsingRandomMode.Text = "사용여부";
                labelTitleOperatingMode.Text = "동작모드";
                labelTitleCommunicationMode.Text = "통신모드";
            }
            else
            {
                // English captions use shorter forms such as "Op.Board" and "E-Type", likely to
                // fit the same label widths.
                groupBoxEquipment.Text = "Equipment";
                groupBoxSerial.Text = "Serial";
                groupBoxRandomMode.Text = "Random Mode";
                groupBoxEthernet.Text = "Ethernet";
                labelTitleEquipmentID.Text = "Equip ID";
                labelTitleBuzzerOn.Text = "Buzz ON";
                labelTitleChattering.Text = "Chattering";
                labelTitleRelay.Text = "Relay";
                labelTitleLanguage.Text = "Language";
                labelTitleOptionBoard.Text = "Op.Board";
                labelTitleExtension.Text = "Extension";
                labelTitleFormat.Text = "Format";
                labelTitleLogin.Text = "Login";
                labelTitleEquipmentType.Text = "E-Type";
                labelTitleBarcode.Text = "Barcode";
                labelTitleSampleNumber.Text = "Sample Num";
                labelTitleDelayNumber.Text = "Delay Num";
                labelTitlePulseWidth.Text = "Pulse Width";
                labelTitleUsingOPT1.Text = "Using";
                labelTitleFeedbackOver.Text = "Feedback Over";
                labelTitleFeedbackUnder.Text = "Feedback Under";
                labelTitlePort.Text = "Port";
                labelTitleDelayTime1.Text = "Delay Time 1";
                labelTitleDelayTime2.Text = "Delay Time 2";
                labelTitleModeSerial.Text = "Mode";
                labelTitleUnder.Text = "Under";
                labelTitleOver.Text = "Over";
                labelTitleTare.Text = "Tare";
                labelTitleUsingRandomMode.Text = "Using";
                labelTitleOperatingMode.Text = "Op-Mode";
                labelTitleCommunicationMode.Text = "Com-Mode";
            }
        }

        /// <summary>
        /// 폼 초기 기본셋팅
        /// </summary>
        private void DefaultSetting()
        {

        }

        /// <summary>
        /// 각 숫자별 보레이트 이름을 반호나함
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private string ReturnBaudrateName(int num)
        {
            // Maps a baud rate index to its text, for example 3 gives "57600" and 4 gives
            // "115200".
            switch (num)
            {
                case 0:
                    return "9600";
                case 1:
                    return "19200";
                case 2:
                    return "38400";
                case 3:
                    return "57600";
                case 4:
                    return "115200";
                // Any code outside 0 to 4, negatives included, shows "9600", the same text as code
                // 0, so an out-of-range value cannot be told apart from a real 9600 setting.
                default:
                    return "9600";
            }
        }

        /// <summary>
        /// 통신모드 명을 반환함
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private string ReturnCommunicationModeName(int num)
        {
            // German gets its own table; every other language, Korean included, uses the English
            // names below.
            if(ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // Only codes 0, 2 and 3 and the default differ from the English table; codes 1 and
                // 4 to 18 give the same device names in both.
                switch (num)
                {
                    case 0:
                        return "Keiner";
                    case 1:
                        return "STD1";
                    case 2:
                        return "Fernzugriff";
                    case 3:
                        return "Drucker";
                    case 4:
                        return "imaje9410-1";
                    case 5:
                        return "imaje9028-1";
                    case 6:
                        return "OPT0";
                    case 7:
                        return "imaje9410-2";
                    case 8:
                        return "imaje9028-2";
                    case 9:
                        return "Draviria";
                    case 10:
                        return "MACSA";
                    case 11:
                        return "Markoprint";
                    case 12:
                        return "alphaJET";
                    case 13:
                        return "VJ1510";
                    case 14:
                        return "OPT1";
                    case 15:
                        return "OPT2";
                    case 16:
                        return "OPC";
                    case 17:
                        return "OPT3";
                    case 18:
                        return "HP-200";
                    // Any code outside 0 to 18 shows "Keiner", the same text as code 0.
                    default:
                        return "Keiner";
                }
            }
            else
            {
                // Same index order as the German table, so a code means the same device in either
                // language, for example 9 is "Draviria" in both.
                switch (num)
                {
                    case 0:
                        return "None";
                    case 1:
                        return "STD1";
                    case 2:
                        return "Remote";
                    case 3:
                        return "Printer";
                    case 4:
                        return "imaje9410-1";
                    case 5:
                        return "imaje9028-1";
                    case 6:
                        return "OPT0";
                    case 7:
                        return "imaje9410-2";
                    case 8:
                        return "imaje9028-2";
                    case 9:
                        return "Draviria";
                    case 10:
                        return "MACSA";
                    case 11:
                        return "Markoprint";
                    case 12:
                        return "alphaJET";
                    case 13:
                        return "VJ1510";
                    case 14:
                        return "OPT1";
                    case 15:
                        return "OPT2";
                    case 16:
                        return "OPC";
                    case 17:
                        return "OPT3";
                    case 18:
                        return "HP-200";
                    default:
                        // Codes outside 0 to 18 read as "None", matching code 0.
                        return "None";
                }
            }
        }

        /// <summary>
        /// Label 초기화
        /// </summary>
        private void InitialLabel()
        {
            // Every value label gets "-" so fields not yet filled from a board record do not show
            // stale values; this includes the COM and Ethernet labels, which
            // CheckCompareBoardLCDValue never checks.
            label996Under.Text = "-";
            label996Over.Text = "-";
            label996Tare.Text = "-";
            label996Using.Text = "-";
            label997Under.Text = "-";
            label997Over.Text = "-";
            label997Tare.Text = "-";
            label997Using.Text = "-";
            label998Under.Text = "-";
            label998Over.Text = "-";
            label998Tare.Text = "-";
            label998Using.Text = "-";
            label999Under.Text = "-";
            label999Over.Text = "-";
            label999Tare.Text = "-";
            label999Using.Text = "-";
            label1000Under.Text = "-";
            label1000Over.Text = "-";
            label1000Tare.Text = "-";
            label1000Using.Text = "-";
            labelOPT1SampleNumber.Text = "-";
            labelOPT1DelayNumber.Text = "-";
            labelOPT1PulseWidth.Text = "-";
            labelOPT1Using.Text = "-";
            labelOPT1FeedbackOver.Text = "-";
            labelOPT1FeedbackUnder.Text = "-";
            labelOPT2Port.Text = "-";
            labelOPT2DelayTime1.Text = "-";
            labelOPT2DelayTime2.Text = "-";
            labelBuzzerOn.Text = "-";
            labelChattering.Text = "-";
            labelRelay.Text = "-";
            labelOptionBoard.Text = "-";
            labelEquipmentType.Text = "-";
            labelPIN8.Text = "-";
            labelPIN7.Text = "-";
            labelPIN6.Text = "-";
            labelPIN5.Text = "-";
            labelPIN4.Text = "-";
            labelPIN3.Text = "-";
            labelPhotoB.Text = "-";
            labelEquipmentID.Text = "-";
            labelLanguage.Text = "-";
            labelExtension.Text = "-";
            labelFormat.Text = "-";
            labelLogin.Text = "-";
            labelBarcode.Text = "-";
            labelCOM1Baudrate.Text = "-";
            labelCOM1Mode.Text = "-";
            labelCOM3Baudrate.Text = "-";
            labelCOM3Mode.Text = "-";
            labelCOM4Baudrate.Text = "-";
            labelCOM4Mode.Text = "-";
            labelOperatingMode.Text = "-";
            labelCommunicationMode.Text = "-";
            labelIPConfiguration.Text = "-";
            labelIPAddress.Text = "-";
            labelSubnetMask.Text = "-";
            labelGateWay.Text = "-";
            labelServerPort.Text = "-";
            labelClientServerIP.Text = "-";
            labelClientServerPort.Text = "-";

            // This is the only place labels turn white again, which clears red marks left by an
            // earlier CheckCompareBoardLCDValue call.
            label996Under.ForeColor = Color.White;
            label996Over.ForeColor = Color.White;
            label996Tare.ForeColor = Color.White;
            label996Using.ForeColor = Color.White;
            label997Under.ForeColor = Color.White;
            label997Over.ForeColor = Color.White;
            label997Tare.ForeColor = Color.White;
            label997Using.ForeColor = Color.White;
            label998Under.ForeColor = Color.White;
            label998Over.ForeColor = Color.White;
            label998Tare.ForeColor = Color.White;
            label998Using.ForeColor = Color.White;
            label999Under.ForeColor = Color.White;
            label999Over.ForeColor = Color.White;
            label999Tare.ForeColor = Color.White;
            label999Using.ForeColor = Color.White;
            label1000Under.ForeColor = Color.White;
            label1000Over.ForeColor = Color.White;
            label1000Tare.ForeColor = Color.White;
            label1000Using.ForeColor = Color.White;
            labelOPT1SampleNumber.ForeColor = Color.White;
            labelOPT1DelayNumber.ForeColor = Color.White;
            labelOPT1PulseWidth.ForeColor = Color.White;
            labelOPT1Using.ForeColor = Color.White;
            labelOPT1FeedbackOver.ForeColor = Color.White;
            labelOPT1FeedbackUnder.ForeColor = Color.White;
            labelOPT2Port.ForeColor = Color.White;
            labelOPT2DelayTime1.ForeColor = Color.White;
            labelOPT2DelayTime2.ForeColor = Color.White;
            labelBuzzerOn.ForeColor = Color.White;
            labelChattering.ForeColor = Color.White;
            labelRelay.ForeColor = Color.White;
            labelOptionBoard.ForeColor = Color.White;
            labelEquipmentType.ForeColor = Color.White;
            labelPIN8.ForeColor = Color.White;
            labelPIN7.ForeColor = Color.White;
            labelPIN6.ForeColor = Color.White;
            labelPIN5.ForeColor = Color.White;
            labelPIN4.ForeColor = Color.White;
            labelPIN3.ForeColor = Color.White;
            labelPhotoB.ForeColor = Color.White;
            labelEquipmentID.ForeColor = Color.White;
            labelLanguage.ForeColor = Color.White;
            labelExtension.ForeColor = Color.White;
            labelFormat.ForeColor = Color.White;
            labelLogin.ForeColor = Color.White;
            labelBarcode.ForeColor = Color.White;
            labelCOM1Baudrate.ForeColor = Color.White;
            labelCOM1Mode.ForeColor = Color.White;
            labelCOM3Baudrate.ForeColor = Color.White;
            labelCOM3Mode.ForeColor = Color.White;
            labelCOM4Baudrate.ForeColor = Color.White;
            labelCOM4Mode.ForeColor = Color.White;
            labelOperatingMode.ForeColor = Color.White;
            labelCommunicationMode.ForeColor = Color.White;
            labelIPConfiguration.ForeColor = Color.White;
            labelIPAddress.ForeColor = Color.White;
            labelSubnetMask.ForeColor = Color.White;
            labelGateWay.ForeColor = Color.White;
            labelServerPort.ForeColor = Color.White;
            labelClientServerIP.ForeColor = Color.White;
            labelClientServerPort.ForeColor = Color.White;
        }

        /// <summary>
        /// 랜덤모드 정당성 체크
        /// </summary>
        /// <param name="item"></param>
        private void CheckCompareBoardLCDValue(SystemInformation3 item)
        {
            //비교대상
            Collection<ProductItem> compare = new Collection<ProductItem>();

            // Fills five placeholders so indices 0 to 4 exist before the loop below assigns by
            // index; assigning to a missing index would throw.
            for(int i = 0; i < 5; i++)
            {
                compare.Add(new ProductItem());
            }

            //가독성을 위한 데이터 카피
            for (int i = 0; i < 5; i++)
            {
                // Takes the first five entries of the random mode control's CollectionRandomItem,
                // which must hold at least five; entry i belongs to random group i+1 and to labels
                // 996+i.
                compare[i] = ParentForm.ParentForm.ChildFormMenu.CenterBasicProduct.ControlRandomMode.CollectionRandomItem[i];
            }

            // Group 1 uses compare[0] and the label996 set; if the display's UnderRange differs
            // from the board's Random1Under, label996Under turns red, and if they match the label
            // keeps its current colour.
            if (compare[0].UnderRange != item.Random1Under)
            {
                label996Under.ForeColor = Color.Red;
            }

            if (compare[0].OverRange != item.Random1Over)
            {
                label996Over.ForeColor = Color.Red;
            }

            if (compare[0].TareRange != item.Random1Tare)
            {
                label996Tare.ForeColor = Color.Red;
            }

            // The board sends the flag as text ("0000", "0001"), so it is parsed to a number first;
            // Convert.ToBoolean then treats any non-zero board value as true and only zero as
            // false. A board value of 2 therefore matches a display flag of true.
            if ((ParentForm.ParentForm.SystemConfig2.IsGroup1UsingRandomMode != Convert.ToBoolean(int.Parse(item.Random1Using))))
            {
                // The flag is read with int.Parse, so a non-numeric or null Random1Using throws
                // here and stops the whole check, leaving every later label unmarked.
                label996Using.ForeColor = Color.Red;
            }

            // Group 2 follows the same pattern with compare[1], the Random2 fields and the
            // label997 set.
            if (compare[1].UnderRange != item.Random2Under)
            {
                label997Under.ForeColor = Color.Red;
            }

            if (compare[1].OverRange != item.Random2Over)
            {
                label997Over.ForeColor = Color.Red;
            }

            if (compare[1].TareRange != item.Random2Tare)
            {
                label997Tare.ForeColor = Color.Red;
            }

            // Same flag rule as group 1, using IsGroup2UsingRandomMode and Random2Using.
            if ((ParentForm.ParentForm.SystemConfig2.IsGroup2UsingRandomMode != Convert.ToBoolean(int.Parse(item.Random2Using))))
            {
                label997Using.ForeColor = Color.Red;
            }

            // Group 3: compare[2] against the Random3 fields, marking the label998 set.
            if (compare[2].UnderRange != item.Random3Under)
            {
                label998Under.ForeColor = Color.Red;
            }

            if (compare[2].OverRange != item.Random3Over)
            {
                label998Over.ForeColor = Color.Red;
            }

            if (compare[2].TareRange != item.Random3Tare)
            {
                label998Tare.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.SystemConfig2.IsGroup3UsingRandomMode != Convert.ToBoolean(int.Parse(item.Random3Using))))
            {
                label998Using.ForeColor = Color.Red;
            }

            // Group 4: compare[3] against the Random4 fields, marking the label999 set.
            if (compare[3].UnderRange != item.Random4Under)
            {
                label999Under.ForeColor = Color.Red;
            }

            if (compare[3].OverRange != item.Random4Over)
            {
                label999Over.ForeColor = Color.Red;
            }

            if (compare[3].TareRange != item.Random4Tare)
            {
                label999Tare.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.SystemConfig2.IsGroup4UsingRandomMode != Convert.ToBoolean(int.Parse(item.Random4Using))))
            {
                label999Using.ForeColor = Color.Red;
            }

            // Group 5: compare[4] against the Random5 fields, marking the label1000 set.
            if (compare[4].UnderRange != item.Random5Under)
            {
                label1000Under.ForeColor = Color.Red;
            }

            if (compare[4].OverRange != item.Random5Over)
            {
                label1000Over.ForeColor = Color.Red;
            }

            if (compare[4].TareRange != item.Random5Tare)
            {
                label1000Tare.ForeColor = Color.Red;
            }

            // Last random mode flag; the random group checks end here and the option board checks
            // begin.
            if ((ParentForm.ParentForm.SystemConfig2.IsGroup5UsingRandomMode != Convert.ToBoolean(int.Parse(item.Random5Using))))
            {
                label1000Using.ForeColor = Color.Red;
            }

            // The OPT1 values come from CurrentSystemParameter2 and are compared to the board
            // fields directly, without the parsing used for the flags and pins.
            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount != item.OPT1SampleNumber))
            {
                labelOPT1SampleNumber.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT1DelayCount != item.OPT1DelayNumber))
            {
                labelOPT1DelayNumber.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT1PulseWidth != item.OPT1PulseWidth))
            {
                labelOPT1PulseWidth.ForeColor = Color.Red;
            }

            // OPT1IsWeightSetting is checked against the board's OPT1Using, and a mismatch marks
            // labelOPT1Using.
            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting != item.OPT1Using))
            {
                labelOPT1Using.ForeColor = Color.Red;
            }

            // The board's over and under feedback ranges are checked one by one, so either can be
            // marked without the other.
            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange != item.OPT1OverRange))
            {
                labelOPT1FeedbackOver.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange != item.OPT1UnderRange))
            {
                labelOPT1FeedbackUnder.ForeColor = Color.Red;
            }

            // The OPT2 port and its two delay times are also read from CurrentSystemParameter2.
            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT2Port != item.OPT2Port))
            {
                labelOPT2Port.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT2DelayTime1 != item.OPT2Delay1))
            {
                labelOPT2DelayTime1.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter2.OPT2DelayTime2 != item.OPT2Delay2))
            {
                labelOPT2DelayTime2.ForeColor = Color.Red;
            }

            // Buzzer, chattering, relay, option board and equipment type come from
            // CurrentSystemParameter1 instead.
            if ((ParentForm.ParentForm.CurrentSystemParameter1.BuzzerOnTime != item.BuzzerONTime))
            {
                labelBuzzerOn.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter1.Chattering != item.Chattering))
            {
                labelChattering.ForeColor = Color.Red;
            }

            // RelayOnTime is checked against the board field named Relay and marks labelRelay.
            if ((ParentForm.ParentForm.CurrentSystemParameter1.RelayOnTime != item.Relay))
            {
                labelRelay.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard != item.OptionBoard))
            {
                labelOptionBoard.ForeColor = Color.Red;
            }

            // EquipmentType is the last field compared without parsing; the pin checks below parse
            // the board text first.
            if ((ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType != item.EquipmentType))
            {
                labelEquipmentType.ForeColor = Color.Red;
            }

            // Pin values arrive as text and are parsed before comparing; int.Parse accepts leading
            // zeros, so a board value of "0001" equals a stored PI8 of 1 and leaves the label
            // white, while non-numeric text throws.
            if ((ParentForm.ParentForm.CurrentSystemParameter1.PI8 != int.Parse(item.PI8)))
            {
                labelPIN8.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter1.PI7 !=  int.Parse(item.PI7)))
            {
                labelPIN7.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter1.PI6 != int.Parse(item.PI6)))
            {
                labelPIN6.ForeColor = Color.Red;
            }

            // PI5 follows the same parse and compare as PI8, so bad text here also ends the check
            // early.
            if ((ParentForm.ParentForm.CurrentSystemParameter1.PI5 !=  int.Parse(item.PI5)))
            {
                labelPIN5.ForeColor = Color.Red;
            }

            if ((ParentForm.ParentForm.CurrentSystemParameter1.PI4 != int.Parse(item.PI4)))
            {
                labelPIN4.ForeColor = Color.Red;
            }

            // PI3 is the last numbered pin label; the next check reads pin 2 under another name.
            if ((ParentForm.ParentForm.CurrentSystemParameter1.PI3 != int.Parse(item.PI3)))
            {
                labelPIN3.ForeColor = Color.Red;
            }

            // The board's PhotoB text is compared against the stored PI2 value, and a mismatch
            // marks labelPhotoB, not a PIN2 label.
            if ((ParentForm.ParentForm.CurrentSystemParameter1.PI2 != int.Parse(item.PhotoB)))
            {
                labelPhotoB.ForeColor = Color.Red;
            }

        }
    }
}
