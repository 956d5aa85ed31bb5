namespace ImageProcessBox
{
    partial class ImageProcessBox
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.flipRotateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StrechSkewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.revertToOriangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileMenuItem,
            this.toolStripSeparator2,
            this.flipRotateMenuItem,
            this.StrechSkewMenuItem,
            this.toolStripSeparator1,
            this.revertToOriangeMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 104);
            // 
            // openFileMenuItem
            // 
            this.openFileMenuItem.Name = "openFileMenuItem";
            this.openFileMenuItem.Size = new System.Drawing.Size(160, 22);
            this.openFileMenuItem.Text = "Open file";
            this.openFileMenuItem.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // flipRotateMenuItem
            // 
            this.flipRotateMenuItem.Name = "flipRotateMenuItem";
            this.flipRotateMenuItem.Size = new System.Drawing.Size(160, 22);
            this.flipRotateMenuItem.Text = "Flip/Rotate...";
            // 
            // StrechSkewMenuItem
            // 
            this.StrechSkewMenuItem.Name = "StrechSkewMenuItem";
            this.StrechSkewMenuItem.Size = new System.Drawing.Size(160, 22);
            this.StrechSkewMenuItem.Text = "Stretch/Skew...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // revertToOriangeMenuItem
            // 
            this.revertToOriangeMenuItem.Name = "revertToOriangeMenuItem";
            this.revertToOriangeMenuItem.Size = new System.Drawing.Size(160, 22);
            this.revertToOriangeMenuItem.Text = "RevertToOriange";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem flipRotateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StrechSkewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem revertToOriangeMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
