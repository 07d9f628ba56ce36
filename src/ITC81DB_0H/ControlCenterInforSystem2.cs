/*
 * Shows a settings summary panel. It writes its group and title captions in Korean or English and
 * turns numeric setting codes into display names in Korean, German or English. The constructor
 * stores the owning FormMenu before anything else, because every text choice reads the language
 * and the equipment type through ParentForm.ParentForm. InitializeDesign sets all captions once,
 * and ReInitializeDesign later rewrites only the two delay captions that depend on the equipment
 * type. The Return…Name helpers read the language setting again on each call, and InitialLabel
 * puts the value labels back to a white "-" placeholder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using static ITC81DB_0H.DataStore;
using ITC81DB_0H;
using ITC81DB_0H.Forms;

namespace ITC81DB_0H
{
    public partial class ControlCenterInforSystem2 : UserControl
    {
        /// <summary>
        /// Order matters here. InitializeComponent must create the labels and group boxes before
        /// InitializeDesign writes their Text. ParentForm must be assigned before InitializeDesign,
        /// which reads ParentForm.ParentForm at once, so a null parent fails with a
        /// NullReferenceException in that first read.
        /// </summary>
        public ControlCenterInforSystem2(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            // DefaultSetting has an empty body, so this last step changes nothing.
            DefaultSetting();
        }

        /// <summary>
        /// Declares a FormMenu-typed ParentForm that hides the Form-typed ParentForm inherited from
        /// ContainerControl. Inside this class, ParentForm therefore means the menu passed to the
        /// constructor, not the form the control is placed on. One level further,
        /// ParentForm.ParentForm is the object that holds SystemConfig1, SystemConfig2 and
        /// CurrentSystemParameter1.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            // The private setter means only this class can assign the owner, and the constructor
            // does so once.
            private set { m_ParentForm = value; }
        }
        /// <summary>
        /// Chooses captions by language with a single test for Korean. Every other LanguageID,
        /// German included, takes the English branch, while the Return…Name helpers do have German
        /// texts. Being public, it can be called again to reapply all captions for the current
        /// language.
        /// </summary>
        public void InitializeDesign()
        {            
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {                
                groupBoxCalibration.Text = "중량조정/판정설정";
                groupBoxCountingOutput.Text = "카운터출력";
                groupBoxSorter.Text = "선별기설정";
                groupBoxExternalOutput.Text = "외부출력";
                groupBoxAutoZero.Text = "자동영점";
                groupBoxValue.Text = "중량설정값";

                labelTitleMaxWeight.Text = "최대중량";
                labelTitleBalanceWeight.Text = "분동중량";
                labelTitleDecimalPoint.Text = "소수점";
                labelTitleDigit.Text = "한눈의 값";
                labelTitleFilter.Text = "필터";
                // EquipmentType is stored as a string and parsed here. int.Parse throws
                // FormatException on non-numeric text and ArgumentNullException on null. A bad
                // stored value therefore stops this pass partway, leaving the captions above
                // already set and the ones below unchanged.
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)FormMenu.EquipType.PillowWeigher)
                {
                    labelTitleJudgmentDelay.Text = "하강지연";
                    labelTitleDoubleDelay.Text = "상승지연";
                }
                else
                {
                    labelTitleJudgmentDelay.Text = "판정지연";
                    labelTitleDoubleDelay.Text = "이중지연";
                }

                labelTitleJudgmentNumeber.Text = "판정개수";
                labelTitleSpeed.Text = "이송속도";
                labelTitleDynamic.Text = "동보정";

                labelTitleSorterA.Text = "선별부A";
                labelTitleSorterB.Text = "선별부B";
                labelTitleModeSorter.Text = "모드";
                labelTitleDelaySorter.Text = "지연";
                labelTitleOperationSorter.Text = "동작";
                labelTitleDoubleEntry.Text = "이중진입";
                labelTitleExternalInput.Text = "외부입력";
                labelTitleETCNG.Text = "기타NG";

                labelTitleExternalOutput1.Text = "외부출력1";
                labelTitleExternalOutput2.Text = "외부출력2";
                labelTitleExternalOutput3.Text = "외부출력3";
                labelTitleExternalOutput4.Text = "외부출력4";
                labelTitleExternalOutput9.Text = "외부출력9";
                labelTitleExternalOutput10.Text = "외부출력10";
                labelTitleModeExOutput.Text = "모드";
                labelTitleDelayExOutput.Text = "지연";
                labelTitleOperationExOutput.Text = "동작";

                labelTitleMode1AutoZero.Text = "모드1";
                labelTitleMode2AutoZero.Text = "모드2";
                // Chained assignment gives the mode 1 and mode 2 rows the same Time, Range and
                // Variate captions.
                labelTitleMode1Time.Text = labelTitleMode2Time.Text = "시간";
                labelTitleMode1Range.Text = labelTitleMode2Range.Text = "범위";
                labelTitleMode1Variate.Text = labelTitleMode2Variate.Text = "변량";

                labelTitleModeCountingOutput.Text = "모드";
                labelTitleCountCountingOutput.Text = "개수";
                labelTitleAddonCountingOutput.Text = "부가기능";

                labelTitleUnder.Text = "하한값";
                labelTitlePass.Text = "기준값";
                labelTitleOver.Text = "상한값";
                labelTitleTare.Text = "용기값";
            }
            else
            {
                // Fallback for every language setting other than Korean; the captions are short
                // forms such as "Max W." and "J.Delay".
                groupBoxCalibration.Text = "Calibration/Judgment";
                groupBoxCountingOutput.Text = "Counting output";
                groupBoxSorter.Text = "Sorter";
                groupBoxExternalOutput.Text = "External output";
                groupBoxAutoZero.Text = "Auto zero";
                groupBoxValue.Text = "Weight";

                labelTitleMaxWeight.Text = "Max W.";
                labelTitleBalanceWeight.Text = "Balance W.";
                labelTitleDecimalPoint.Text = "Dec point";
                labelTitleDigit.Text = "Digit";
                labelTitleFilter.Text = "Filter";
                // This test and its strings must stay in step with ReInitializeDesign, which
                // rewrites just these two captions. If they differ, the captions change wording
                // after a re-initialisation.
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)FormMenu.EquipType.PillowWeigher)
                {
                    labelTitleJudgmentDelay.Text = "D.Delay";
                    labelTitleDoubleDelay.Text = "A.Delay";
                }
                else
                {
                    labelTitleJudgmentDelay.Text = "J.Delay";
                    labelTitleDoubleDelay.Text = "Gap";
                }
                labelTitleJudgmentNumeber.Text = "J.Number";
                labelTitleSpeed.Text = "Speed";
                labelTitleDynamic.Text = "Dynamic";

                labelTitleSorterA.Text = "Sorter A";
                labelTitleSorterB.Text = "Sorter B";
                labelTitleModeSorter.Text = "Mode";
                labelTitleDelaySorter.Text = "Delay";
                labelTitleOperationSorter.Text = "Run";
                labelTitleDoubleEntry.Text = "Double entry";
                labelTitleExternalInput.Text = "External Input";
                labelTitleETCNG.Text = "Etc NG";

                labelTitleExternalOutput1.Text = "Ex.Output1";
                labelTitleExternalOutput2.Text = "Ex.Output2";
                labelTitleExternalOutput3.Text = "Ex.Output3";
                labelTitleExternalOutput4.Text = "Ex.Output4";
                labelTitleExternalOutput9.Text = "Ex.Output9";
                labelTitleExternalOutput10.Text = "Ex.Output10";
                labelTitleModeExOutput.Text = "Mode";
                labelTitleDelayExOutput.Text = "Delay";
                labelTitleOperationExOutput.Text = "Run";

                labelTitleMode1AutoZero.Text = "Mode1";
                labelTitleMode2AutoZero.Text = "Mode2";
                labelTitleMode1Time.Text = labelTitleMode2Time.Text = "Time";
                labelTitleMode1Range.Text = labelTitleMode2Range.Text = "Range";
                labelTitleMode1Variate.Text = labelTitleMode2Variate.Text = "Variate";

                labelTitleModeCountingOutput.Text = "Mode";
                labelTitleCountCountingOutput.Text = "Number";
                labelTitleAddonCountingOutput.Text = "Add-On";

                labelTitleUnder.Text = "Under";
                labelTitlePass.Text = "Pass";
                labelTitleOver.Text = "Over";
                labelTitleTare.Text = "Tare";
            }
        }
        /// <summary>
        /// Empty body; the constructor still calls it after InitializeDesign.
        /// </summary>
        private void DefaultSetting()
        {

        }
        /// <summary>
        /// Rewrites only the two delay captions whose wording depends on the equipment type, using
        /// the same strings and language split as InitializeDesign. All other captions are left as
        /// they are, so a change of language needs InitializeDesign instead. EquipmentType is read
        /// and parsed on each call, so a changed parameter shows up the next time this runs.
        /// </summary>
        public void ReInitializeDesign()
        {
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)FormMenu.EquipType.PillowWeigher)
                {
                    labelTitleJudgmentDelay.Text = "하강지연";
                    labelTitleDoubleDelay.Text = "상승지연";
                }
                else
                {
                    labelTitleJudgmentDelay.Text = "판정지연";
                    labelTitleDoubleDelay.Text = "이중지연";
                }
            }
            else
            {
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)FormMenu.EquipType.PillowWeigher)
                {
                    labelTitleJudgmentDelay.Text = "D.Delay";
                    labelTitleDoubleDelay.Text = "A.Delay";
                }
                else
                {
                    labelTitleJudgmentDelay.Text = "J.Delay";
                    labelTitleDoubleDelay.Text = "Gap";
                }
            }
        }

        /// <summary>
        /// Builds a text that lists which extra actions are enabled for one counting output. Each
        /// enabled flag adds its name in a fixed order: stop, buzzer, external output, continuous.
        /// Example: output 1 in English with stop and buzzer on and the other two off gives
        /// "Equipment stop | Buzzering | ". All four on gives "Equipment stop | Buzzering |
        /// External output | Auto reset".
        /// </summary>
        private string ReturnCountingOutputAddOnName(int num)
        {
            string ret = "";
            // Only exactly 1 selects the Output1 flags. Every other value, including 0, 3 and
            // negatives, goes to the Output2 branch.
            if (num == 1)
            {
                if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop) ret += "장비정지 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn) ret += "부저울림 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput) ret += "외부출력 | ";
                    // The first three names carry a trailing " | " and this last one has none, so
                    // the text ends in " | " whenever Continuous is off but an earlier flag is on.
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous) ret += "자동리셋";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop) ret += "Ausrüstung stoppt | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn) ret += "Summer-Einschalt | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput) ret += "Externer Ausgang | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous) ret += "Automatisches Zurücksetzen";
                }
                else
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop) ret += "Equipment stop | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn) ret += "Buzzering | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput) ret += "External output | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous) ret += "Auto reset";
                }
            }
            else
            {
                // Same order, separators and language split as the output 1 block, but it reads
                // the Output2 flags.
                if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop) ret += "장비정지 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn) ret += "부저울림 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput) ret += "외부출력 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous) ret += "자동리셋";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop) ret += "Ausrüstung stoppt | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn) ret += "Summer-Einschalt | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput) ret += "Externer Ausgang | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous) ret += "Automatisches Zurücksetzen";
                }
                else
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop) ret += "Equipment stop | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn) ret += "Buzzering | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput) ret += "External output | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous) ret += "Auto reset";
                }
            }
            // Returns the empty string when no flag of the chosen output is set; no "-"
            // placeholder is supplied here.
            return ret;
        }
        /// <summary>
        /// Maps a counting-output mode code to its name: 0 none, 1 pass, 2 NG, 3 over, 4 under.
        /// Korean and German have their own texts, and every other language gets English. The code
        /// arrives as an int, unlike the sorter and external-output helpers, which parse a string.
        /// </summary>
        private string ReturnCountingOutputModeName(int num)
        {
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                switch (num)
                {
                    case 0:
                        return "사용안함";
                    case 1:
                        return "정량";
                    case 2:
                        return "불량";
                    case 3:
                        return "과량";
                    case 4:
                        return "경량";
                    // Codes outside 0 to 4, negatives included, show the same text as 0. An
                    // unknown code therefore looks like an unused output.
                    default:
                        return "사용안함";
                }
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                switch (num)
                {
                    case 0:
                        return "Keiner";
                    case 1:
                        return "Bestehen";
                    case 2:
                        return "Schlecht";
                    case 3:
                        return "Max.";
                    case 4:
                        return "Min.";
                    default:
                        return "Keiner";
                }
            }
            else
            {
                switch (num)
                {
                    case 0:
                        return "None";
                    case 1:
                        return "Pass";
                    case 2:
                        return "NG";
                    case 3:
                        return "Over";
                    case 4:
                        return "Under";
                    default:
                        return "None";
                }
            }
        }
        /// <summary>
        /// After parsing: 0 means none, 1 sorter A, 2 sorter B. Any other number shows as none in
        /// all three languages.
        /// </summary>
        private string ReturnSorterOptionName(string num)
        {
            // The code arrives as text and is parsed before the switch. Null or non-numeric input
            // throws here instead of reaching the default case, and only a number outside the
            // listed cases gets the "none" text.
            int inum = int.Parse(num);
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                switch (inum)
                {
                    case 0:
                        return "사용안함";
                    case 1:
                        return "선별기 A";
                    case 2:
                        return "선별기 B";
                    default:
                        return "사용안함";
                }
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                switch (inum)
                {
                    case 0:
                        return "Keiner";
                    case 1:
                        return "SortiererA";
                    case 2:
                        return "SortiererB";
                    default:
                        return "Keiner";
                }
            }
            else
            {
                switch (inum)
                {
                    case 0:
                        return "None";
                    case 1:
                        return "Sorter A";
                    case 2:
                        return "Sorter B";
                    default:
                        return "None";
                }
            }
        }
        /// <summary>
        /// Uses the same parse-then-switch pattern, with the same exceptions on bad text. The codes
        /// follow a different order from the counting-output modes: here 1 is over, 2 under and 3
        /// NG, while ReturnCountingOutputModeName uses 2 for NG, 3 for over and 4 for under.
        /// Example: code 1 shows "Over" here but "Pass" there, so the two helpers cannot be
        /// swapped.
        /// </summary>
        private string ReturnSorterModeName(string num)
        {
            int inum = int.Parse(num);
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                switch (inum)
                {
                    case 0:
                        return "사용안함";
                    case 1:
                        return "과량";
                    case 2:
                        return "경량";
                    case 3:
                        return "NG";
                    default:
                        return "사용안함";
                }
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                switch (inum)
                {
                    case 0:
                        return "Keiner";
                    case 1:
                        return "Max.";
                    case 2:
                        return "Min.";
                    case 3:
                        return "Schlecht";
                    default:
                        return "Keiner";
                }
            }
            else
            {
                switch (inum)
                {
                    case 0:
                        return "None";
                    case 1:
                        return "Over";
                    case 2:
                        return "Under";
                    case 3:
                        return "NG";
                    default:
                        return "None";
                }
            }
        }
        /// <summary>
        /// Parses the code string like the sorter helpers and names codes 0 to 9. Codes 1 to 3 keep
        /// the sorter-mode order (over, under, NG), and 4 to 6 continue with pass, run and count.
        /// Any number below 0 or above 9 shows as none.
        /// </summary>
        private string ReturnExternalOutputModeName(string num)
        {
            int inum = int.Parse(num);
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                switch (inum)
                {
                    case 0:
                        return "사용안함";
                    case 1:
                        return "과량";
                    case 2:
                        return "경량";
                    case 3:
                        return "불량";
                    case 4:
                        return "정량";
                    case 5:
                        return "운전";
                    case 6:
                        return "개수";
                    // Codes 7 and 8 name counting outputs 1 and 2, the same two outputs whose
                    // flags ReturnCountingOutputAddOnName reads.
                    case 7:
                        return "카운터출력1";
                    case 8:
                        return "카운터출력2";
                    case 9:
                        return "ExNG";
                    default:
                        return "사용안함";
                }
            }
            else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                switch (inum)
                {
                    case 0:
                        return "Keiner";
                    case 1:
                        return "Max.";
                    case 2:
                        return "Min.";
                    case 3:
                        return "Schlecht";
                    case 4:
                        return "Bestehen";
                    case 5:
                        return "Lauf";
                    case 6:
                        return "Einstellen";
                    case 7:
                        return "Zählen der Ausgabe1";
                    case 8:
                        return "Zählen der Ausgabe2";
                    case 9:
                        return "Ex.Schlecht";
                    default:
                        return "Keiner";
                }
            }
            else
            {
                switch (inum)
                {
                    case 0:
                        return "None";
                    case 1:
                        return "Over";
                    case 2:
                        return "Under";
                    case 3:
                        return "NG";
                    case 4:
                        return "Pass";
                    case 5:
                        return "Run";
                    case 6:
                        return "Count";
                    case 7:
                        return "Counting output1";
                    case 8:
                        return "Counting output2";
                    case 9:
                        return "ExNG";
                    default:
                        return "None";
                }
            }
        }

        /// <summary>
        /// Puts the value labels back to a neutral state: text "-" and a white foreground. Captions
        /// and group-box texts are not touched, so the reset works the same in any language and
        /// needs no InitializeDesign afterwards.
        /// </summary>
        private void InitialLabel()
        {
            // The text list and the colour list below name the same labels in the same order. A
            // value label added to the panel has to be added to both, or it keeps its old text or
            // colour after a reset.
            labelMaxWeight.Text = "-";
            labelBalanceWeight.Text = "-";
            labelDigit.Text = "-";
            labelCALc.Text = "-";
            labelFilter.Text = "-";
            labelJudgmentDelay.Text = "-";
            labelDoubleDelay.Text = "-";
            labelJudgmentNumeber.Text = "-";
            labelSpeed.Text = "-";
            labelDynamic.Text = "-";
            labelSorterAMode.Text = "-";
            labelSorterADelay.Text = "-";
            labelSorterAOperation.Text = "-";
            labelSorterBMode.Text = "-";
            labelSorterBDelay.Text = "-";
            labelSorterBOperation.Text = "-";
            labelDoubleEntry.Text = "-";
            labelExternalInput.Text = "-";
            labelETCNG.Text = "-";
            labelExternalOutput1Mode.Text = "-";
            labelExternalOutput1Delay.Text = "-";
            labelExternalOutput1Operation.Text = "-";
            labelExternalOutput2Mode.Text = "-";
            labelExternalOutput2Delay.Text = "-";
            labelExternalOutput2Operation.Text = "-";
            labelExternalOutput3Mode.Text = "-";
            labelExternalOutput3Delay.Text = "-";
            labelExternalOutput3Operation.Text = "-";
            labelExternalOutput4Mode.Text = "-";
            labelExternalOutput4Delay.Text = "-";
            labelExternalOutput4Operation.Text = "-";
            labelExternalOutput9Mode.Text = "-";
            labelExternalOutput9Delay.Text = "-";
            labelExternalOutput9Operation.Text = "-";
            labelExternalOutput10Mode.Text = "-";
            labelExternalOutput10Delay.Text = "-";
            labelExternalOutput10Operation.Text = "-";
            labelMode1.Text = "-";
            labelMode1Time.Text = "-";
            labelMode1Range.Text = "-";
            labelMode1Variate.Text = "-";
            labelMode2.Text = "-";
            labelMode2Time.Text = "-";
            labelMode2Range.Text = "-";
            labelMode2Variate.Text = "-";
            label1Mode.Text = "-";
            label1Number.Text = "-";
            label1Addon.Text = "-";
            label2Mode.Text = "-";
            label2Number.Text = "-";
            label2Addon.Text = "-";
            labelUnder.Text = "-";
            labelPass.Text = "-";
            labelOver.Text = "-";
            labelTare.Text = "-";

            // The colours are reset as well as the texts. A label left in another colour would
            // otherwise keep that colour on its "-" placeholder.
            labelMaxWeight.ForeColor = Color.White;
            labelBalanceWeight.ForeColor = Color.White;
            labelDigit.ForeColor = Color.White;
            labelCALc.ForeColor = Color.White;
            labelFilter.ForeColor = Color.White;
            labelJudgmentDelay.ForeColor = Color.White;
            labelDoubleDelay.ForeColor = Color.White;
            labelJudgmentNumeber.ForeColor = Color.White;
            labelSpeed.ForeColor = Color.White;
            labelDynamic.ForeColor = Color.White;
            labelSorterAMode.ForeColor = Color.White;
            labelSorterADelay.ForeColor = Color.White;
            labelSorterAOperation.ForeColor = Color.White;
            labelSorterBMode.ForeColor = Color.White;
            labelSorterBDelay.ForeColor = Color.White;
            labelSorterBOperation.ForeColor = Color.White;
            labelDoubleEntry.ForeColor = Color.White;
            labelExternalInput.ForeColor = Color.White;
            labelETCNG.ForeColor = Color.White;
            labelExternalOutput1Mode.ForeColor = Color.White;
            labelExternalOutput1Delay.ForeColor = Color.White;
            labelExternalOutput1Operation.ForeColor = Color.White;
            labelExternalOutput2Mode.ForeColor = Color.White;
            labelExternalOutput2Delay.ForeColor = Color.White;
            labelExternalOutput2Operation.ForeColor = Color.White;
            labelExternalOutput3Mode.ForeColor = Color.White;
            labelExternalOutput3Delay.ForeColor = Color.White;
            labelExternalOutput3Operation.ForeColor = Color.White;
            labelExternalOutput4Mode.ForeColor = Color.White;
            labelExternalOutput4Delay.ForeColor = Color.White;
            labelExternalOutput4Operation.ForeColor = Color.White;
            labelExternalOutput9Mode.ForeColor = Color.White;
            labelExternalOutput9Delay.ForeColor = Color.White;
            labelExternalOutput9Operation.ForeColor = Color.White;
            labelExternalOutput10Mode.ForeColor = Color.White;
            labelExternalOutput10Delay.ForeColor = Color.White;
            labelExternalOutput10Operation.ForeColor = Color.White;

            // Auto-zero rows for modes 1 and 2 come first, then the two rows of mode, number and
            // add-on labels.
            labelMode1.ForeColor = Color.White;
            labelMode1Time.ForeColor = Color.White;
            labelMode1Range.ForeColor = Color.White;
            labelMode1Variate.ForeColor = Color.White;
            labelMode2.ForeColor = Color.White;
            labelMode2Time.ForeColor = Color.White;
            labelMode2Range.ForeColor = Color.White;
            labelMode2Variate.ForeColor = Color.White;
            label1Mode.ForeColor = Color.White;
            label1Number.ForeColor = Color.White;
            label1Addon.ForeColor = Color.White;
            label2Mode.ForeColor = Color.White;
            label2Number.ForeColor = Color.White;
            label2Addon.ForeColor = Color.White;

            // The four weight-value labels come last in both lists.
            labelUnder.ForeColor = Color.White;
            labelPass.ForeColor = Color.White;
            labelOver.ForeColor = Color.White;
            labelTare.ForeColor = Color.White;
        }
    }
}
