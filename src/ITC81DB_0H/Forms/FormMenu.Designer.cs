namespace ITC81DB_0H.Forms
{
    partial class FormMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 800x600 menu screen: the side menu (x 0-90), the title bar (90,0 710x65), the centre
        /// area (90,65 710x470) where the Center screens are stacked, and the bottom bar (90,535
        /// 710x65). The Center screens and the bottom bar are added in FormMenu.CreateScreens.
        /// </summary>
        private void InitializeComponent()
        {
            this.smartGroupBoxSide = new SmartX.SmartGroupBox();
            this.buttonBasic = new SmartX.SmartButton();
            this.buttonConfiguration = new SmartX.SmartButton();
            this.buttonSystem = new SmartX.SmartButton();
            this.buttonEquipment = new SmartX.SmartButton();
            this.buttonInformation = new SmartX.SmartButton();
            this.buttonMainDisplay = new SmartX.SmartButton();
            this.labelTitle = new SmartX.SmartLabel();
            this.labelEquipmentStatus = new SmartX.SmartLabel();
            this.smartGroupBoxSide.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBoxSide
            // 
            this.smartGroupBoxSide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartGroupBoxSide.BackPictureBox = null;
            this.smartGroupBoxSide.BackPictureBox1 = null;
            this.smartGroupBoxSide.Controls.Add(this.buttonBasic);
            this.smartGroupBoxSide.Controls.Add(this.buttonConfiguration);
            this.smartGroupBoxSide.Controls.Add(this.buttonSystem);
            this.smartGroupBoxSide.Controls.Add(this.buttonEquipment);
            this.smartGroupBoxSide.Controls.Add(this.buttonInformation);
            this.smartGroupBoxSide.Controls.Add(this.buttonMainDisplay);
            this.smartGroupBoxSide.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBoxSide.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBoxSide.FrameLineThickness = 1;
            this.smartGroupBoxSide.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBoxSide.Image = null;
            this.smartGroupBoxSide.InitVisible = true;
            this.smartGroupBoxSide.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBoxSide.Name = "smartGroupBoxSide";
            this.smartGroupBoxSide.RoundRadius = 0;
            this.smartGroupBoxSide.Size = new System.Drawing.Size(90, 600);
            this.smartGroupBoxSide.TabIndex = 0;
            this.smartGroupBoxSide.TextColor = System.Drawing.Color.White;
            // 
            // buttonBasic .. buttonInformation: one radio group, one button per MenuSide value
            // 
            this.InitializeSideButton(this.buttonBasic, "buttonBasic", 70, 0);
            this.InitializeSideButton(this.buttonConfiguration, "buttonConfiguration", 154, 1);
            this.InitializeSideButton(this.buttonSystem, "buttonSystem", 238, 2);
            this.InitializeSideButton(this.buttonEquipment, "buttonEquipment", 322, 3);
            this.InitializeSideButton(this.buttonInformation, "buttonInformation", 406, 4);
            this.buttonBasic.Click += new System.EventHandler(this.buttonSideMenu_Click);
            this.buttonConfiguration.Click += new System.EventHandler(this.buttonSideMenu_Click);
            this.buttonSystem.Click += new System.EventHandler(this.buttonSideMenu_Click);
            this.buttonEquipment.Click += new System.EventHandler(this.buttonSideMenu_Click);
            this.buttonInformation.Click += new System.EventHandler(this.buttonSideMenu_Click);
            // 
            // buttonMainDisplay
            // 
            this.InitializeSideButton(this.buttonMainDisplay, "buttonMainDisplay", 512, 5);
            this.buttonMainDisplay.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonMainDisplay.ButtonColor = System.Drawing.Color.SteelBlue;
            this.buttonMainDisplay.Click += new System.EventHandler(this.buttonMainDisplay_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitle.BackPictureBox = null;
            this.labelTitle.BackPictureBox1 = null;
            this.labelTitle.BackPictureBox2 = null;
            this.labelTitle.BorderColor = System.Drawing.Color.Black;
            this.labelTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.InitVisible = true;
            this.labelTitle.LineSpacing = 0F;
            this.labelTitle.Location = new System.Drawing.Point(90, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(590, 65);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "";
            this.labelTitle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitle.Wordwrap = false;
            // 
            // labelEquipmentStatus
            // 
            this.labelEquipmentStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelEquipmentStatus.BackPictureBox = null;
            this.labelEquipmentStatus.BackPictureBox1 = null;
            this.labelEquipmentStatus.BackPictureBox2 = null;
            this.labelEquipmentStatus.BorderColor = System.Drawing.Color.Black;
            this.labelEquipmentStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelEquipmentStatus.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelEquipmentStatus.ForeColor = System.Drawing.Color.White;
            this.labelEquipmentStatus.InitVisible = true;
            this.labelEquipmentStatus.LineSpacing = 0F;
            this.labelEquipmentStatus.Location = new System.Drawing.Point(680, 0);
            this.labelEquipmentStatus.Name = "labelEquipmentStatus";
            this.labelEquipmentStatus.Size = new System.Drawing.Size(120, 65);
            this.labelEquipmentStatus.TabIndex = 2;
            this.labelEquipmentStatus.Text = "";
            this.labelEquipmentStatus.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelEquipmentStatus.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelEquipmentStatus.Wordwrap = false;
            // 
            // FormMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.labelEquipmentStatus);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.smartGroupBoxSide);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMenu";
            this.Text = "FormMenu";
            this.smartGroupBoxSide.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void InitializeSideButton(SmartX.SmartButton button, string name, int top, int tabIndex)
        {
            button.BackPictureBox = null;
            button.BackPictureBox1 = null;
            button.BackPictureBox2 = null;
            button.ButtonColor = System.Drawing.Color.Gray;
            button.ButtonImageAutoSize = false;
            button.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            button.DisableImage = null;
            button.DownImage = null;
            button.UpImage = null;
            button.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            button.GroupID = 1;
            button.InitVisible = true;
            button.Location = new System.Drawing.Point(2, top);
            button.Mode = SmartX.SmartButton.BUTTONMODE.RADIOBUTTON;
            button.Name = name;
            button.NestedClickEventPrevent = false;
            button.OutlinePixel = 1;
            button.RepeatInterval = 200;
            button.RepeatIntervalAccelerate = null;
            button.SafeInterval = 200;
            button.Size = new System.Drawing.Size(86, 80);
            button.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            button.TabIndex = tabIndex;
            button.TextColor = System.Drawing.Color.White;
            button.TextDownColor = System.Drawing.Color.Yellow;
            button.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            button.TextLocation = new System.Drawing.Point(0, 0);
            button.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
        }

        private SmartX.SmartGroupBox smartGroupBoxSide;
        private SmartX.SmartButton buttonBasic;
        private SmartX.SmartButton buttonConfiguration;
        private SmartX.SmartButton buttonSystem;
        private SmartX.SmartButton buttonEquipment;
        private SmartX.SmartButton buttonInformation;
        private SmartX.SmartButton buttonMainDisplay;
        private SmartX.SmartLabel labelTitle;
        private SmartX.SmartLabel labelEquipmentStatus;
    }
}
