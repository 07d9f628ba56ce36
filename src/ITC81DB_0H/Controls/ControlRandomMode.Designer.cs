namespace ITC81DB_0H.Controls
{
    partial class ControlRandomMode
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
        /// A header row and five product rows of six columns: number, under, pass, over, tare and
        /// using. 690x222.
        /// </summary>
        private void InitializeComponent()
        {
            int[] columnLeft = { 0, 150, 258, 366, 474, 582 };
            int[] columnWidth = { 146, 104, 104, 104, 104, 108 };

            this.labelHeader = new SmartX.SmartLabel[6];
            this.labelCell = new SmartX.SmartLabel[5, 6];
            this.SuspendLayout();

            for (int column = 0; column < 6; column++)
            {
                this.labelHeader[column] = NewLabel("labelHeader" + column, columnLeft[column], 0, columnWidth[column],
                    System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198))))));
                this.Controls.Add(this.labelHeader[column]);

                for (int row = 0; row < 5; row++)
                {
                    this.labelCell[row, column] = NewLabel("labelCell" + row + column, columnLeft[column], 37 + row * 37, columnWidth[column],
                        System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70))))));
                    this.Controls.Add(this.labelCell[row, column]);
                }
            }
            // 
            // ControlRandomMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.Name = "ControlRandomMode";
            this.Size = new System.Drawing.Size(690, 222);
            this.ResumeLayout(false);
        }

        private static SmartX.SmartLabel NewLabel(string name, int left, int top, int width, System.Drawing.Color backColor)
        {
            SmartX.SmartLabel label = new SmartX.SmartLabel();
            label.BackColor = backColor;
            label.BackPictureBox = null;
            label.BackPictureBox1 = null;
            label.BackPictureBox2 = null;
            label.BorderColor = System.Drawing.Color.Black;
            label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            label.ForeColor = System.Drawing.Color.White;
            label.InitVisible = true;
            label.LineSpacing = 0F;
            label.Location = new System.Drawing.Point(left, top);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 33);
            label.Text = "";
            label.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            label.Wordwrap = false;
            return label;
        }

        private SmartX.SmartLabel[] labelHeader;
        private SmartX.SmartLabel[,] labelCell;
    }
}
