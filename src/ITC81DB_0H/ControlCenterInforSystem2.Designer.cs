namespace ITC81DB_0H
{
    public partial class ControlCenterInforSystem2 : System.Windows.Forms.UserControl
    {
        private SmartX.SmartGroupBox smartGroupBox1;
        private SmartX.SmartGroupBox groupBoxSorter;
        private SmartX.SmartLabel labelSorterBMode;
        private SmartX.SmartLabel labelSorterAMode;
        private SmartX.SmartLabel labelTitleSorterB;
        private SmartX.SmartLabel labelTitleSorterA;
        private SmartX.SmartLabel labelTitleModeSorter;
        private SmartX.SmartGroupBox groupBoxCalibration;
        private SmartX.SmartLabel labelSorterBOperation;
        private SmartX.SmartLabel labelSorterAOperation;
        private SmartX.SmartLabel labelSorterBDelay;
        private SmartX.SmartLabel labelSorterADelay;
        private SmartX.SmartLabel labelTitleOperationSorter;
        private SmartX.SmartLabel labelTitleDelaySorter;
        private SmartX.SmartLabel labelCALc;
        private SmartX.SmartLabel labelTitleCALc;
        private SmartX.SmartLabel labelDigit;
        private SmartX.SmartLabel labelBalanceWeight;
        private SmartX.SmartLabel labelTitleDigit;
        private SmartX.SmartLabel labelTitleBalanceWeight;
        private SmartX.SmartLabel labelMaxWeight;
        private SmartX.SmartLabel labelTitleMaxWeight;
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
        private SmartX.SmartLabel labelDoubleEntry;
        private SmartX.SmartLabel labelTitleDoubleEntry;
        private SmartX.SmartLabel labelETCNG;
        private SmartX.SmartLabel labelTitleETCNG;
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
        private SmartX.SmartButton buttonPrevious;
        private SmartX.SmartButton buttonNext;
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
        private SmartX.SmartLabel labelDecimalPoint;
        private SmartX.SmartLabel labelTitleDecimalPoint;
        private SmartX.SmartLabel labelDynamic;
        private SmartX.SmartLabel labelTitleDynamic;
        private SmartX.SmartLabel labelSpeed;
        private SmartX.SmartLabel labelTitleSpeed;
        private SmartX.SmartLabel labelJudgmentNumeber;
        private SmartX.SmartLabel labelTitleJudgmentNumeber;
        private SmartX.SmartLabel labelDoubleDelay;
        private SmartX.SmartLabel labelJudgmentDelay;
        private SmartX.SmartLabel labelTitleDoubleDelay;
        private SmartX.SmartLabel labelTitleJudgmentDelay;
        private SmartX.SmartLabel labelFilter;
        private SmartX.SmartLabel labelTitleFilter;
        private SmartX.SmartSeparatorLine smartSeparatorLine1;
        private ITC81DB_0H.Forms.FormMenu m_ParentForm;
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
