namespace ITC81DB_0H.Forms
{
    partial class FormMainDisplay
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
        /// The 800x600 run screen: Start, Stop and Menu on the left (x 0-90), the status bar on top
        /// (90,0 710x65), the weight panel and one run screen in the middle (90,65 710x468; added
        /// in FormMainDisplay.CreateScreens), and the screen buttons at the bottom (90,533 710x67).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smartGroupBoxSide = new SmartX.SmartGroupBox();
            this.buttonStart = new SmartX.SmartButton();
            this.buttonStop = new SmartX.SmartButton();
            this.buttonMenu = new SmartX.SmartButton();
            this.smartGroupBoxBottom = new SmartX.SmartGroupBox();
            this.buttonBarGraph = new SmartX.SmartButton();
            this.buttonLineGraph = new SmartX.SmartButton();
            this.buttonList = new SmartX.SmartButton();
            this.buttonDataStatistics = new SmartX.SmartButton();
            this.buttonStartMenu = new SmartX.SmartButton();
            this.buttonFeedback = new SmartX.SmartButton();
            this.labelProduct = new SmartX.SmartLabel();
            this.labelBarcode = new SmartX.SmartLabel();
            this.labelEquipmentStatus = new SmartX.SmartLabel();
            this.pictureBoxCommunicationStatus = new System.Windows.Forms.PictureBox();
            this.timerServer = new System.Windows.Forms.Timer(this.components);
            this.smartGroupBoxSide.SuspendLayout();
            this.smartGroupBoxBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBoxSide
            // 
            this.smartGroupBoxSide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartGroupBoxSide.BackPictureBox = null;
            this.smartGroupBoxSide.BackPictureBox1 = null;
            this.smartGroupBoxSide.Controls.Add(this.buttonStart);
            this.smartGroupBoxSide.Controls.Add(this.buttonStop);
            this.smartGroupBoxSide.Controls.Add(this.buttonMenu);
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
            // buttonStart
            // 
            this.InitializeButton(this.buttonStart, "buttonStart", new System.Drawing.Point(2, 70), new System.Drawing.Size(86, 110), 0);
            this.buttonStart.ButtonColor = System.Drawing.Color.ForestGreen;
            this.buttonStart.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.InitializeButton(this.buttonStop, "buttonStop", new System.Drawing.Point(2, 190), new System.Drawing.Size(86, 110), 1);
            this.buttonStop.ButtonColor = System.Drawing.Color.Firebrick;
            this.buttonStop.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonMenu
            // 
            this.InitializeButton(this.buttonMenu, "buttonMenu", new System.Drawing.Point(2, 512), new System.Drawing.Size(86, 80), 2);
            this.buttonMenu.ButtonColor = System.Drawing.Color.SteelBlue;
            this.buttonMenu.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // smartGroupBoxBottom
            // 
            this.smartGroupBoxBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartGroupBoxBottom.BackPictureBox = null;
            this.smartGroupBoxBottom.BackPictureBox1 = null;
            this.smartGroupBoxBottom.Controls.Add(this.buttonBarGraph);
            this.smartGroupBoxBottom.Controls.Add(this.buttonLineGraph);
            this.smartGroupBoxBottom.Controls.Add(this.buttonList);
            this.smartGroupBoxBottom.Controls.Add(this.buttonDataStatistics);
            this.smartGroupBoxBottom.Controls.Add(this.buttonStartMenu);
            this.smartGroupBoxBottom.Controls.Add(this.buttonFeedback);
            this.smartGroupBoxBottom.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBoxBottom.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBoxBottom.FrameLineThickness = 1;
            this.smartGroupBoxBottom.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBoxBottom.Image = null;
            this.smartGroupBoxBottom.InitVisible = true;
            this.smartGroupBoxBottom.Location = new System.Drawing.Point(90, 533);
            this.smartGroupBoxBottom.Name = "smartGroupBoxBottom";
            this.smartGroupBoxBottom.RoundRadius = 0;
            this.smartGroupBoxBottom.Size = new System.Drawing.Size(710, 67);
            this.smartGroupBoxBottom.TabIndex = 1;
            this.smartGroupBoxBottom.TextColor = System.Drawing.Color.White;
            // 
            // buttonBarGraph .. buttonFeedback: one radio group, one button per MainDisplayStore
            // 
            this.InitializeButton(this.buttonBarGraph, "buttonBarGraph", new System.Drawing.Point(2, 2), new System.Drawing.Size(114, 63), 0);
            this.InitializeButton(this.buttonLineGraph, "buttonLineGraph", new System.Drawing.Point(120, 2), new System.Drawing.Size(114, 63), 1);
            this.InitializeButton(this.buttonList, "buttonList", new System.Drawing.Point(238, 2), new System.Drawing.Size(114, 63), 2);
            this.InitializeButton(this.buttonDataStatistics, "buttonDataStatistics", new System.Drawing.Point(356, 2), new System.Drawing.Size(114, 63), 3);
            this.InitializeButton(this.buttonStartMenu, "buttonStartMenu", new System.Drawing.Point(474, 2), new System.Drawing.Size(114, 63), 4);
            this.InitializeButton(this.buttonFeedback, "buttonFeedback", new System.Drawing.Point(592, 2), new System.Drawing.Size(114, 63), 5);
            foreach (SmartX.SmartButton button in new SmartX.SmartButton[] { this.buttonBarGraph, this.buttonLineGraph, this.buttonList, this.buttonDataStatistics, this.buttonStartMenu, this.buttonFeedback })
            {
                button.Mode = SmartX.SmartButton.BUTTONMODE.RADIOBUTTON;
                button.GroupID = 1;
                button.Click += new System.EventHandler(this.buttonScreen_Click);
            }
            // 
            // labelProduct
            // 
            this.InitializeLabel(this.labelProduct, "labelProduct", new System.Drawing.Point(90, 0), new System.Drawing.Size(390, 65), 2);
            this.labelProduct.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelProduct.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            // 
            // labelBarcode
            // 
            this.InitializeLabel(this.labelBarcode, "labelBarcode", new System.Drawing.Point(480, 0), new System.Drawing.Size(200, 65), 3);
            this.labelBarcode.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.labelBarcode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            // 
            // labelEquipmentStatus
            // 
            this.InitializeLabel(this.labelEquipmentStatus, "labelEquipmentStatus", new System.Drawing.Point(680, 0), new System.Drawing.Size(100, 65), 4);
            this.labelEquipmentStatus.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelEquipmentStatus.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            // 
            // pictureBoxCommunicationStatus
            // 
            this.pictureBoxCommunicationStatus.BackColor = System.Drawing.Color.Lime;
            this.pictureBoxCommunicationStatus.Location = new System.Drawing.Point(784, 26);
            this.pictureBoxCommunicationStatus.Name = "pictureBoxCommunicationStatus";
            this.pictureBoxCommunicationStatus.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxCommunicationStatus.TabStop = false;
            this.pictureBoxCommunicationStatus.Visible = false;
            // 
            // timerServer
            // 
            this.timerServer.Interval = 1000;
            this.timerServer.Tick += new System.EventHandler(this.timerServer_Tick);
            // 
            // FormMainDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxCommunicationStatus);
            this.Controls.Add(this.labelEquipmentStatus);
            this.Controls.Add(this.labelBarcode);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.smartGroupBoxBottom);
            this.Controls.Add(this.smartGroupBoxSide);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMainDisplay";
            this.Text = "FormMainDisplay";
            this.smartGroupBoxSide.ResumeLayout(false);
            this.smartGroupBoxBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void InitializeButton(SmartX.SmartButton button, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex)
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
            button.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            button.GroupID = 0;
            button.InitVisible = true;
            button.Location = location;
            button.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            button.Name = name;
            button.NestedClickEventPrevent = false;
            button.OutlinePixel = 1;
            button.RepeatInterval = 200;
            button.RepeatIntervalAccelerate = null;
            button.SafeInterval = 200;
            button.Size = size;
            button.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            button.TabIndex = tabIndex;
            button.TextColor = System.Drawing.Color.White;
            button.TextDownColor = System.Drawing.Color.Yellow;
            button.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            button.TextLocation = new System.Drawing.Point(0, 0);
            button.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
        }

        private void InitializeLabel(SmartX.SmartLabel label, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex)
        {
            label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            label.BackPictureBox = null;
            label.BackPictureBox1 = null;
            label.BackPictureBox2 = null;
            label.BorderColor = System.Drawing.Color.Black;
            label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label.ForeColor = System.Drawing.Color.White;
            label.InitVisible = true;
            label.LineSpacing = 0F;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = "";
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            label.Wordwrap = false;
        }

        private SmartX.SmartGroupBox smartGroupBoxSide;
        private SmartX.SmartButton buttonStart;
        private SmartX.SmartButton buttonStop;
        private SmartX.SmartButton buttonMenu;
        private SmartX.SmartGroupBox smartGroupBoxBottom;
        private SmartX.SmartButton buttonBarGraph;
        private SmartX.SmartButton buttonLineGraph;
        private SmartX.SmartButton buttonList;
        private SmartX.SmartButton buttonDataStatistics;
        private SmartX.SmartButton buttonStartMenu;
        private SmartX.SmartButton buttonFeedback;
        private SmartX.SmartLabel labelProduct;
        public SmartX.SmartLabel labelBarcode;
        private SmartX.SmartLabel labelEquipmentStatus;
        public System.Windows.Forms.PictureBox pictureBoxCommunicationStatus;
        private System.Windows.Forms.Timer timerServer;
    }
}
