/*
 * Holds the designer controls of the second system-information page and the text helpers its
 * display code uses. The constructor stores the FormMenu that owns the page, then sets the
 * captions in Korean or, for every other language, English. ReInitializeDesign reapplies only the
 * two delay captions, which depend on the equipment type. The Return* helpers turn numeric codes
 * into Korean, German or English names and fall back to the "none" entry for unknown codes.
 * ReturnCountingOutputAddOnName joins the enabled counting output extras into one string, and
 * every language and setting is read through ParentForm.ParentForm.
 */
namespace TALDARIA
{
    public partial class ControlCenterInforSystem2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing field of ParentForm. It is set once in the constructor and read by every method
        /// to reach configuration through ParentForm.ParentForm.
        /// </summary>
        private Forms.FormMenu m_ParentForm;
        /// <summary>
        /// Component container used by the designer-generated code.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SmartX.SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Group boxes frame the sections whose captions InitializeDesign sets: calibration and
        /// judgment, sorter, external output, auto zero, counting output and weight values.
        /// </summary>
        private SmartX.SmartGroupBox groupBoxSorter;
        /// <summary>
        /// Labels named labelTitle... carry captions set by InitializeDesign. The other labels show
        /// values written by the display code; for example, labelSorterAMode receives a name from
        /// ReturnSorterModeName.
        /// </summary>
        private SmartX.SmartLabel labelSorterBMode;
        private SmartX.SmartLabel labelSorterAMode;
        private SmartX.SmartLabel labelTitleSorterB;
        private SmartX.SmartLabel labelTitleSorterA;
        private SmartX.SmartLabel labelTitleModeSorter;
        private SmartX.SmartGroupBox groupBoxCalibration;
        private SmartX.SmartLabel labelSorterBOperation;
        private SmartX.SmartLabel labelSorterAOperation;
        /// <summary>
        /// Sorter delay and operation labels show the board's text as received, with no formatting
        /// or lookup.
        /// </summary>
        private SmartX.SmartLabel labelSorterBDelay;
        private SmartX.SmartLabel labelSorterADelay;
        private SmartX.SmartLabel labelTitleOperationSorter;
        private SmartX.SmartLabel labelTitleDelaySorter;
        /// <summary>
        /// labelCALc shows the Calc value at six decimal places, and the comparison checks it
        /// against the calibration Constant.
        /// </summary>
        private SmartX.SmartLabel labelCALc;
        private SmartX.SmartLabel labelTitleCALc;
        /// <summary>
        /// labelDigit shows only 1, 2, 5 or "-".
        /// </summary>
        private SmartX.SmartLabel labelDigit;
        private SmartX.SmartLabel labelBalanceWeight;
        private SmartX.SmartLabel labelTitleDigit;
        private SmartX.SmartLabel labelTitleBalanceWeight;
        private SmartX.SmartLabel labelMaxWeight;
        private SmartX.SmartLabel labelTitleMaxWeight;
        /// <summary>
        /// Only outputs 1 to 4, 9 and 10 have labels, and each has a mode, a delay and an operation
        /// label. The mode label's text comes from ReturnExternalOutputModeName.
        /// </summary>
        private SmartX.SmartGroupBox groupBoxExternalOutput;
        private SmartX.SmartLabel labelExternalOutput3Operation;
        private SmartX.SmartLabel labelExternalOutput2Operation;
        private SmartX.SmartLabel labelExternalOutput1Operation;
        private SmartX.SmartLabel labelTitleDelayExOutput;
        private SmartX.SmartLabel labelExternalOutput3Mode;
        private SmartX.SmartLabel labelExternalOutput2Mode;
        private SmartX.SmartLabel labelTitleExternalOutput3;
        private SmartX.SmartLabel labelTitleExternalOutput2;
        private SmartX.SmartLabel labelExternalOutput1Mode;
        private SmartX.SmartLabel labelTitleExternalOutput1;
        private SmartX.SmartLabel labelTitleModeExOutput;
        private SmartX.SmartLabel labelTitleOperationExOutput;
        private SmartX.SmartLabel labelExternalOutput10Mode;
        private SmartX.SmartLabel labelExternalOutput9Mode;
        private SmartX.SmartLabel labelTitleExternalOutput10;
        private SmartX.SmartLabel labelTitleExternalOutput9;
        private SmartX.SmartLabel labelExternalOutput4Mode;
        private SmartX.SmartLabel labelTitleExternalOutput4;
        private SmartX.SmartLabel labelExternalOutput10Delay;
        private SmartX.SmartLabel labelExternalOutput9Delay;
        private SmartX.SmartLabel labelExternalOutput4Delay;
        private SmartX.SmartLabel labelExternalOutput3Delay;
        private SmartX.SmartLabel labelExternalOutput2Delay;
        private SmartX.SmartLabel labelExternalOutput1Delay;
        private SmartX.SmartLabel labelExternalOutput10Operation;
        private SmartX.SmartLabel labelExternalOutput9Operation;
        private SmartX.SmartLabel labelExternalOutput4Operation;
        /// <summary>
        /// Auto zero has two label sets, one per mode, each with time, range and variate. The time,
        /// range and variate labels are compared only when the panel's mode for that set parses to
        /// 4.
        /// </summary>
        private SmartX.SmartGroupBox groupBoxAutoZero;
        private SmartX.SmartLabel labelMode2Variate;
        private SmartX.SmartLabel labelMode2Range;
        private SmartX.SmartLabel labelTitleMode2Variate;
        private SmartX.SmartLabel labelTitleMode2Range;
        private SmartX.SmartLabel labelMode2Time;
        private SmartX.SmartLabel labelTitleMode2Time;
        private SmartX.SmartLabel labelTitleMode2AutoZero;
        private SmartX.SmartLabel labelMode1Variate;
        private SmartX.SmartLabel labelMode1Range;
        private SmartX.SmartLabel labelTitleMode1Variate;
        private SmartX.SmartLabel labelTitleMode1Range;
        private SmartX.SmartLabel labelMode1Time;
        private SmartX.SmartLabel labelTitleMode1Time;
        private SmartX.SmartLabel labelTitleMode1AutoZero;
        private SmartX.SmartLabel labelTitleExternalInput;
        /// <summary>
        /// labelDoubleEntry, labelExternalInput and labelETCNG show names from
        /// ReturnSorterOptionName.
        /// </summary>
        private SmartX.SmartLabel labelDoubleEntry;
        private SmartX.SmartLabel labelTitleDoubleEntry;
        private SmartX.SmartLabel labelETCNG;
        private SmartX.SmartLabel labelTitleETCNG;
        /// <summary>
        /// The counting output labels for outputs 1 and 2 are filled from SystemConfig2 when the
        /// load button is pressed, not from a board reply.
        /// </summary>
        private SmartX.SmartGroupBox groupBoxCountingOutput;
        private SmartX.SmartLabel label2Addon;
        private SmartX.SmartLabel label1Addon;
        private SmartX.SmartLabel label2Number;
        private SmartX.SmartLabel label1Number;
        private SmartX.SmartLabel labelTitleAddonCountingOutput;
        private SmartX.SmartLabel labelTitleCountCountingOutput;
        private SmartX.SmartLabel label2Mode;
        private SmartX.SmartLabel label1Mode;
        private SmartX.SmartLabel smartLabel35;
        private SmartX.SmartLabel smartLabel36;
        private SmartX.SmartLabel labelTitleModeCountingOutput;
        /// <summary>
        /// Previous and next move between the information pages, capture saves a screenshot, and
        /// load requests board data.
        /// </summary>
        private SmartX.SmartButton buttonPrevious;
        private SmartX.SmartButton buttonNext;
        /// <summary>
        /// The under, pass, over and tare labels show product ranges at the configured decimal
        /// places.
        /// </summary>
        private SmartX.SmartGroupBox groupBoxValue;
        private SmartX.SmartLabel labelTare;
        private SmartX.SmartLabel labelTitleTare;
        private SmartX.SmartLabel labelOver;
        private SmartX.SmartLabel labelPass;
        private SmartX.SmartLabel labelTitleOver;
        private SmartX.SmartLabel labelTitlePass;
        private SmartX.SmartLabel labelUnder;
        private SmartX.SmartLabel labelTitleUnder;
        private SmartX.SmartButton buttonCapture;
        private SmartX.SmartButton buttonLoad;
        private SmartX.SmartLabel labelMode2;
        private SmartX.SmartLabel labelMode1;
        private SmartX.SmartLabel labelExternalInput;
        /// <summary>
        /// Shows the decimal format as a pattern such as "0.00", chosen from
        /// SystemConfig1.DecimalPlaces.
        /// </summary>
        private SmartX.SmartLabel labelDecimalPoint;
        private SmartX.SmartLabel labelTitleDecimalPoint;
        /// <summary>
        /// labelDynamic always shows six decimal places.
        /// </summary>
        private SmartX.SmartLabel labelDynamic;
        private SmartX.SmartLabel labelTitleDynamic;
        private SmartX.SmartLabel labelSpeed;
        private SmartX.SmartLabel labelTitleSpeed;
        private SmartX.SmartLabel labelJudgmentNumeber;
        private SmartX.SmartLabel labelTitleJudgmentNumeber;
        /// <summary>
        /// labelJudgmentDelay and labelDoubleDelay change meaning with the equipment type. Their
        /// captions come from InitializeDesign and ReInitializeDesign, and their values from the
        /// display code.
        /// </summary>
        private SmartX.SmartLabel labelDoubleDelay;
        private SmartX.SmartLabel labelJudgmentDelay;
        private SmartX.SmartLabel labelTitleDoubleDelay;
        private SmartX.SmartLabel labelTitleJudgmentDelay;
        private SmartX.SmartLabel labelFilter;
        private SmartX.SmartLabel labelTitleFilter;
        private SmartX.SmartSeparatorLine smartSeparatorLine1;

        /// <summary>
        /// InitializeComponent must run first so the labels exist. ParentForm must be set before
        /// InitializeDesign, which reads the language and equipment type through it, so a null
        /// parent makes InitializeDesign throw.
        /// </summary>
        public ControlCenterInforSystem2(Forms.FormMenu parent)
        {
            InitializeComponent();

            ParentForm = parent;

            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// This property hides the ParentForm inherited from ContainerControl, so inside this class
        /// ParentForm means the FormMenu passed to the constructor rather than the containing Form.
        /// The private setter keeps it from being replaced from outside.
        /// </summary>
        public Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Sets every group and title caption. Only Korea gets Korean text; every other language,
        /// German included, gets English here, even though the Return* helpers have German names.
        /// int.Parse throws if EquipmentType is not integer text.
        /// </summary>
        public void InitializeDesign()
        {
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korea)
            {
                this.groupBoxCalibration.Text = "중량조정/판정설정";
                this.groupBoxCountingOutput.Text = "카운터출력";
                this.groupBoxSorter.Text = "선별기설정";
                this.groupBoxExternalOutput.Text = "외부출력";
                this.groupBoxAutoZero.Text = "자동영점";
                this.groupBoxValue.Text = "중량설정값";

                this.labelTitleMaxWeight.Text = "최대중량";
                this.labelTitleBalanceWeight.Text = "분동중량";
                this.labelTitleDecimalPoint.Text = "소수점";
                this.labelTitleDigit.Text = "한눈의 값";
                this.labelTitleFilter.Text = "필터";
                // With a DynamicChecker, the two delay rows get descend and ascend captions; for
                // any other equipment they get judgment delay and double delay captions.
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)DataStore.Equipment.DynamicChecker)
                {
                    this.labelTitleJudgmentDelay.Text = "하강지연";
                    this.labelTitleDoubleDelay.Text = "상승지연";
                }
                else
                {
                    this.labelTitleJudgmentDelay.Text = "판정지연";
                    this.labelTitleDoubleDelay.Text = "이중지연";
                }
                this.labelTitleJudgmentNumeber.Text = "판정개수";
                this.labelTitleSpeed.Text = "이송속도";
                this.labelTitleDynamic.Text = "동보정";

                this.labelTitleSorterA.Text = "선별부A";
                this.labelTitleSorterB.Text = "선별부B";
                this.labelTitleModeSorter.Text = "모드";
                this.labelTitleDelaySorter.Text = "지연";
                this.labelTitleOperationSorter.Text = "동작";

                this.labelTitleDoubleEntry.Text = "이중진입";
                this.labelTitleExternalInput.Text = "외부입력";
                this.labelTitleETCNG.Text = "기타NG";

                this.labelTitleExternalOutput1.Text = "외부출력1";
                this.labelTitleExternalOutput2.Text = "외부출력2";
                this.labelTitleExternalOutput3.Text = "외부출력3";
                this.labelTitleExternalOutput4.Text = "외부출력4";
                this.labelTitleExternalOutput9.Text = "외부출력9";
                this.labelTitleExternalOutput10.Text = "외부출력10";

                this.labelTitleModeExOutput.Text = "모드";
                this.labelTitleDelayExOutput.Text = "지연";
                this.labelTitleOperationExOutput.Text = "동작";

                this.labelTitleMode1AutoZero.Text = "모드1";
                this.labelTitleMode2AutoZero.Text = "모드2";
                // The chained assignment gives both auto zero sets the same caption.
                this.labelTitleMode1Time.Text = this.labelTitleMode2Time.Text = "시간";
                this.labelTitleMode1Range.Text = this.labelTitleMode2Range.Text = "범위";
                this.labelTitleMode1Variate.Text = this.labelTitleMode2Variate.Text = "변량";

                this.labelTitleModeCountingOutput.Text = "모드";
                this.labelTitleCountCountingOutput.Text = "개수";
                this.labelTitleAddonCountingOutput.Text = "부가기능";

                this.labelTitleUnder.Text = "하한값";
                this.labelTitlePass.Text = "기준값";
                this.labelTitleOver.Text = "상한값";
                this.labelTitleTare.Text = "용기값";
            }
            else
            {
                this.groupBoxCalibration.Text = "Calibration/Judgment";
                this.groupBoxCountingOutput.Text = "Counting output";
                this.groupBoxSorter.Text = "Sorter";
                this.groupBoxExternalOutput.Text = "External output";
                this.groupBoxAutoZero.Text = "Auto zero";
                this.groupBoxValue.Text = "Weight";

                this.labelTitleMaxWeight.Text = "Max W.";
                this.labelTitleBalanceWeight.Text = "Balance W.";
                this.labelTitleDecimalPoint.Text = "Dec point";
                this.labelTitleDigit.Text = "Digit";
                this.labelTitleFilter.Text = "Filter";
                // Same equipment test as in the Korean branch, with the English short captions.
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)DataStore.Equipment.DynamicChecker)
                {
                    this.labelTitleJudgmentDelay.Text = "D.Delay";
                    this.labelTitleDoubleDelay.Text = "A.Delay";
                }
                else
                {
                    this.labelTitleJudgmentDelay.Text = "J.Delay";
                    this.labelTitleDoubleDelay.Text = "Gap";
                }
                this.labelTitleJudgmentNumeber.Text = "J.Number";
                this.labelTitleSpeed.Text = "Speed";
                this.labelTitleDynamic.Text = "Dynamic";

                this.labelTitleSorterA.Text = "Sorter A";
                this.labelTitleSorterB.Text = "Sorter B";
                this.labelTitleModeSorter.Text = "Mode";
                this.labelTitleDelaySorter.Text = "Delay";
                this.labelTitleOperationSorter.Text = "Run";

                this.labelTitleDoubleEntry.Text = "Double entry";
                this.labelTitleExternalInput.Text = "External Input";
                this.labelTitleETCNG.Text = "Etc NG";

                this.labelTitleExternalOutput1.Text = "Ex.Output1";
                this.labelTitleExternalOutput2.Text = "Ex.Output2";
                this.labelTitleExternalOutput3.Text = "Ex.Output3";
                this.labelTitleExternalOutput4.Text = "Ex.Output4";
                this.labelTitleExternalOutput9.Text = "Ex.Output9";
                this.labelTitleExternalOutput10.Text = "Ex.Output10";

                this.labelTitleModeExOutput.Text = "Mode";
                this.labelTitleDelayExOutput.Text = "Delay";
                this.labelTitleOperationExOutput.Text = "Run";

                this.labelTitleMode1AutoZero.Text = "Mode1";
                this.labelTitleMode2AutoZero.Text = "Mode2";
                this.labelTitleMode1Time.Text = this.labelTitleMode2Time.Text = "Time";
                this.labelTitleMode1Range.Text = this.labelTitleMode2Range.Text = "Range";
                this.labelTitleMode1Variate.Text = this.labelTitleMode2Variate.Text = "Variate";

                this.labelTitleModeCountingOutput.Text = "Mode";
                this.labelTitleCountCountingOutput.Text = "Number";
                this.labelTitleAddonCountingOutput.Text = "Add-On";

                this.labelTitleUnder.Text = "Under";
                this.labelTitlePass.Text = "Pass";
                this.labelTitleOver.Text = "Over";
                this.labelTitleTare.Text = "Tare";
            }
        }

        private void DefaultSetting()
        {
        }

        /// <summary>
        /// Reapplies only the two delay captions, the only captions that depend on EquipmentType;
        /// all other captions keep the text InitializeDesign set. It repeats InitializeDesign's
        /// language and equipment checks, so a change to those captions has to be made in both
        /// methods.
        /// </summary>
        public void ReInitializeDesign()
        {
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korea)
            {
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)DataStore.Equipment.DynamicChecker)
                {
                    this.labelTitleJudgmentDelay.Text = "하강지연";
                    this.labelTitleDoubleDelay.Text = "상승지연";
                }
                else
                {
                    this.labelTitleJudgmentDelay.Text = "판정지연";
                    this.labelTitleDoubleDelay.Text = "이중지연";
                }
            }
            else
            {
                if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) == (int)DataStore.Equipment.DynamicChecker)
                {
                    this.labelTitleJudgmentDelay.Text = "D.Delay";
                    this.labelTitleDoubleDelay.Text = "A.Delay";
                }
                else
                {
                    this.labelTitleJudgmentDelay.Text = "J.Delay";
                    this.labelTitleDoubleDelay.Text = "Gap";
                }
            }
        }

        /// <summary>
        /// Joins the names of the enabled extras of counting output 1 (num 1) or output 2 (any
        /// other num), in the order stop, buzzer, external output, auto reset. Each of the first
        /// three names ends in " | " and the auto reset name has none. With stop and auto reset
        /// enabled, the English result is "Equipment stop | Auto reset"; with nothing enabled it
        /// returns an empty string.
        /// </summary>
        private string ReturnCountingOutputAddOnName(int num)
        {
            string s = "";
            if (num == 1)
            {
                if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korea)
                {
                    // Each flag adds its name independently, so any mix of the four can appear.
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop)
                        s = s + "장비정지 | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn)
                        s = s + "부저울림 | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput)
                        s = s + "외부출력 | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous)
                        s = s + "자동리셋";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop)
                        s = s + "Ausrüstung stoppt | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn)
                        s = s + "Summer-Einschalt | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput)
                        s = s + "Externer Ausgang | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous)
                        s = s + "Automatisches Zurücksetzen";
                }
                else
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop)
                        s = s + "Equipment stop | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn)
                        s = s + "Buzzering | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput)
                        s = s + "External output | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous)
                        s = s + "Auto reset";
                }
            }
            else
            {
                if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korea)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop)
                        s = s + "장비정지 | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn)
                        s = s + "부저울림 | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput)
                        s = s + "외부출력 | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous)
                        s = s + "자동리셋";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop)
                        s = s + "Ausrüstung stoppt | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn)
                        s = s + "Summer-Einschalt | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput)
                        s = s + "Externer Ausgang | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous)
                        s = s + "Automatisches Zurücksetzen";
                }
                else
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop)
                        s = s + "Equipment stop | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn)
                        s = s + "Buzzering | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput)
                        s = s + "External output | ";

                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous)
                        s = s + "Auto reset";
                }
            }

            return s;
        }

        /// <summary>
        /// Maps a counting output mode code to its name, so 3 gives "Over" in English. Code 0 and
        /// every code outside 1 to 4 return the "none" entry of the chosen language. It takes an
        /// int directly, unlike the sorter helpers, which parse a string.
        /// </summary>
        private string ReturnCountingOutputModeName(int num)
        {
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korea)
            {
                switch (num)
                {
                    case 0: return "사용안함";
                    case 1: return "정량";
                    case 2: return "불량";
                    case 3: return "과량";
                    case 4: return "경량";
                    default: return "사용안함";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (num)
                {
                    case 0: return "Keiner";
                    case 1: return "Bestehen";
                    case 2: return "Schlecht";
                    case 3: return "Max.";
                    case 4: return "Min.";
                    default: return "Keiner";
                }
            }
            else
            {
                switch (num)
                {
                    case 0: return "None";
                    case 1: return "Pass";
                    case 2: return "NG";
                    case 3: return "Over";
                    case 4: return "Under";
                    default: return "None";
                }
            }
        }

        /// <summary>
        /// Parses num first, so a non-integer string throws a FormatException before any language
        /// check. Codes 1 and 2 name sorter A and B, and every other integer gives the "none"
        /// entry; "2" gives "Sorter B" in English.
        /// </summary>
        private string ReturnSorterOptionName(string num)
        {
            int item = int.Parse(num);
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korea)
            {
                switch (item)
                {
                    case 0: return "사용안함";
                    case 1: return "선별기 A";
                    case 2: return "선별기 B";
                    default: return "사용안함";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (item)
                {
                    case 0: return "Keiner";
                    case 1: return "SortiererA";
                    case 2: return "SortiererB";
                    default: return "Keiner";
                }
            }
            else
            {
                switch (item)
                {
                    case 0: return "None";
                    case 1: return "Sorter A";
                    case 2: return "Sorter B";
                    default: return "None";
                }
            }
        }

        /// <summary>
        /// Same parsing and fallback as ReturnSorterOptionName, with codes 1 to 3 naming over,
        /// under and NG; "3" gives "NG" in English.
        /// </summary>
        private string ReturnSorterModeName(string num)
        {
            int item = int.Parse(num);

            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korea)
            {
                switch (item)
                {
                    case 0: return "사용안함";
                    case 1: return "과량";
                    case 2: return "경량";
                    case 3: return "NG";
                    default: return "사용안함";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (item)
                {
                    case 0: return "Keiner";
                    case 1: return "Max.";
                    case 2: return "Min.";
                    case 3: return "Schlecht";
                    default: return "Keiner";
                }
            }
            else
            {
                switch (item)
                {
                    case 0: return "None";
                    case 1: return "Over";
                    case 2: return "Under";
                    case 3: return "NG";
                    default: return "None";
                }
            }
        }

        /// <summary>
        /// Parses the code and covers 0 to 9, with 7 and 8 naming counting outputs 1 and 2.
        /// Negative codes and codes above 9 return the "none" entry; "4" gives "Pass" in English.
        /// </summary>
        private string ReturnExternalOutputModeName(string num)
        {
            int item = int.Parse(num);

            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korea)
            {
                switch (item)
                {
                    case 0: return "사용안함";
                    case 1: return "과량";
                    case 2: return "경량";
                    case 3: return "불량";
                    case 4: return "정량";
                    case 5: return "운전";
                    case 6: return "개수";
                    case 7: return "카운터출력1";
                    case 8: return "카운터출력2";
                    case 9: return "ExNG";
                    default: return "사용안함";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (item)
                {
                    case 0: return "Keiner";
                    case 1: return "Max.";
                    case 2: return "Min.";
                    case 3: return "Schlecht";
                    case 4: return "Bestehen";
                    case 5: return "Lauf";
                    case 6: return "Einstellen";
                    case 7: return "Zählen der Ausgabe1";
                    case 8: return "Zählen der Ausgabe2";
                    case 9: return "Ex.Schlecht";
                    default: return "Keiner";
                }
            }
            else
            {
                switch (item)
                {
                    case 0: return "None";
                    case 1: return "Over";
                    case 2: return "Under";
                    case 3: return "NG";
                    case 4: return "Pass";
                    case 5: return "Run";
                    case 6: return "Count";
                    case 7: return "Counting output1";
                    case 8: return "Counting output2";
                    case 9: return "ExNG";
                    default: return "None";
                }
            }
        }
    }
}
