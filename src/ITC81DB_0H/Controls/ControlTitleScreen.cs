/*
 * A base for screens that only show a title: the constructor builds a 710-wide framed group box of
 * the caller's height with a title label inside it, and derived screens call ShowTitle from their
 * InitializeDesign with the five translations. The title stays empty until ShowTitle runs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ITC81DB_0H.Controls
{
    /// <summary>
    /// A screen that no caller gives a job: a framed panel that shows its title in the current
    /// language. The screens of this kind derive from it.
    /// </summary>
    public class ControlTitleScreen : UserControl
    {
        /// <summary>
        /// Both controls are created with the instance and wired into the layout only by the
        /// constructor below.
        /// </summary>
        private readonly SmartX.SmartGroupBox smartGroupBox1 = new SmartX.SmartGroupBox();
        private readonly SmartX.SmartLabel labelTitle = new SmartX.SmartLabel();

        /// <summary>
        /// The height sizes both the frame and the control itself; base(220), for example, gives a
        /// 710x220 panel.
        /// </summary>
        public ControlTitleScreen(int height)
        {
            Color back = Color.FromArgb(46, 46, 46);
            // Layout is suspended while the properties are set, and ResumeLayout(false) ends the
            // batch without forcing an immediate layout pass.
            this.SuspendLayout();
            this.smartGroupBox1.BackColor = back;
            // The label is a child of the group box, so its (20, 12) location is measured from the
            // frame.
            this.smartGroupBox1.Controls.Add(this.labelTitle);
            this.smartGroupBox1.FrameLineColor1 = Color.FromArgb(81, 159, 198);
            this.smartGroupBox1.FrameLineColor2 = Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Basic;
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new Size(710, height);
            this.smartGroupBox1.TextColor = Color.White;
            this.labelTitle.BackColor = back;
            this.labelTitle.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.labelTitle.ForeColor = Color.White;
            this.labelTitle.Location = new Point(20, 12);
            this.labelTitle.Size = new Size(670, 36);
            this.labelTitle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.BackColor = back;
            this.Controls.Add(this.smartGroupBox1);
            this.Size = new Size(710, height);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the title in the given language; Czech and the others get English.
        /// </summary>
        protected void ShowTitle(DataStore.LanguageID language, string korean, string english, string german, string chinese, string russian)
        {
            // Each call overwrites the label text, so repeating it after a language change is
            // enough to swap the title.
            switch (language)
            {
                case DataStore.LanguageID.Korean: labelTitle.Text = korean; break;
                case DataStore.LanguageID.German: labelTitle.Text = german; break;
                case DataStore.LanguageID.Chinese: labelTitle.Text = chinese; break;
                case DataStore.LanguageID.Russian: labelTitle.Text = russian; break;
                default: labelTitle.Text = english; break;
            }
        }
    }
}
