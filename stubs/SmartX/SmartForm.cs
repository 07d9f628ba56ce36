// Stand-in for the maker's SmartX library: SmartForm (panel that hosts the application's child
// forms and shows one at a time), written from the callers in src/, not from the real library.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartForm : Panel, ISupportInitialize
    {
        public enum LCDDIRECTIONS { PORTRAIT = 0, Normal = PORTRAIT }
        public enum LCDRESOLUTION { W800xH600 = 0, _800X600 = W800xH600 }
        public enum OnOff { OFF = 0, ON = 1 }
        public enum RUNMODE { ACTIVE = 0, Release = ACTIVE }

        private readonly List<Form> children = new List<Form>();

        public bool CenterLocation { get; set; }
        public LCDDIRECTIONS LCDDirection { get; set; }
        public LCDRESOLUTION LCDSize { get; set; }
        public RUNMODE Mode { get; set; }
        public OnOff MouseCursor { get; set; } = OnOff.ON;
        public int SpecialFunctionClickPointSize { get; set; }
        public int SuspendLayoutInterval { get; set; }
        public Form MainForm { get; set; }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(false); }

        /// <summary>Embeds a form as child number Count (1-based, in the order added), hidden.</summary>
        public void AddChildForm(Form child)
        {
            if (child == null || children.Contains(child)) return;
            child.TopLevel = false;
            child.FormBorderStyle = FormBorderStyle.None;
            child.Dock = DockStyle.Fill;
            child.Visible = false;
            Controls.Add(child);
            children.Add(child);
        }

        /// <summary>Shows child number 'index' (1-based, order of AddChildForm) and hides the others.</summary>
        public void Show(int index)
        {
            if (index < 1 || index > children.Count) return;
            Show(children[index - 1]);
        }

        /// <summary>Shows the given child form and hides the others.</summary>
        public void Show(Form child)
        {
            if (child == null || !children.Contains(child)) return;
            foreach (Form f in children)
                if (f != child) f.Visible = false;
            child.Visible = true;
            child.BringToFront();
        }
    }
}
