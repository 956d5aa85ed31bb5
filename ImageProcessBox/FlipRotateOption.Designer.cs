namespace ImageProcessBox
{
    partial class FlipRotateOption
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
            this.flipHorizontalRadioButton = new System.Windows.Forms.RadioButton();
            this.flipVerticalRadioButton = new System.Windows.Forms.RadioButton();
            this.rotateRadioButton = new System.Windows.Forms.RadioButton();
            this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // flipHorizontalRadioButton
            // 
            this.flipHorizontalRadioButton.Checked = true;
            this.flipHorizontalRadioButton.Location = new System.Drawing.Point(12, 12);
            this.flipHorizontalRadioButton.Name = "flipHorizontalRadioButton";
            this.flipHorizontalRadioButton.Size = new System.Drawing.Size(150, 20);
            this.flipHorizontalRadioButton.TabIndex = 0;
            this.flipHorizontalRadioButton.TabStop = true;
            this.flipHorizontalRadioButton.Text = "Flip horizontal";
            // 
            // flipVerticalRadioButton
            // 
            this.flipVerticalRadioButton.Location = new System.Drawing.Point(12, 38);
            this.flipVerticalRadioButton.Name = "flipVerticalRadioButton";
            this.flipVerticalRadioButton.Size = new System.Drawing.Size(150, 20);
            this.flipVerticalRadioButton.TabIndex = 1;
            this.flipVerticalRadioButton.Text = "Flip vertical";
            // 
            // rotateRadioButton
            // 
            this.rotateRadioButton.Location = new System.Drawing.Point(12, 64);
            this.rotateRadioButton.Name = "rotateRadioButton";
            this.rotateRadioButton.Size = new System.Drawing.Size(100, 20);
            this.rotateRadioButton.TabIndex = 2;
            this.rotateRadioButton.Text = "Rotate (°)";
            // 
            // angleNumericUpDown
            // 
            this.angleNumericUpDown.Location = new System.Drawing.Point(118, 64);
            this.angleNumericUpDown.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.angleNumericUpDown.Name = "angleNumericUpDown";
            this.angleNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.angleNumericUpDown.TabIndex = 3;
            this.angleNumericUpDown.Value = new decimal(new int[] { 90, 0, 0, 0 });
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(22, 100);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(103, 100);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // FlipRotateOption
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(200, 135);
            this.Controls.Add(this.flipHorizontalRadioButton);
            this.Controls.Add(this.flipVerticalRadioButton);
            this.Controls.Add(this.rotateRadioButton);
            this.Controls.Add(this.angleNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlipRotateOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Flip/Rotate";
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.RadioButton flipHorizontalRadioButton;
        internal System.Windows.Forms.RadioButton flipVerticalRadioButton;
        internal System.Windows.Forms.RadioButton rotateRadioButton;
        internal System.Windows.Forms.NumericUpDown angleNumericUpDown;
        internal System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
