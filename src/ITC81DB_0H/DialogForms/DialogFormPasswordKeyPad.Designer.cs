namespace ITC81DB_0H.DialogForms
{
    partial class DialogFormPasswordKeyPad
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
        /// 300x396: a header, the entry, and a 4x4 key grid
        /// (7 8 9 back / 4 5 6 C / 1 2 3 ESC / 0 OK) and a line for the refusal.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new SmartX.SmartLabel();
            this.labelValue = new SmartX.SmartLabel();
            this.buttonDigits = new SmartX.SmartButton[10];
            for (int i = 0; i < 10; i++)
                this.buttonDigits[i] = new SmartX.SmartButton();
            this.labelMessage = new SmartX.SmartLabel();
            this.buttonBack = new SmartX.SmartButton();
            this.buttonClear = new SmartX.SmartButton();
            this.buttonCancel = new SmartX.SmartButton();
            this.buttonOK = new SmartX.SmartButton();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelTitle.BackPictureBox = null;
            this.labelTitle.BackPictureBox1 = null;
            this.labelTitle.BackPictureBox2 = null;
            this.labelTitle.BorderColor = System.Drawing.Color.Black;
            this.labelTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitle.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.InitVisible = true;
            this.labelTitle.LineSpacing = 0F;
            this.labelTitle.Location = new System.Drawing.Point(10, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(280, 20);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Password";
            this.labelTitle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelTitle.Wordwrap = false;
            // 
            // labelValue
            // 
            this.labelValue.BackColor = System.Drawing.Color.White;
            this.labelValue.BackPictureBox = null;
            this.labelValue.BackPictureBox1 = null;
            this.labelValue.BackPictureBox2 = null;
            this.labelValue.BorderColor = System.Drawing.Color.Black;
            this.labelValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelValue.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.labelValue.ForeColor = System.Drawing.Color.Black;
            this.labelValue.InitVisible = true;
            this.labelValue.LineSpacing = 0F;
            this.labelValue.Location = new System.Drawing.Point(10, 32);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(280, 54);
            this.labelValue.TabIndex = 1;
            this.labelValue.Text = "";
            this.labelValue.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelValue.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelValue.Wordwrap = false;
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelMessage.BackPictureBox = null;
            this.labelMessage.BackPictureBox1 = null;
            this.labelMessage.BackPictureBox2 = null;
            this.labelMessage.BorderColor = System.Drawing.Color.Black;
            this.labelMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelMessage.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelMessage.ForeColor = System.Drawing.Color.Yellow;
            this.labelMessage.InitVisible = true;
            this.labelMessage.LineSpacing = 0F;
            this.labelMessage.Location = new System.Drawing.Point(10, 368);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(280, 22);
            this.labelMessage.TabIndex = 20;
            this.labelMessage.Text = "";
            this.labelMessage.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelMessage.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelMessage.Wordwrap = false;
            // 
            // keys
            // 
            int[] digitRow = { 3, 2, 2, 2, 1, 1, 1, 0, 0, 0 };
            int[] digitColumn = { 0, 0, 1, 2, 0, 1, 2, 0, 1, 2 };
            for (int i = 0; i < 10; i++)
            {
                DialogFormNumKeyPad.InitializeKey(this.buttonDigits[i], "buttonDigit" + i, i.ToString(), digitRow[i], digitColumn[i], i == 0 ? 3 : 1);
                this.buttonDigits[i].Click += new System.EventHandler(this.buttonDigit_Click);
            }
            DialogFormNumKeyPad.InitializeKey(this.buttonBack, "buttonBack", "<-", 0, 3, 1);
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            DialogFormNumKeyPad.InitializeKey(this.buttonClear, "buttonClear", "C", 1, 3, 1);
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            DialogFormNumKeyPad.InitializeKey(this.buttonCancel, "buttonCancel", "ESC", 2, 3, 1);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            DialogFormNumKeyPad.InitializeKey(this.buttonOK, "buttonOK", "OK", 3, 3, 1);
            this.buttonOK.ButtonColor = System.Drawing.Color.SteelBlue;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // DialogFormPasswordKeyPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ClientSize = new System.Drawing.Size(300, 396);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelValue);
            for (int i = 0; i < 10; i++)
                this.Controls.Add(this.buttonDigits[i]);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogFormPasswordKeyPad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DialogFormPasswordKeyPad";
            this.ResumeLayout(false);
        }

        private SmartX.SmartLabel labelTitle;
        private SmartX.SmartLabel labelValue;
        private SmartX.SmartButton[] buttonDigits;
        private SmartX.SmartLabel labelMessage;
        private SmartX.SmartButton buttonBack;
        private SmartX.SmartButton buttonClear;
        private SmartX.SmartButton buttonCancel;
        private SmartX.SmartButton buttonOK;
    }
}
