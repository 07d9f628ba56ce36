/*
 * Provides the settings page for six external outputs. Each output has a mode picked from a
 * drop-down list and a delay time and run time typed on a numeric keypad. The FormMenu handed to
 * the constructor is the route to all shared state: its own ParentForm member holds the language
 * setting, the current SystemParameter3 record, the file-save routine and the link to the main
 * board. The constructor fills the lists for the configured language, and DisplayRefresh later
 * copies the stored record into the controls with the change handlers detached. Each user edit
 * then updates one field of that record, saves the record to file and sends the value to the main
 * board.
 */
namespace ITC81DB_0H.Controls {
    using System;
    using System.Windows.Forms;
    using ITC81DB_0H;
    using static ITC81DB_0H.DataStore;
    using ITC81DB_0H.DialogForms;
    using ITC81DB_0H.Forms;
    using ITC81DB_0H_ImageDll;

    /// <summary>
    /// A UserControl of 710 by 470 pixels whose only direct child is one group box. Every event
    /// handler is private, so outside code reaches this page only through the constructor,
    /// InitializeDesign, DisplayRefresh and the public time labels.
    /// </summary>
    public class ControlCenterSystemExternalOutput : UserControl
    {
        /// <summary>
        /// Container for designer-created components. InitializeComponent never assigns it, so it
        /// stays null and Dispose passes over it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The single child added to this control. It holds all eighteen edit controls and shows
        /// the background image that InitializeDesign picks by language.
        /// </summary>
        private SmartX.SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Mode selectors, one per output. Only the selected index is stored and sent, never the
        /// item text, so the item order that InitializeDesign builds is the mapping between list
        /// position and mode code.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxSorter4Mode;
        private System.Windows.Forms.ComboBox comboBoxSorter3Mode;
        /// <summary>
        /// The delay-time and run-time labels act as both display and input. A click opens a
        /// keypad, and Text holds the value shown until the next accepted edit or the next
        /// SetControls call.
        /// </summary>
        public SmartX.SmartLabel labelSorter4DelayTime;
        public SmartX.SmartLabel labelSorter3DelayTime;
        public SmartX.SmartLabel labelSorter4RunTime;
        public SmartX.SmartLabel labelSorter3RunTime;
        /// <summary>
        /// Outputs 1 to 4 get the full mode list of eleven items, indexes 0 to 10, in every
        /// language.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxSorter2Mode;
        private System.Windows.Forms.ComboBox comboBoxSorter1Mode;
        public SmartX.SmartLabel labelSorter2DelayTime;
        public SmartX.SmartLabel labelSorter1DelayTime;
        public SmartX.SmartLabel labelSorter2RunTime;
        public SmartX.SmartLabel labelSorter1RunTime;
        /// <summary>
        /// Outputs 5 and 6 get one item fewer than outputs 1 to 4 in every language, so their valid
        /// indexes are 0 to 9. Their mode handlers also skip the UpdateDryContactControl call that
        /// outputs 1 to 4 make.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxSorter6Mode;
        private System.Windows.Forms.ComboBox comboBoxSorter5Mode;
        public SmartX.SmartLabel labelSorter6DelayTime;
        public SmartX.SmartLabel labelSorter5DelayTime;
        public SmartX.SmartLabel labelSorter6RunTime;
        public SmartX.SmartLabel labelSorter5RunTime;
        /// <summary>
        /// Backing field for the ParentForm property. The constructor sets it once, and each
        /// handler reads shared state through it.
        /// </summary>
        private FormMenu m_ParentForm;

        /// <summary>
        /// Standard dispose pattern: disposing is true when the call comes from Dispose() and false
        /// when it comes from the finalizer. Managed components are released only in the first
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With components still null this branch is skipped, so only the base class disposal
            // does work here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always runs, whatever disposing is; the base class disposes the child controls in
            // Controls, including the group box and everything in it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The combo boxes sit at x 210 and are 232 by 28 pixels; the
        /// delay labels sit at x 448 and the run labels at x 572, each 110 by 33. The rows run from
        /// about y 140 for output 1 down to about y 332 for output 6, roughly 38 pixels apart. Each
        /// combo's SelectedIndexChanged and each label's Click get their handler here. The texts
        /// "500" and "1000" show until SetControls replaces them. The group box image comes from
        /// resources and is replaced by InitializeDesign. Layout stays suspended while children are
        /// added and resumes without forcing a pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterSystemExternalOutput));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.comboBoxSorter6Mode = new System.Windows.Forms.ComboBox();
            this.comboBoxSorter5Mode = new System.Windows.Forms.ComboBox();
            this.labelSorter6DelayTime = new SmartX.SmartLabel();
            this.labelSorter5DelayTime = new SmartX.SmartLabel();
            this.labelSorter6RunTime = new SmartX.SmartLabel();
            this.labelSorter5RunTime = new SmartX.SmartLabel();
            this.comboBoxSorter4Mode = new System.Windows.Forms.ComboBox();
            this.comboBoxSorter3Mode = new System.Windows.Forms.ComboBox();
            this.labelSorter4DelayTime = new SmartX.SmartLabel();
            this.labelSorter3DelayTime = new SmartX.SmartLabel();
            this.labelSorter4RunTime = new SmartX.SmartLabel();
            this.labelSorter3RunTime = new SmartX.SmartLabel();
            this.comboBoxSorter2Mode = new System.Windows.Forms.ComboBox();
            this.comboBoxSorter1Mode = new System.Windows.Forms.ComboBox();
            this.labelSorter2DelayTime = new SmartX.SmartLabel();
            this.labelSorter1DelayTime = new SmartX.SmartLabel();
            this.labelSorter2RunTime = new SmartX.SmartLabel();
            this.labelSorter1RunTime = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.comboBoxSorter6Mode);
            this.smartGroupBox1.Controls.Add(this.comboBoxSorter5Mode);
            this.smartGroupBox1.Controls.Add(this.labelSorter6DelayTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter5DelayTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter6RunTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter5RunTime);
            this.smartGroupBox1.Controls.Add(this.comboBoxSorter4Mode);
            this.smartGroupBox1.Controls.Add(this.comboBoxSorter3Mode);
            this.smartGroupBox1.Controls.Add(this.labelSorter4DelayTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter3DelayTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter4RunTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter3RunTime);
            this.smartGroupBox1.Controls.Add(this.comboBoxSorter2Mode);
            this.smartGroupBox1.Controls.Add(this.comboBoxSorter1Mode);
            this.smartGroupBox1.Controls.Add(this.labelSorter2DelayTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter1DelayTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter2RunTime);
            this.smartGroupBox1.Controls.Add(this.labelSorter1RunTime);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.BOTH;
            this.smartGroupBox1.Image = ((System.Drawing.Image) resources.GetObject("smartGroupBox1.Image"));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 0;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            this.comboBoxSorter6Mode.Font = new System.Drawing.Font("새굴림", 14f, System.Drawing.FontStyle.Bold);
            this.comboBoxSorter6Mode.Location = new System.Drawing.Point(210, 0x14c);
            this.comboBoxSorter6Mode.Name = "comboBoxSorter6Mode";
            this.comboBoxSorter6Mode.Size = new System.Drawing.Size(0xe8, 0x1c);
            this.comboBoxSorter6Mode.TabIndex = 0x8b;
            this.comboBoxSorter6Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
            this.comboBoxSorter5Mode.Font = new System.Drawing.Font("새굴림", 14f, System.Drawing.FontStyle.Bold);
            this.comboBoxSorter5Mode.Location = new System.Drawing.Point(210, 0x126);
            this.comboBoxSorter5Mode.Name = "comboBoxSorter5Mode";
            this.comboBoxSorter5Mode.Size = new System.Drawing.Size(0xe8, 0x1c);
            this.comboBoxSorter5Mode.TabIndex = 140;
            this.comboBoxSorter5Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
            this.labelSorter6DelayTime.BackColor = System.Drawing.Color.White;
            this.labelSorter6DelayTime.BackPictureBox1 = null;
            this.labelSorter6DelayTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter6DelayTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter6DelayTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter6DelayTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter6DelayTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter6DelayTime.InitVisible = true;
            this.labelSorter6DelayTime.LineSpacing = 0f;
            this.labelSorter6DelayTime.Location = new System.Drawing.Point(0x1c0, 0x14c);
            this.labelSorter6DelayTime.Name = "labelSorter6DelayTime";
            this.labelSorter6DelayTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter6DelayTime.TabIndex = 0x8a;
            this.labelSorter6DelayTime.Text = "500";
            this.labelSorter6DelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter6DelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter6DelayTime.Wordwrap = false;
            this.labelSorter6DelayTime.Click += new System.EventHandler(this.labelSorter6DelayTime_Click);
            this.labelSorter5DelayTime.BackColor = System.Drawing.Color.White;
            this.labelSorter5DelayTime.BackPictureBox1 = null;
            this.labelSorter5DelayTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter5DelayTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter5DelayTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter5DelayTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter5DelayTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter5DelayTime.InitVisible = true;
            this.labelSorter5DelayTime.LineSpacing = 0f;
            this.labelSorter5DelayTime.Location = new System.Drawing.Point(0x1c0, 0x125);
            this.labelSorter5DelayTime.Name = "labelSorter5DelayTime";
            this.labelSorter5DelayTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter5DelayTime.TabIndex = 0x89;
            this.labelSorter5DelayTime.Text = "500";
            this.labelSorter5DelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter5DelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter5DelayTime.Wordwrap = false;
            this.labelSorter5DelayTime.Click += new System.EventHandler(this.labelSorter5DelayTime_Click);
            this.labelSorter6RunTime.BackColor = System.Drawing.Color.White;
            this.labelSorter6RunTime.BackPictureBox1 = null;
            this.labelSorter6RunTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter6RunTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter6RunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter6RunTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter6RunTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter6RunTime.InitVisible = true;
            this.labelSorter6RunTime.LineSpacing = 0f;
            this.labelSorter6RunTime.Location = new System.Drawing.Point(0x23c, 0x14b);
            this.labelSorter6RunTime.Name = "labelSorter6RunTime";
            this.labelSorter6RunTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter6RunTime.TabIndex = 0x87;
            this.labelSorter6RunTime.Text = "1000";
            this.labelSorter6RunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter6RunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter6RunTime.Wordwrap = false;
            this.labelSorter6RunTime.Click += new System.EventHandler(this.labelSorter6RunTime_Click);
            this.labelSorter5RunTime.BackColor = System.Drawing.Color.White;
            this.labelSorter5RunTime.BackPictureBox1 = null;
            this.labelSorter5RunTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter5RunTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter5RunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter5RunTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter5RunTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter5RunTime.InitVisible = true;
            this.labelSorter5RunTime.LineSpacing = 0f;
            this.labelSorter5RunTime.Location = new System.Drawing.Point(0x23c, 0x125);
            this.labelSorter5RunTime.Name = "labelSorter5RunTime";
            this.labelSorter5RunTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter5RunTime.TabIndex = 0x88;
            this.labelSorter5RunTime.Text = "1000";
            this.labelSorter5RunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter5RunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter5RunTime.Wordwrap = false;
            this.labelSorter5RunTime.Click += new System.EventHandler(this.labelSorter5RunTime_Click);
            this.comboBoxSorter4Mode.Font = new System.Drawing.Font("새굴림", 14f, System.Drawing.FontStyle.Bold);
            this.comboBoxSorter4Mode.Location = new System.Drawing.Point(210, 0x101);
            this.comboBoxSorter4Mode.Name = "comboBoxSorter4Mode";
            this.comboBoxSorter4Mode.Size = new System.Drawing.Size(0xe8, 0x1c);
            this.comboBoxSorter4Mode.TabIndex = 130;
            this.comboBoxSorter4Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
            this.comboBoxSorter3Mode.Font = new System.Drawing.Font("새굴림", 14f, System.Drawing.FontStyle.Bold);
            this.comboBoxSorter3Mode.Location = new System.Drawing.Point(210, 0xdb);
            this.comboBoxSorter3Mode.Name = "comboBoxSorter3Mode";
            this.comboBoxSorter3Mode.Size = new System.Drawing.Size(0xe8, 0x1c);
            this.comboBoxSorter3Mode.TabIndex = 0x83;
            this.comboBoxSorter3Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
            this.labelSorter4DelayTime.BackColor = System.Drawing.Color.White;
            this.labelSorter4DelayTime.BackPictureBox1 = null;
            this.labelSorter4DelayTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter4DelayTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter4DelayTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter4DelayTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter4DelayTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter4DelayTime.InitVisible = true;
            this.labelSorter4DelayTime.LineSpacing = 0f;
            this.labelSorter4DelayTime.Location = new System.Drawing.Point(0x1c0, 0xfe);
            this.labelSorter4DelayTime.Name = "labelSorter4DelayTime";
            this.labelSorter4DelayTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter4DelayTime.TabIndex = 0x81;
            this.labelSorter4DelayTime.Text = "500";
            this.labelSorter4DelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter4DelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter4DelayTime.Wordwrap = false;
            this.labelSorter4DelayTime.Click += new System.EventHandler(this.labelSorter4DelayTime_Click);
            this.labelSorter3DelayTime.BackColor = System.Drawing.Color.White;
            this.labelSorter3DelayTime.BackPictureBox1 = null;
            this.labelSorter3DelayTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter3DelayTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter3DelayTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter3DelayTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter3DelayTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter3DelayTime.InitVisible = true;
            this.labelSorter3DelayTime.LineSpacing = 0f;
            this.labelSorter3DelayTime.Location = new System.Drawing.Point(0x1c0, 0xd8);
            this.labelSorter3DelayTime.Name = "labelSorter3DelayTime";
            this.labelSorter3DelayTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter3DelayTime.TabIndex = 0x80;
            this.labelSorter3DelayTime.Text = "500";
            this.labelSorter3DelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter3DelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter3DelayTime.Wordwrap = false;
            this.labelSorter3DelayTime.Click += new System.EventHandler(this.labelSorter3DelayTime_Click);
            this.labelSorter4RunTime.BackColor = System.Drawing.Color.White;
            this.labelSorter4RunTime.BackPictureBox1 = null;
            this.labelSorter4RunTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter4RunTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter4RunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter4RunTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter4RunTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter4RunTime.InitVisible = true;
            this.labelSorter4RunTime.LineSpacing = 0f;
            this.labelSorter4RunTime.Location = new System.Drawing.Point(0x23c, 0xfe);
            this.labelSorter4RunTime.Name = "labelSorter4RunTime";
            this.labelSorter4RunTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter4RunTime.TabIndex = 0x7e;
            this.labelSorter4RunTime.Text = "1000";
            this.labelSorter4RunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter4RunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter4RunTime.Wordwrap = false;
            this.labelSorter4RunTime.Click += new System.EventHandler(this.labelSorter4RunTime_Click);
            this.labelSorter3RunTime.BackColor = System.Drawing.Color.White;
            this.labelSorter3RunTime.BackPictureBox1 = null;
            this.labelSorter3RunTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter3RunTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter3RunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter3RunTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter3RunTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter3RunTime.InitVisible = true;
            this.labelSorter3RunTime.LineSpacing = 0f;
            this.labelSorter3RunTime.Location = new System.Drawing.Point(0x23c, 0xd8);
            this.labelSorter3RunTime.Name = "labelSorter3RunTime";
            this.labelSorter3RunTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter3RunTime.TabIndex = 0x7f;
            this.labelSorter3RunTime.Text = "1000";
            this.labelSorter3RunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter3RunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter3RunTime.Wordwrap = false;
            this.labelSorter3RunTime.Click += new System.EventHandler(this.labelSorter3RunTime_Click);
            this.comboBoxSorter2Mode.Font = new System.Drawing.Font("새굴림", 14f, System.Drawing.FontStyle.Bold);
            this.comboBoxSorter2Mode.Location = new System.Drawing.Point(210, 0xb5);
            this.comboBoxSorter2Mode.Name = "comboBoxSorter2Mode";
            this.comboBoxSorter2Mode.Size = new System.Drawing.Size(0xe8, 0x1c);
            this.comboBoxSorter2Mode.TabIndex = 0x7c;
            this.comboBoxSorter2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
            this.comboBoxSorter1Mode.Font = new System.Drawing.Font("새굴림", 14f, System.Drawing.FontStyle.Bold);
            this.comboBoxSorter1Mode.Location = new System.Drawing.Point(210, 0x8e);
            this.comboBoxSorter1Mode.Name = "comboBoxSorter1Mode";
            this.comboBoxSorter1Mode.Size = new System.Drawing.Size(0xe8, 0x1c);
            this.comboBoxSorter1Mode.TabIndex = 0x7d;
            this.comboBoxSorter1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
            this.labelSorter2DelayTime.BackColor = System.Drawing.Color.White;
            this.labelSorter2DelayTime.BackPictureBox1 = null;
            this.labelSorter2DelayTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter2DelayTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter2DelayTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter2DelayTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter2DelayTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter2DelayTime.InitVisible = true;
            this.labelSorter2DelayTime.LineSpacing = 0f;
            this.labelSorter2DelayTime.Location = new System.Drawing.Point(0x1c0, 178);
            this.labelSorter2DelayTime.Name = "labelSorter2DelayTime";
            this.labelSorter2DelayTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter2DelayTime.TabIndex = 0x7b;
            this.labelSorter2DelayTime.Text = "500";
            this.labelSorter2DelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter2DelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter2DelayTime.Wordwrap = false;
            this.labelSorter2DelayTime.Click += new System.EventHandler(this.labelSorter2DelayTime_Click);
            this.labelSorter1DelayTime.BackColor = System.Drawing.Color.White;
            this.labelSorter1DelayTime.BackPictureBox1 = null;
            this.labelSorter1DelayTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter1DelayTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter1DelayTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter1DelayTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter1DelayTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter1DelayTime.InitVisible = true;
            this.labelSorter1DelayTime.LineSpacing = 0f;
            this.labelSorter1DelayTime.Location = new System.Drawing.Point(0x1c0, 140);
            this.labelSorter1DelayTime.Name = "labelSorter1DelayTime";
            this.labelSorter1DelayTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter1DelayTime.TabIndex = 0x7a;
            this.labelSorter1DelayTime.Text = "500";
            this.labelSorter1DelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter1DelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter1DelayTime.Wordwrap = false;
            this.labelSorter1DelayTime.Click += new System.EventHandler(this.labelSorter1DelayTime_Click);
            this.labelSorter2RunTime.BackColor = System.Drawing.Color.White;
            this.labelSorter2RunTime.BackPictureBox1 = null;
            this.labelSorter2RunTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter2RunTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter2RunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter2RunTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter2RunTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter2RunTime.InitVisible = true;
            this.labelSorter2RunTime.LineSpacing = 0f;
            this.labelSorter2RunTime.Location = new System.Drawing.Point(0x23c, 178);
            this.labelSorter2RunTime.Name = "labelSorter2RunTime";
            this.labelSorter2RunTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter2RunTime.TabIndex = 120;
            this.labelSorter2RunTime.Text = "1000";
            this.labelSorter2RunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter2RunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter2RunTime.Wordwrap = false;
            this.labelSorter2RunTime.Click += new System.EventHandler(this.labelSorter2RunTime_Click);
            this.labelSorter1RunTime.BackColor = System.Drawing.Color.White;
            this.labelSorter1RunTime.BackPictureBox1 = null;
            this.labelSorter1RunTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSorter1RunTime.BorderColor = System.Drawing.Color.Black;
            this.labelSorter1RunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSorter1RunTime.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.labelSorter1RunTime.ForeColor = System.Drawing.Color.White;
            this.labelSorter1RunTime.InitVisible = true;
            this.labelSorter1RunTime.LineSpacing = 0f;
            this.labelSorter1RunTime.Location = new System.Drawing.Point(0x23c, 140);
            this.labelSorter1RunTime.Name = "labelSorter1RunTime";
            this.labelSorter1RunTime.Size = new System.Drawing.Size(110, 0x21);
            this.labelSorter1RunTime.TabIndex = 0x79;
            this.labelSorter1RunTime.Text = "1000";
            this.labelSorter1RunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
            this.labelSorter1RunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.MIDDLE;
            this.labelSorter1RunTime.Wordwrap = false;
            this.labelSorter1RunTime.Click += new System.EventHandler(this.labelSorter1RunTime_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.smartGroupBox1);
            base.Name = "ControlCenterSystemExternalOutput";
            base.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Construction order matters here. The controls must exist, then the parent must be known,
        /// and only then can the language-dependent lists be built.
        /// </summary>
        public ControlCenterSystemExternalOutput(FormMenu parent)
        {
            // Must come first because it creates the combo boxes that InitializeDesign clears and
            // fills and whose event subscriptions it removes and restores.
            this.InitializeComponent();
            // Must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm. A null parent makes that call throw NullReferenceException.
            this.ParentForm = parent;
            // After this call each combo box has its items but no selection. The stored modes and
            // times are applied only when DisplayRefresh calls SetControls.
            this.InitializeDesign();
            this.DefaultSetting();
        }

        /// <summary>
        /// This hides the ParentForm that UserControl inherits from ContainerControl. Inside this
        /// class the name therefore yields the FormMenu passed to the constructor, not the form
        /// found by walking up the parent chain, and the private setter keeps the constructor as
        /// the only writer.
        /// </summary>
        public FormMenu ParentForm
        {
            get
            {
                return this.m_ParentForm;
            }
            private set
            {
                this.m_ParentForm = value;
            }
        }

        /// <summary>
        /// Chooses one of five branches by the configured language. English and Czech share the
        /// English texts, and any language not named falls through to the last branch with the
        /// Korean texts. Every branch sets the group box image and refills all six lists in the
        /// same positions, so a stored index means the same mode in any language. The method is
        /// public and can run again. Clearing the items drops the current selection, and this
        /// method does not restore it; the selection stays empty until SetControls runs.
        /// </summary>
        public void InitializeDesign()
        {
            // Class1 supplies the per-language background images through GetImage. Each result is
            // wrapped in a new Bitmap before it is given to the group box.
            Class1 oLanguageImages = new Class1();
            // The language is read through the parent chain on every comparison. English and Czech
            // share this branch and the MainDisplay_External_Output image.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English || ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(oLanguageImages.GetImage(Class1.ButtonImages.MainDisplay_External_Output));
                // The handler is removed while the list is rebuilt. Clearing the items can change
                // SelectedIndex and raise SelectedIndexChanged, and the handler would then write
                // that index into the record, save the file and send it to the main board.
                this.comboBoxSorter1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter1Mode.Items.Clear();
                // Position in this list is the mode code: "None" is index 0 and "Latch control" is
                // index 10. Inserting or reordering items would change what every stored mode
                // value means.
                this.comboBoxSorter1Mode.Items.Add("None");
                this.comboBoxSorter1Mode.Items.Add("Over");
                this.comboBoxSorter1Mode.Items.Add("Under");
                this.comboBoxSorter1Mode.Items.Add("NG");
                this.comboBoxSorter1Mode.Items.Add("Pass");
                this.comboBoxSorter1Mode.Items.Add("Run");
                this.comboBoxSorter1Mode.Items.Add("Count");
                this.comboBoxSorter1Mode.Items.Add("Counting output1");
                this.comboBoxSorter1Mode.Items.Add("Counting output2");
                this.comboBoxSorter1Mode.Items.Add("ExNG");
                this.comboBoxSorter1Mode.Items.Add("Latch control");
                // The handler is restored after the list is rebuilt. Two EventHandler delegates
                // for the same method on the same instance compare equal, so the earlier removal
                // took out the subscription made in InitializeComponent and exactly one
                // subscription remains.
                this.comboBoxSorter1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.Items.Clear();
                this.comboBoxSorter2Mode.Items.Add("None");
                this.comboBoxSorter2Mode.Items.Add("Over");
                this.comboBoxSorter2Mode.Items.Add("Under");
                this.comboBoxSorter2Mode.Items.Add("NG");
                this.comboBoxSorter2Mode.Items.Add("Pass");
                this.comboBoxSorter2Mode.Items.Add("Run");
                this.comboBoxSorter2Mode.Items.Add("Count");
                this.comboBoxSorter2Mode.Items.Add("Counting output1");
                this.comboBoxSorter2Mode.Items.Add("Counting output2");
                this.comboBoxSorter2Mode.Items.Add("ExNG");
                this.comboBoxSorter2Mode.Items.Add("Latch control");
                this.comboBoxSorter2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.Items.Clear();
                this.comboBoxSorter3Mode.Items.Add("None");
                this.comboBoxSorter3Mode.Items.Add("Over");
                this.comboBoxSorter3Mode.Items.Add("Under");
                this.comboBoxSorter3Mode.Items.Add("NG");
                this.comboBoxSorter3Mode.Items.Add("Pass");
                this.comboBoxSorter3Mode.Items.Add("Run");
                this.comboBoxSorter3Mode.Items.Add("Count");
                this.comboBoxSorter3Mode.Items.Add("Counting output1");
                this.comboBoxSorter3Mode.Items.Add("Counting output2");
                this.comboBoxSorter3Mode.Items.Add("ExNG");
                this.comboBoxSorter3Mode.Items.Add("Latch control");
                this.comboBoxSorter3Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.Items.Clear();
                this.comboBoxSorter4Mode.Items.Add("None");
                this.comboBoxSorter4Mode.Items.Add("Over");
                this.comboBoxSorter4Mode.Items.Add("Under");
                this.comboBoxSorter4Mode.Items.Add("NG");
                this.comboBoxSorter4Mode.Items.Add("Pass");
                this.comboBoxSorter4Mode.Items.Add("Run");
                this.comboBoxSorter4Mode.Items.Add("Count");
                this.comboBoxSorter4Mode.Items.Add("Counting output1");
                this.comboBoxSorter4Mode.Items.Add("Counting output2");
                this.comboBoxSorter4Mode.Items.Add("ExNG");
                this.comboBoxSorter4Mode.Items.Add("Latch control");
                this.comboBoxSorter4Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                // Output 5's list stops at "ExNG", index 9. Mode 10 cannot be chosen here and is
                // not a valid stored value for this output.
                this.comboBoxSorter5Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                this.comboBoxSorter5Mode.Items.Clear();
                this.comboBoxSorter5Mode.Items.Add("None");
                this.comboBoxSorter5Mode.Items.Add("Over");
                this.comboBoxSorter5Mode.Items.Add("Under");
                this.comboBoxSorter5Mode.Items.Add("NG");
                this.comboBoxSorter5Mode.Items.Add("Pass");
                this.comboBoxSorter5Mode.Items.Add("Run");
                this.comboBoxSorter5Mode.Items.Add("Count");
                this.comboBoxSorter5Mode.Items.Add("Counting output1");
                this.comboBoxSorter5Mode.Items.Add("Counting output2");
                this.comboBoxSorter5Mode.Items.Add("ExNG");
                this.comboBoxSorter5Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                // Output 6 uses the same ten-item list as output 5, with the same
                // detach-and-restore around the rebuild.
                this.comboBoxSorter6Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
                this.comboBoxSorter6Mode.Items.Clear();
                this.comboBoxSorter6Mode.Items.Add("None");
                this.comboBoxSorter6Mode.Items.Add("Over");
                this.comboBoxSorter6Mode.Items.Add("Under");
                this.comboBoxSorter6Mode.Items.Add("NG");
                this.comboBoxSorter6Mode.Items.Add("Pass");
                this.comboBoxSorter6Mode.Items.Add("Run");
                this.comboBoxSorter6Mode.Items.Add("Count");
                this.comboBoxSorter6Mode.Items.Add("Counting output1");
                this.comboBoxSorter6Mode.Items.Add("Counting output2");
                this.comboBoxSorter6Mode.Items.Add("ExNG");
                this.comboBoxSorter6Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // The Chinese branch uses the MainDisplay_External_Output1 image. Its lists hold
                // the same number of items in the same positions as the English ones.
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(oLanguageImages.GetImage(Class1.ButtonImages.MainDisplay_External_Output1));
                this.comboBoxSorter1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter1Mode.Items.Clear();
                // Index 0 here matches "None" in the English list; each later position lines up
                // the same way through index 10.
                this.comboBoxSorter1Mode.Items.Add("不使用");
                this.comboBoxSorter1Mode.Items.Add("超过");
                this.comboBoxSorter1Mode.Items.Add("低于");
                this.comboBoxSorter1Mode.Items.Add("不良");
                this.comboBoxSorter1Mode.Items.Add("通过");
                this.comboBoxSorter1Mode.Items.Add("运行");
                this.comboBoxSorter1Mode.Items.Add("计数");
                this.comboBoxSorter1Mode.Items.Add("计数输出1");
                this.comboBoxSorter1Mode.Items.Add("计数输出2");
                this.comboBoxSorter1Mode.Items.Add("其他不良");
                this.comboBoxSorter1Mode.Items.Add("闩锁控制");
                this.comboBoxSorter1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.Items.Clear();
                this.comboBoxSorter2Mode.Items.Add("不使用");
                this.comboBoxSorter2Mode.Items.Add("超过");
                this.comboBoxSorter2Mode.Items.Add("低于");
                this.comboBoxSorter2Mode.Items.Add("不良");
                this.comboBoxSorter2Mode.Items.Add("通过");
                this.comboBoxSorter2Mode.Items.Add("运行");
                this.comboBoxSorter2Mode.Items.Add("计数");
                this.comboBoxSorter2Mode.Items.Add("计数输出1");
                this.comboBoxSorter2Mode.Items.Add("计数输出2");
                this.comboBoxSorter2Mode.Items.Add("其他不良");
                this.comboBoxSorter2Mode.Items.Add("闩锁控制");
                this.comboBoxSorter2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.Items.Clear();
                this.comboBoxSorter3Mode.Items.Add("不使用");
                this.comboBoxSorter3Mode.Items.Add("超过");
                this.comboBoxSorter3Mode.Items.Add("低于");
                this.comboBoxSorter3Mode.Items.Add("不良");
                this.comboBoxSorter3Mode.Items.Add("通过");
                this.comboBoxSorter3Mode.Items.Add("运行");
                this.comboBoxSorter3Mode.Items.Add("计数");
                this.comboBoxSorter3Mode.Items.Add("计数输出1");
                this.comboBoxSorter3Mode.Items.Add("计数输出2");
                this.comboBoxSorter3Mode.Items.Add("其他不良");
                this.comboBoxSorter3Mode.Items.Add("闩锁控制");
                this.comboBoxSorter3Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.Items.Clear();
                this.comboBoxSorter4Mode.Items.Add("不使用");
                this.comboBoxSorter4Mode.Items.Add("超过");
                this.comboBoxSorter4Mode.Items.Add("低于");
                this.comboBoxSorter4Mode.Items.Add("不良");
                this.comboBoxSorter4Mode.Items.Add("通过");
                this.comboBoxSorter4Mode.Items.Add("运行");
                this.comboBoxSorter4Mode.Items.Add("计数");
                this.comboBoxSorter4Mode.Items.Add("计数输出1");
                this.comboBoxSorter4Mode.Items.Add("计数输出2");
                this.comboBoxSorter4Mode.Items.Add("其他不良");
                this.comboBoxSorter4Mode.Items.Add("闩锁控制");
                this.comboBoxSorter4Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                // As in every branch, output 5 gets only the first ten entries.
                this.comboBoxSorter5Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                this.comboBoxSorter5Mode.Items.Clear();
                this.comboBoxSorter5Mode.Items.Add("不使用");
                this.comboBoxSorter5Mode.Items.Add("超过");
                this.comboBoxSorter5Mode.Items.Add("低于");
                this.comboBoxSorter5Mode.Items.Add("不良");
                this.comboBoxSorter5Mode.Items.Add("通过");
                this.comboBoxSorter5Mode.Items.Add("运行");
                this.comboBoxSorter5Mode.Items.Add("计数");
                this.comboBoxSorter5Mode.Items.Add("计数输出1");
                this.comboBoxSorter5Mode.Items.Add("计数输出2");
                this.comboBoxSorter5Mode.Items.Add("其他不良");
                this.comboBoxSorter5Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                // Output 6 is rebuilt under the same rule, with ten entries and the handler
                // removed around the rebuild.
                this.comboBoxSorter6Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
                this.comboBoxSorter6Mode.Items.Clear();
                this.comboBoxSorter6Mode.Items.Add("不使用");
                this.comboBoxSorter6Mode.Items.Add("超过");
                this.comboBoxSorter6Mode.Items.Add("低于");
                this.comboBoxSorter6Mode.Items.Add("不良");
                this.comboBoxSorter6Mode.Items.Add("通过");
                this.comboBoxSorter6Mode.Items.Add("运行");
                this.comboBoxSorter6Mode.Items.Add("计数");
                this.comboBoxSorter6Mode.Items.Add("计数输出1");
                this.comboBoxSorter6Mode.Items.Add("计数输出2");
                this.comboBoxSorter6Mode.Items.Add("其他不良");
                this.comboBoxSorter6Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // The Russian branch uses the MainDisplay_External_Output2 image, with eleven
                // entries for outputs 1 to 4.
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(oLanguageImages.GetImage(Class1.ButtonImages.MainDisplay_External_Output2));
                this.comboBoxSorter1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter1Mode.Items.Clear();
                // The order matches the English list position for position, so a stored index
                // selects the same mode when the language changes.
                this.comboBoxSorter1Mode.Items.Add("Нет");
                this.comboBoxSorter1Mode.Items.Add("Много");
                this.comboBoxSorter1Mode.Items.Add("Мало");
                this.comboBoxSorter1Mode.Items.Add("Дефект");
                this.comboBoxSorter1Mode.Items.Add("Норма");
                this.comboBoxSorter1Mode.Items.Add("Выполнение");
                this.comboBoxSorter1Mode.Items.Add("Подсчет");
                this.comboBoxSorter1Mode.Items.Add("Счетный выход1");
                this.comboBoxSorter1Mode.Items.Add("Счетный выход2");
                this.comboBoxSorter1Mode.Items.Add("Другие неисправности");
                this.comboBoxSorter1Mode.Items.Add("контроль защелки");
                this.comboBoxSorter1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.Items.Clear();
                this.comboBoxSorter2Mode.Items.Add("Нет");
                this.comboBoxSorter2Mode.Items.Add("Много");
                this.comboBoxSorter2Mode.Items.Add("Мало");
                this.comboBoxSorter2Mode.Items.Add("Дефект");
                this.comboBoxSorter2Mode.Items.Add("Норма");
                this.comboBoxSorter2Mode.Items.Add("Выполнение");
                this.comboBoxSorter2Mode.Items.Add("Подсчет");
                this.comboBoxSorter2Mode.Items.Add("Счетный выход1");
                this.comboBoxSorter2Mode.Items.Add("Счетный выход2");
                this.comboBoxSorter2Mode.Items.Add("Другие неисправности");
                this.comboBoxSorter2Mode.Items.Add("контроль защелки");
                this.comboBoxSorter2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.Items.Clear();
                this.comboBoxSorter3Mode.Items.Add("Нет");
                this.comboBoxSorter3Mode.Items.Add("Много");
                this.comboBoxSorter3Mode.Items.Add("Мало");
                this.comboBoxSorter3Mode.Items.Add("Дефект");
                this.comboBoxSorter3Mode.Items.Add("Норма");
                this.comboBoxSorter3Mode.Items.Add("Выполнение");
                this.comboBoxSorter3Mode.Items.Add("Подсчет");
                this.comboBoxSorter3Mode.Items.Add("Счетный выход1");
                this.comboBoxSorter3Mode.Items.Add("Счетный выход2");
                this.comboBoxSorter3Mode.Items.Add("Другие неисправности");
                this.comboBoxSorter3Mode.Items.Add("контроль защелки");
                this.comboBoxSorter3Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.Items.Clear();
                this.comboBoxSorter4Mode.Items.Add("Нет");
                this.comboBoxSorter4Mode.Items.Add("Много");
                this.comboBoxSorter4Mode.Items.Add("Мало");
                this.comboBoxSorter4Mode.Items.Add("Дефект");
                this.comboBoxSorter4Mode.Items.Add("Норма");
                this.comboBoxSorter4Mode.Items.Add("Выполнение");
                this.comboBoxSorter4Mode.Items.Add("Подсчет");
                this.comboBoxSorter4Mode.Items.Add("Счетный выход1");
                this.comboBoxSorter4Mode.Items.Add("Счетный выход2");
                this.comboBoxSorter4Mode.Items.Add("Другие неисправности");
                this.comboBoxSorter4Mode.Items.Add("контроль защелки");
                this.comboBoxSorter4Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                // Output 5 again stops after the tenth entry.
                this.comboBoxSorter5Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                this.comboBoxSorter5Mode.Items.Clear();
                this.comboBoxSorter5Mode.Items.Add("Нет");
                this.comboBoxSorter5Mode.Items.Add("Много");
                this.comboBoxSorter5Mode.Items.Add("Мало");
                this.comboBoxSorter5Mode.Items.Add("Дефект");
                this.comboBoxSorter5Mode.Items.Add("Норма");
                this.comboBoxSorter5Mode.Items.Add("Выполнение");
                this.comboBoxSorter5Mode.Items.Add("Подсчет");
                this.comboBoxSorter5Mode.Items.Add("Счетный выход1");
                this.comboBoxSorter5Mode.Items.Add("Счетный выход2");
                this.comboBoxSorter5Mode.Items.Add("Другие неисправности");
                this.comboBoxSorter5Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                // Output 6 is rebuilt the same way, ending at index 9.
                this.comboBoxSorter6Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
                this.comboBoxSorter6Mode.Items.Clear();
                this.comboBoxSorter6Mode.Items.Add("Нет");
                this.comboBoxSorter6Mode.Items.Add("Много");
                this.comboBoxSorter6Mode.Items.Add("Мало");
                this.comboBoxSorter6Mode.Items.Add("Дефект");
                this.comboBoxSorter6Mode.Items.Add("Норма");
                this.comboBoxSorter6Mode.Items.Add("Выполнение");
                this.comboBoxSorter6Mode.Items.Add("Подсчет");
                this.comboBoxSorter6Mode.Items.Add("Счетный выход1");
                this.comboBoxSorter6Mode.Items.Add("Счетный выход2");
                this.comboBoxSorter6Mode.Items.Add("Другие неисправности");
                this.comboBoxSorter6Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // The German branch uses the MainDisplay_External_Output3 image. The list
                // structure and detach-and-restore are the same as in the other branches.
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(oLanguageImages.GetImage(Class1.ButtonImages.MainDisplay_External_Output3));
                this.comboBoxSorter1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter1Mode.Items.Clear();
                // Eleven entries for outputs 1 to 4, ordered like the English list.
                this.comboBoxSorter1Mode.Items.Add("Keiner");
                this.comboBoxSorter1Mode.Items.Add("Max.");
                this.comboBoxSorter1Mode.Items.Add("Min.");
                this.comboBoxSorter1Mode.Items.Add("Schlecht");
                this.comboBoxSorter1Mode.Items.Add("Bestehen");
                this.comboBoxSorter1Mode.Items.Add("Lauf");
                this.comboBoxSorter1Mode.Items.Add("Einstellen");
                this.comboBoxSorter1Mode.Items.Add("Zählen der Ausgabe1");
                this.comboBoxSorter1Mode.Items.Add("Zählen der Ausgabe2");
                this.comboBoxSorter1Mode.Items.Add("Ex.Schlecht");
                this.comboBoxSorter1Mode.Items.Add("Verriegelungssteuerung");
                this.comboBoxSorter1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.Items.Clear();
                this.comboBoxSorter2Mode.Items.Add("Keiner");
                this.comboBoxSorter2Mode.Items.Add("Max.");
                this.comboBoxSorter2Mode.Items.Add("Min.");
                this.comboBoxSorter2Mode.Items.Add("Schlecht");
                this.comboBoxSorter2Mode.Items.Add("Bestehen");
                this.comboBoxSorter2Mode.Items.Add("Lauf");
                this.comboBoxSorter2Mode.Items.Add("Einstellen");
                this.comboBoxSorter2Mode.Items.Add("Zählen der Ausgabe1");
                this.comboBoxSorter2Mode.Items.Add("Zählen der Ausgabe2");
                this.comboBoxSorter2Mode.Items.Add("Ex.Schlecht");
                this.comboBoxSorter2Mode.Items.Add("Verriegelungssteuerung");
                this.comboBoxSorter2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.Items.Clear();
                this.comboBoxSorter3Mode.Items.Add("Keiner");
                this.comboBoxSorter3Mode.Items.Add("Max.");
                this.comboBoxSorter3Mode.Items.Add("Min.");
                this.comboBoxSorter3Mode.Items.Add("Schlecht");
                this.comboBoxSorter3Mode.Items.Add("Bestehen");
                this.comboBoxSorter3Mode.Items.Add("Lauf");
                this.comboBoxSorter3Mode.Items.Add("Einstellen");
                this.comboBoxSorter3Mode.Items.Add("Zählen der Ausgabe1");
                this.comboBoxSorter3Mode.Items.Add("Zählen der Ausgabe2");
                this.comboBoxSorter3Mode.Items.Add("Ex.Schlecht");
                this.comboBoxSorter3Mode.Items.Add("Verriegelungssteuerung");
                this.comboBoxSorter3Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.Items.Clear();
                this.comboBoxSorter4Mode.Items.Add("Keiner");
                this.comboBoxSorter4Mode.Items.Add("Max.");
                this.comboBoxSorter4Mode.Items.Add("Min.");
                this.comboBoxSorter4Mode.Items.Add("Schlecht");
                this.comboBoxSorter4Mode.Items.Add("Bestehen");
                this.comboBoxSorter4Mode.Items.Add("Lauf");
                this.comboBoxSorter4Mode.Items.Add("Einstellen");
                this.comboBoxSorter4Mode.Items.Add("Zählen der Ausgabe1");
                this.comboBoxSorter4Mode.Items.Add("Zählen der Ausgabe2");
                this.comboBoxSorter4Mode.Items.Add("Ex.Schlecht");
                this.comboBoxSorter4Mode.Items.Add("Verriegelungssteuerung");
                this.comboBoxSorter4Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                // Ten entries for output 5.
                this.comboBoxSorter5Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                this.comboBoxSorter5Mode.Items.Clear();
                this.comboBoxSorter5Mode.Items.Add("Keiner");
                this.comboBoxSorter5Mode.Items.Add("Max.");
                this.comboBoxSorter5Mode.Items.Add("Min.");
                this.comboBoxSorter5Mode.Items.Add("Schlecht");
                this.comboBoxSorter5Mode.Items.Add("Bestehen");
                this.comboBoxSorter5Mode.Items.Add("Lauf");
                this.comboBoxSorter5Mode.Items.Add("Einstellen");
                this.comboBoxSorter5Mode.Items.Add("Zählen der Ausgabe1");
                this.comboBoxSorter5Mode.Items.Add("Zählen der Ausgabe2");
                this.comboBoxSorter5Mode.Items.Add("Ex.Schlecht");
                this.comboBoxSorter5Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                // Ten entries for output 6, ending with "Ex.Schlecht" at index 9.
                this.comboBoxSorter6Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
                this.comboBoxSorter6Mode.Items.Clear();
                this.comboBoxSorter6Mode.Items.Add("Keiner");
                this.comboBoxSorter6Mode.Items.Add("Max.");
                this.comboBoxSorter6Mode.Items.Add("Min.");
                this.comboBoxSorter6Mode.Items.Add("Schlecht");
                this.comboBoxSorter6Mode.Items.Add("Bestehen");
                this.comboBoxSorter6Mode.Items.Add("Lauf");
                this.comboBoxSorter6Mode.Items.Add("Einstellen");
                this.comboBoxSorter6Mode.Items.Add("Zählen der Ausgabe1");
                this.comboBoxSorter6Mode.Items.Add("Zählen der Ausgabe2");
                this.comboBoxSorter6Mode.Items.Add("Ex.Schlecht");
                this.comboBoxSorter6Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
            }
            else
            {
                // Any language not matched above lands here and gets the
                // MainDisplay_External_Output4 image with the Korean texts.
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(oLanguageImages.GetImage(Class1.ButtonImages.MainDisplay_External_Output4));
                this.comboBoxSorter1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter1Mode.Items.Clear();
                // Same eleven positions as the other branches. "ExNG" keeps the same text at index
                // 9.
                this.comboBoxSorter1Mode.Items.Add("사용안함");
                this.comboBoxSorter1Mode.Items.Add("과량");
                this.comboBoxSorter1Mode.Items.Add("경량");
                this.comboBoxSorter1Mode.Items.Add("불량");
                this.comboBoxSorter1Mode.Items.Add("정량");
                this.comboBoxSorter1Mode.Items.Add("운전");
                this.comboBoxSorter1Mode.Items.Add("개수");
                this.comboBoxSorter1Mode.Items.Add("카운터출력1");
                this.comboBoxSorter1Mode.Items.Add("카운터출력2");
                this.comboBoxSorter1Mode.Items.Add("ExNG");
                this.comboBoxSorter1Mode.Items.Add("시건장치 제어");
                this.comboBoxSorter1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter2Mode.Items.Clear();
                this.comboBoxSorter2Mode.Items.Add("사용안함");
                this.comboBoxSorter2Mode.Items.Add("과량");
                this.comboBoxSorter2Mode.Items.Add("경량");
                this.comboBoxSorter2Mode.Items.Add("불량");
                this.comboBoxSorter2Mode.Items.Add("정량");
                this.comboBoxSorter2Mode.Items.Add("운전");
                this.comboBoxSorter2Mode.Items.Add("개수");
                this.comboBoxSorter2Mode.Items.Add("카운터출력1");
                this.comboBoxSorter2Mode.Items.Add("카운터출력2");
                this.comboBoxSorter2Mode.Items.Add("ExNG");
                this.comboBoxSorter2Mode.Items.Add("시건장치 제어");
                this.comboBoxSorter2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter3Mode.Items.Clear();
                this.comboBoxSorter3Mode.Items.Add("사용안함");
                this.comboBoxSorter3Mode.Items.Add("과량");
                this.comboBoxSorter3Mode.Items.Add("경량");
                this.comboBoxSorter3Mode.Items.Add("불량");
                this.comboBoxSorter3Mode.Items.Add("정량");
                this.comboBoxSorter3Mode.Items.Add("운전");
                this.comboBoxSorter3Mode.Items.Add("개수");
                this.comboBoxSorter3Mode.Items.Add("카운터출력1");
                this.comboBoxSorter3Mode.Items.Add("카운터출력2");
                this.comboBoxSorter3Mode.Items.Add("ExNG");
                this.comboBoxSorter3Mode.Items.Add("시건장치 제어");
                this.comboBoxSorter3Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                this.comboBoxSorter4Mode.Items.Clear();
                this.comboBoxSorter4Mode.Items.Add("사용안함");
                this.comboBoxSorter4Mode.Items.Add("과량");
                this.comboBoxSorter4Mode.Items.Add("경량");
                this.comboBoxSorter4Mode.Items.Add("불량");
                this.comboBoxSorter4Mode.Items.Add("정량");
                this.comboBoxSorter4Mode.Items.Add("운전");
                this.comboBoxSorter4Mode.Items.Add("개수");
                this.comboBoxSorter4Mode.Items.Add("카운터출력1");
                this.comboBoxSorter4Mode.Items.Add("카운터출력2");
                this.comboBoxSorter4Mode.Items.Add("ExNG");
                this.comboBoxSorter4Mode.Items.Add("시건장치 제어");
                this.comboBoxSorter4Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
                // Output 5 ends at index 9, as in the other languages.
                this.comboBoxSorter5Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                this.comboBoxSorter5Mode.Items.Clear();
                this.comboBoxSorter5Mode.Items.Add("사용안함");
                this.comboBoxSorter5Mode.Items.Add("과량");
                this.comboBoxSorter5Mode.Items.Add("경량");
                this.comboBoxSorter5Mode.Items.Add("불량");
                this.comboBoxSorter5Mode.Items.Add("정량");
                this.comboBoxSorter5Mode.Items.Add("운전");
                this.comboBoxSorter5Mode.Items.Add("개수");
                this.comboBoxSorter5Mode.Items.Add("카운터출력1");
                this.comboBoxSorter5Mode.Items.Add("카운터출력2");
                this.comboBoxSorter5Mode.Items.Add("ExNG");
                this.comboBoxSorter5Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
                // Output 6 ends at index 9 as well. This is the last list rebuilt, after which
                // every handler is subscribed once again.
                this.comboBoxSorter6Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
                this.comboBoxSorter6Mode.Items.Clear();
                this.comboBoxSorter6Mode.Items.Add("사용안함");
                this.comboBoxSorter6Mode.Items.Add("과량");
                this.comboBoxSorter6Mode.Items.Add("경량");
                this.comboBoxSorter6Mode.Items.Add("불량");
                this.comboBoxSorter6Mode.Items.Add("정량");
                this.comboBoxSorter6Mode.Items.Add("운전");
                this.comboBoxSorter6Mode.Items.Add("개수");
                this.comboBoxSorter6Mode.Items.Add("카운터출력1");
                this.comboBoxSorter6Mode.Items.Add("카운터출력2");
                this.comboBoxSorter6Mode.Items.Add("ExNG");
                this.comboBoxSorter6Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
            }
        }

        private void DefaultSetting()
        {
        }

        /// <summary>
        /// Copies one SystemParameter3 record into the controls, output by output. Mode strings are
        /// parsed and selected with the combo's handler detached, and time strings replace the
        /// label text when they differ. Label Text assignments do not raise Click, so loading never
        /// saves or sends anything. Each mode string must parse as an integer that is a valid index
        /// for the list InitializeDesign built: 0 to 10 for outputs 1 to 4 and 0 to 9 for outputs 5
        /// and 6. Otherwise int.Parse or the SelectedIndex setter throws, earlier outputs stay
        /// updated, and that combo keeps no handler.
        /// </summary>
        private void SetControls(SystemParameter3 item)
        {
            // Scratch values reused for all six outputs. Each mode and time is assigned just
            // before it is compared.
            string stritem = "";
            int iitem = 0;
            // Detached because setting SelectedIndex raises SelectedIndexChanged. The handler
            // would then write the same value back, save the file and send it to the main board
            // during a plain refresh.
            this.comboBoxSorter1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
            // Trim lets padded text parse, so a stored " 3" selects the fourth item. Text that is
            // not an integer throws FormatException here.
            iitem = int.Parse(item.ExternalOut1Mode.Trim());
            // The index is set only when it differs. Since the handler is detached at this point,
            // this only avoids a needless selection change.
            if (this.comboBoxSorter1Mode.SelectedIndex != iitem)
            {
                this.comboBoxSorter1Mode.SelectedIndex = iitem;
            }
            // Reattached right away, so a user change to output 1 after loading is handled
            // normally.
            this.comboBoxSorter1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter1Mode_SelectedIndexChanged);
            // Time strings are shown trimmed but otherwise unchecked. The 1 to 9999 range applies
            // only when the user edits through the keypad.
            stritem = item.ExternalOut1DelayTime.Trim();
            // The text is replaced only when it differs, so an unchanged value leaves the label as
            // it is.
            if (this.labelSorter1DelayTime.Text != stritem)
            {
                this.labelSorter1DelayTime.Text = stritem;
            }
            // Run time follows the same trim, compare and assign steps as the delay time above.
            stritem = item.ExternalOut1RunTime.Trim();
            if (this.labelSorter1RunTime.Text != stritem)
            {
                this.labelSorter1RunTime.Text = stritem;
            }
            // Output 2 repeats output 1's steps with its own record fields and controls.
            this.comboBoxSorter2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
            // Must parse to 0 through 10 to fit output 2's eleven-item list.
            iitem = int.Parse(item.ExternalOut2Mode.Trim());
            if (this.comboBoxSorter2Mode.SelectedIndex != iitem)
            {
                this.comboBoxSorter2Mode.SelectedIndex = iitem;
            }
            this.comboBoxSorter2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter2Mode_SelectedIndexChanged);
            // Delay time for output 2, copied the same way as for output 1.
            stritem = item.ExternalOut2DelayTime.Trim();
            if (this.labelSorter2DelayTime.Text != stritem)
            {
                this.labelSorter2DelayTime.Text = stritem;
            }
            stritem = item.ExternalOut2RunTime.Trim();
            if (this.labelSorter2RunTime.Text != stritem)
            {
                this.labelSorter2RunTime.Text = stritem;
            }
            // Output 3 follows the same detach, select and reattach steps.
            this.comboBoxSorter3Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
            iitem = int.Parse(item.ExternalOut3Mode.Trim());
            if (this.comboBoxSorter3Mode.SelectedIndex != iitem)
            {
                this.comboBoxSorter3Mode.SelectedIndex = iitem;
            }
            this.comboBoxSorter3Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter3Mode_SelectedIndexChanged);
            // Output 3's delay and run times follow, again only when the text differs.
            stritem = item.ExternalOut3DelayTime.Trim();
            if (this.labelSorter3DelayTime.Text != stritem)
            {
                this.labelSorter3DelayTime.Text = stritem;
            }
            stritem = item.ExternalOut3RunTime.Trim();
            if (this.labelSorter3RunTime.Text != stritem)
            {
                this.labelSorter3RunTime.Text = stritem;
            }
            // Output 4 is the last output with the eleven-item list, so its stored mode may be 0
            // through 10.
            this.comboBoxSorter4Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
            iitem = int.Parse(item.ExternalOut4Mode.Trim());
            if (this.comboBoxSorter4Mode.SelectedIndex != iitem)
            {
                this.comboBoxSorter4Mode.SelectedIndex = iitem;
            }
            this.comboBoxSorter4Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter4Mode_SelectedIndexChanged);
            // Output 4's delay and run times follow.
            stritem = item.ExternalOut4DelayTime.Trim();
            if (this.labelSorter4DelayTime.Text != stritem)
            {
                this.labelSorter4DelayTime.Text = stritem;
            }
            stritem = item.ExternalOut4RunTime.Trim();
            if (this.labelSorter4RunTime.Text != stritem)
            {
                this.labelSorter4RunTime.Text = stritem;
            }
            // From output 5 on, the list has ten items. A stored mode of 10 makes the
            // SelectedIndex assignment below throw ArgumentOutOfRangeException.
            this.comboBoxSorter5Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
            iitem = int.Parse(item.ExternalOut5Mode.Trim());
            if (this.comboBoxSorter5Mode.SelectedIndex != iitem)
            {
                this.comboBoxSorter5Mode.SelectedIndex = iitem;
            }
            this.comboBoxSorter5Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter5Mode_SelectedIndexChanged);
            // Output 5's delay and run times follow.
            stritem = item.ExternalOut5DelayTime.Trim();
            if (this.labelSorter5DelayTime.Text != stritem)
            {
                this.labelSorter5DelayTime.Text = stritem;
            }
            stritem = item.ExternalOut5RunTime.Trim();
            if (this.labelSorter5RunTime.Text != stritem)
            {
                this.labelSorter5RunTime.Text = stritem;
            }
            // Output 6 has the same ten-item limit as output 5.
            this.comboBoxSorter6Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
            iitem = int.Parse(item.ExternalOut6Mode.Trim());
            if (this.comboBoxSorter6Mode.SelectedIndex != iitem)
            {
                this.comboBoxSorter6Mode.SelectedIndex = iitem;
            }
            this.comboBoxSorter6Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorter6Mode_SelectedIndexChanged);
            // The last two copies. Once they finish, every control matches the record passed in.
            stritem = item.ExternalOut6DelayTime.Trim();
            if (this.labelSorter6DelayTime.Text != stritem)
            {
                this.labelSorter6DelayTime.Text = stritem;
            }
            stritem = item.ExternalOut6RunTime.Trim();
            if (this.labelSorter6RunTime.Text != stritem)
            {
                this.labelSorter6RunTime.Text = stritem;
            }
        }

        /// <summary>
        /// Brings this page into view. It marks the page as current, switches the main form to menu
        /// mode, redraws the title and loads the values from the shared record.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Set before the title call, so the status object passed to DisplayTitleRoot already
            // carries SystemExternalOutput as its CurrentDisplay.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemExternalOutput;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            // Loads from CurrentSystemParameter3, the same object the handlers below modify. A
            // refresh therefore shows any edits made earlier in the session, whether or not they
            // were sent.
            this.SetControls(ParentForm.ParentForm.CurrentSystemParameter3);
        }

        /// <summary>
        /// Runs when output 1's selection changes while the handler is attached, which in practice
        /// means a user choice. The record field is updated first, so the main-display refresh and
        /// the file save both see the new mode before the value is sent to the main board.
        /// </summary>
        private void comboBoxSorter1Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string stritem = "";
            // Stored as the plain decimal index, for example "4" for the fifth item. This is the
            // form SetControls later parses back with int.Parse.
            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1Mode = this.comboBoxSorter1Mode.SelectedIndex.ToString();
            // A separate padded copy is made for the transfer. The record keeps the unpadded
            // string.
            stritem = Helper.StringZeroFillDigits4(this.comboBoxSorter1Mode.SelectedIndex.ToString());
            // Passes the updated record to the main display menu so its dry-contact view follows
            // the new mode. Outputs 1 to 4 make this call; outputs 5 and 6 do not.
            ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayMenu.UpdateDryContactControl(ParentForm.ParentForm.CurrentSystemParameter3);
            // The file is saved before the transfer call, so the file already holds the new mode
            // when it is sent.
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            // The padded index goes to the main board as a write to the ExternalOut1Mode address.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut1Mode, stritem);
        }

        /// <summary>
        /// Edits output 1's delay time. The keypad starts from the label's current text and returns
        /// both a number and a string. Only an OK result with a value from 1 to 9999 inclusive is
        /// accepted; for example, 0 and 10000 are rejected and 1 and 9999 pass. Cancelling or
        /// rejecting changes nothing.
        /// </summary>
        private void labelSorter1DelayTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            // Every time label passes the same keypad arguments; only the starting text differs.
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter1DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The range check uses the numeric result, but the value stored and sent is
                // StringValue, so the two must describe the same number.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    // An out-of-range entry shows message 1 in the configured language. The label,
                    // record, file and main board all stay as they were.
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // On success the label, record, file and main board are updated in that order.
                    // The label and record get the unpadded keypad string, and the main board gets
                    // the padded copy.
                    this.labelSorter1DelayTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1DelayTime = dialog.StringValue;
                    // Only the transfer uses the zero-filled form, as with the mode values.
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    // Sent as a write to ExternalOut1DelayTime on the main board after the save.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut1DelayTime, stritem);
                }
            }
        }

        /// <summary>
        /// Same flow as output 1's delay time, applied to the run time. The range is again 1 to
        /// 9999 inclusive, and the value goes to the run-time record field and address.
        /// </summary>
        private void labelSorter1RunTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter1RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Values below 1 or above 9999 are rejected before anything is changed.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // The label is updated first so the page shows the accepted value, and then
                    // the record, file and main board follow.
                    this.labelSorter1RunTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1RunTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    // The ExternalOut1RunTime address receives the padded string.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut1RunTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 2's mode handler. It follows the same order as output 1: record, dry-contact
        /// update, file save, then transfer.
        /// </summary>
        private void comboBoxSorter2Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string stritem = "";
            // The unpadded index is kept in the record so SetControls can parse it back.
            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2Mode = this.comboBoxSorter2Mode.SelectedIndex.ToString();
            stritem = Helper.StringZeroFillDigits4(this.comboBoxSorter2Mode.SelectedIndex.ToString());
            // Output 2 also refreshes the main display's dry-contact view from the updated record.
            ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayMenu.UpdateDryContactControl(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            // Written to ExternalOut2Mode on the main board.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut2Mode, stritem);
        }

        /// <summary>
        /// Output 2's delay-time edit follows the same accept range, 1 to 9999, and the same order
        /// of updates as output 1.
        /// </summary>
        private void labelSorter2DelayTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter2DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // An out-of-range value is reported and discarded.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // Accepted: the label, the ExternalOut2DelayTime field, the file and the main
                    // board are updated in turn.
                    this.labelSorter2DelayTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2DelayTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut2DelayTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 2's run-time edit, with the same keypad, range and update order.
        /// </summary>
        private void labelSorter2RunTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter2RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The same inclusive limits apply.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // The unpadded string goes to the label and record, and the padded copy is
                    // sent.
                    this.labelSorter2RunTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2RunTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut2RunTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 3's mode handler, with the same four steps as outputs 1 and 2.
        /// </summary>
        private void comboBoxSorter3Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string stritem = "";
            // Record first, so the dry-contact update and the save both read the new mode.
            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3Mode = this.comboBoxSorter3Mode.SelectedIndex.ToString();
            stritem = Helper.StringZeroFillDigits4(this.comboBoxSorter3Mode.SelectedIndex.ToString());
            ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayMenu.UpdateDryContactControl(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            // Sent to ExternalOut3Mode.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut3Mode, stritem);
        }

        /// <summary>
        /// Output 3's delay-time edit. It only goes ahead for OK results from 1 to 9999.
        /// </summary>
        private void labelSorter3DelayTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter3DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // A rejected value leaves label and record untouched.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // Accepted values update the label, record, file and main board in this order.
                    this.labelSorter3DelayTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3DelayTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut3DelayTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 3's run-time edit, the same as the delay edit apart from the target field and
        /// address.
        /// </summary>
        private void labelSorter3RunTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter3RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The range check matches all the other time labels.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // Label, record, save, then transfer to ExternalOut3RunTime.
                    this.labelSorter3RunTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3RunTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut3RunTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 4's mode handler. It is the last of the four that also update the dry-contact
        /// view.
        /// </summary>
        private void comboBoxSorter4Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string stritem = "";
            // The stored index can run from 0 to 10 for this output.
            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode = this.comboBoxSorter4Mode.SelectedIndex.ToString();
            stritem = Helper.StringZeroFillDigits4(this.comboBoxSorter4Mode.SelectedIndex.ToString());
            // The dry-contact view is refreshed from the record just updated.
            ParentForm.ParentForm.ChildFormMainDisplay.MainDisplayMenu.UpdateDryContactControl(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            // Written to ExternalOut4Mode.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut4Mode, stritem);
        }

        /// <summary>
        /// Output 4's delay-time edit, with the same 1 to 9999 rule.
        /// </summary>
        private void labelSorter4DelayTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter4DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Out-of-range values only show the message.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // Accepted: the label, the ExternalOut4DelayTime field, the file and the main
                    // board are updated.
                    this.labelSorter4DelayTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4DelayTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut4DelayTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 4's run-time edit, the same flow as its delay edit.
        /// </summary>
        private void labelSorter4RunTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter4RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The same inclusive limits apply.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // The label and record get the unpadded string, and the main board gets the
                    // padded copy.
                    this.labelSorter4RunTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4RunTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut4RunTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 5's mode handler. It stores, saves and sends, but unlike outputs 1 to 4 it makes
        /// no UpdateDryContactControl call, so the main display's dry-contact view does not react
        /// here. Indexes run from 0 to 9.
        /// </summary>
        private void comboBoxSorter5Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string stritem = "";
            // The unpadded index goes into the record for SetControls to parse later.
            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5Mode = this.comboBoxSorter5Mode.SelectedIndex.ToString();
            stritem = Helper.StringZeroFillDigits4(this.comboBoxSorter5Mode.SelectedIndex.ToString());
            // The file is saved before the transfer, as in the other handlers.
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            // Written to ExternalOut5Mode.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut5Mode, stritem);
        }

        /// <summary>
        /// Output 5's delay-time edit, with the same keypad, range and update order as the other
        /// outputs.
        /// </summary>
        private void labelSorter5DelayTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter5DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The same 1 to 9999 inclusive limits apply.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // Accepted values go to the label, record, file and main board in turn.
                    this.labelSorter5DelayTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5DelayTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut5DelayTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 5's run-time edit.
        /// </summary>
        private void labelSorter5RunTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter5RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Out-of-range input only brings up the message dialog.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // Label, record, save, then transfer to ExternalOut5RunTime.
                    this.labelSorter5RunTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut5RunTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut5RunTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 6's mode handler. Like output 5, it skips the dry-contact update and only stores,
        /// saves and sends an index from 0 to 9.
        /// </summary>
        private void comboBoxSorter6Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string stritem = "";
            // Stored unpadded, matching what SetControls expects.
            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6Mode = this.comboBoxSorter6Mode.SelectedIndex.ToString();
            stritem = Helper.StringZeroFillDigits4(this.comboBoxSorter6Mode.SelectedIndex.ToString());
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            // Written to ExternalOut6Mode.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut6Mode, stritem);
        }

        /// <summary>
        /// Output 6's delay-time edit, with the same accept range and update order.
        /// </summary>
        private void labelSorter6DelayTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter6DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Values outside 1 to 9999 are rejected without changes.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // Accepted: the label, the ExternalOut6DelayTime field, the file and the main
                    // board are updated.
                    this.labelSorter6DelayTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6DelayTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut6DelayTime, stritem);
                }
            }
        }

        /// <summary>
        /// Output 6's run-time edit, the last of the twelve time editors, all of which share this
        /// flow.
        /// </summary>
        private void labelSorter6RunTime_Click(object sender, EventArgs e)
        {
            string stritem = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter6RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The same inclusive range check as every other time label.
                if ((dialog.doubleValue < 1.0) || (dialog.doubleValue > 9999.0))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.ShowDialog();
                }
                else
                {
                    // The label and record get the keypad string, the file is saved, and the
                    // padded copy is sent to ExternalOut6RunTime.
                    this.labelSorter6RunTime.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut6RunTime = dialog.StringValue;
                    stritem = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut6RunTime, stritem);
                }
            }
        }
    }
}
