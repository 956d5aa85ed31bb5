namespace ImageProcessBox
{
    partial class StretchSkewOption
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.stretchHorazontalLabel = new System.Windows.Forms.Label();
            this.stretchHorazontalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.stretchVerticalLabel = new System.Windows.Forms.Label();
            this.stretchVerticalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.skewHorazontalLabel = new System.Windows.Forms.Label();
            this.skewHorazontalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.skewVerticalLabel = new System.Windows.Forms.Label();
            this.skewVerticalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.stretchHorazontalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stretchVerticalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skewHorazontalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skewVerticalNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // stretchHorazontalLabel
            // 
            this.stretchHorazontalLabel.Location = new System.Drawing.Point(12, 14);
            this.stretchHorazontalLabel.Name = "stretchHorazontalLabel";
            this.stretchHorazontalLabel.Size = new System.Drawing.Size(130, 20);
            this.stretchHorazontalLabel.Text = "Stretch horizontal (%)";
            // 
            // stretchHorazontalNumericUpDown
            // 
            this.stretchHorazontalNumericUpDown.Location = new System.Drawing.Point(148, 12);
            this.stretchHorazontalNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.stretchHorazontalNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.stretchHorazontalNumericUpDown.Name = "stretchHorazontalNumericUpDown";
            this.stretchHorazontalNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.stretchHorazontalNumericUpDown.TabIndex = 0;
            this.stretchHorazontalNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // stretchVerticalLabel
            // 
            this.stretchVerticalLabel.Location = new System.Drawing.Point(12, 40);
            this.stretchVerticalLabel.Name = "stretchVerticalLabel";
            this.stretchVerticalLabel.Size = new System.Drawing.Size(130, 20);
            this.stretchVerticalLabel.Text = "Stretch vertical (%)";
            // 
            // stretchVerticalNumericUpDown
            // 
            this.stretchVerticalNumericUpDown.Location = new System.Drawing.Point(148, 38);
            this.stretchVerticalNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.stretchVerticalNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.stretchVerticalNumericUpDown.Name = "stretchVerticalNumericUpDown";
            this.stretchVerticalNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.stretchVerticalNumericUpDown.TabIndex = 1;
            this.stretchVerticalNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // skewHorazontalLabel
            // 
            this.skewHorazontalLabel.Location = new System.Drawing.Point(12, 66);
            this.skewHorazontalLabel.Name = "skewHorazontalLabel";
            this.skewHorazontalLabel.Size = new System.Drawing.Size(130, 20);
            this.skewHorazontalLabel.Text = "Skew horizontal (°)";
            // 
            // skewHorazontalNumericUpDown
            // 
            this.skewHorazontalNumericUpDown.Location = new System.Drawing.Point(148, 64);
            this.skewHorazontalNumericUpDown.Maximum = new decimal(new int[] { 89, 0, 0, 0 });
            this.skewHorazontalNumericUpDown.Minimum = new decimal(new int[] { 89, 0, 0, -2147483648 });
            this.skewHorazontalNumericUpDown.Name = "skewHorazontalNumericUpDown";
            this.skewHorazontalNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.skewHorazontalNumericUpDown.TabIndex = 2;
            // 
            // skewVerticalLabel
            // 
            this.skewVerticalLabel.Location = new System.Drawing.Point(12, 92);
            this.skewVerticalLabel.Name = "skewVerticalLabel";
            this.skewVerticalLabel.Size = new System.Drawing.Size(130, 20);
            this.skewVerticalLabel.Text = "Skew vertical (°)";
            // 
            // skewVerticalNumericUpDown
            // 
            this.skewVerticalNumericUpDown.Location = new System.Drawing.Point(148, 90);
            this.skewVerticalNumericUpDown.Maximum = new decimal(new int[] { 89, 0, 0, 0 });
            this.skewVerticalNumericUpDown.Minimum = new decimal(new int[] { 89, 0, 0, -2147483648 });
            this.skewVerticalNumericUpDown.Name = "skewVerticalNumericUpDown";
            this.skewVerticalNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.skewVerticalNumericUpDown.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(52, 126);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(133, 126);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // StretchSkewOption
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(220, 161);
            this.Controls.Add(this.stretchHorazontalLabel);
            this.Controls.Add(this.stretchHorazontalNumericUpDown);
            this.Controls.Add(this.stretchVerticalLabel);
            this.Controls.Add(this.stretchVerticalNumericUpDown);
            this.Controls.Add(this.skewHorazontalLabel);
            this.Controls.Add(this.skewHorazontalNumericUpDown);
            this.Controls.Add(this.skewVerticalLabel);
            this.Controls.Add(this.skewVerticalNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StretchSkewOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stretch/Skew";
            ((System.ComponentModel.ISupportInitialize)(this.stretchHorazontalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stretchVerticalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skewHorazontalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skewVerticalNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label stretchHorazontalLabel;
        internal System.Windows.Forms.NumericUpDown stretchHorazontalNumericUpDown;
        private System.Windows.Forms.Label stretchVerticalLabel;
        internal System.Windows.Forms.NumericUpDown stretchVerticalNumericUpDown;
        private System.Windows.Forms.Label skewHorazontalLabel;
        internal System.Windows.Forms.NumericUpDown skewHorazontalNumericUpDown;
        private System.Windows.Forms.Label skewVerticalLabel;
        internal System.Windows.Forms.NumericUpDown skewVerticalNumericUpDown;
        internal System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
