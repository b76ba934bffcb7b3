namespace FileTag
{
    partial class Form1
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.treeViewEX1 = new Memoma2010_0122.TreeViewEX();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Name = "menuStrip1";
            // 
            // treeViewEX1
            // 
            this.treeViewEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewEX1.Name = "treeViewEX1";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.treeViewEX1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "FileTag";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private Memoma2010_0122.TreeViewEX treeViewEX1;
    }
}
