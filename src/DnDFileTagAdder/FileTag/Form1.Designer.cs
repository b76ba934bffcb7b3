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
            this.keywordToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.treeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addChildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteAsChildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pastePrevToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteNextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filesToClosetFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relativeClosetFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withDateTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closetFolderToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.dateTimeFormatToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.treeViewEX1 = new Memoma2010_0122.TreeViewEX();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keywordToolStripTextBox,
            this.treeToolStripMenuItem,
            this.optionToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // keywordToolStripTextBox
            // 
            this.keywordToolStripTextBox.Name = "keywordToolStripTextBox";
            // 
            // treeToolStripMenuItem
            // 
            this.treeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.addChildToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteAsChildToolStripMenuItem,
            this.pastePrevToolStripMenuItem,
            this.pasteNextToolStripMenuItem,
            this.clearClipboardToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.moveRightToolStripMenuItem,
            this.moveLeftToolStripMenuItem});
            this.treeToolStripMenuItem.Name = "treeToolStripMenuItem";
            this.treeToolStripMenuItem.Text = "Tree";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // addChildToolStripMenuItem
            // 
            this.addChildToolStripMenuItem.Name = "addChildToolStripMenuItem";
            this.addChildToolStripMenuItem.Text = "Add Child";
            this.addChildToolStripMenuItem.Click += new System.EventHandler(this.addChildToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteAsChildToolStripMenuItem
            // 
            this.pasteAsChildToolStripMenuItem.Name = "pasteAsChildToolStripMenuItem";
            this.pasteAsChildToolStripMenuItem.Text = "Paste As Child";
            this.pasteAsChildToolStripMenuItem.Click += new System.EventHandler(this.pasteAsChildToolStripMenuItem_Click);
            // 
            // pastePrevToolStripMenuItem
            // 
            this.pastePrevToolStripMenuItem.Name = "pastePrevToolStripMenuItem";
            this.pastePrevToolStripMenuItem.Text = "Paste Prev";
            this.pastePrevToolStripMenuItem.Click += new System.EventHandler(this.pastePrevToolStripMenuItem_Click);
            // 
            // pasteNextToolStripMenuItem
            // 
            this.pasteNextToolStripMenuItem.Name = "pasteNextToolStripMenuItem";
            this.pasteNextToolStripMenuItem.Text = "Paste Next";
            this.pasteNextToolStripMenuItem.Click += new System.EventHandler(this.pasteNextToolStripMenuItem_Click);
            // 
            // clearClipboardToolStripMenuItem
            // 
            this.clearClipboardToolStripMenuItem.Name = "clearClipboardToolStripMenuItem";
            this.clearClipboardToolStripMenuItem.Text = "Clear Clipboard";
            this.clearClipboardToolStripMenuItem.Click += new System.EventHandler(this.clearClipboardToolStripMenuItem_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Text = "Move Up";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Text = "Move Down";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // moveRightToolStripMenuItem
            // 
            this.moveRightToolStripMenuItem.Name = "moveRightToolStripMenuItem";
            this.moveRightToolStripMenuItem.Text = "Move Right";
            this.moveRightToolStripMenuItem.Click += new System.EventHandler(this.moveRightToolStripMenuItem_Click);
            // 
            // moveLeftToolStripMenuItem
            // 
            this.moveLeftToolStripMenuItem.Name = "moveLeftToolStripMenuItem";
            this.moveLeftToolStripMenuItem.Text = "Move Left";
            this.moveLeftToolStripMenuItem.Click += new System.EventHandler(this.moveLeftToolStripMenuItem_Click);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filesToClosetFolderToolStripMenuItem,
            this.relativeClosetFolderToolStripMenuItem,
            this.withDateTimeToolStripMenuItem,
            this.onTopToolStripMenuItem,
            this.closetFolderToolStripTextBox,
            this.dateTimeFormatToolStripComboBox});
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Text = "Option";
            // 
            // filesToClosetFolderToolStripMenuItem
            // 
            this.filesToClosetFolderToolStripMenuItem.CheckOnClick = true;
            this.filesToClosetFolderToolStripMenuItem.Name = "filesToClosetFolderToolStripMenuItem";
            this.filesToClosetFolderToolStripMenuItem.Text = "Files To Closet Folder";
            // 
            // relativeClosetFolderToolStripMenuItem
            // 
            this.relativeClosetFolderToolStripMenuItem.CheckOnClick = true;
            this.relativeClosetFolderToolStripMenuItem.Name = "relativeClosetFolderToolStripMenuItem";
            this.relativeClosetFolderToolStripMenuItem.Text = "Relative Closet Folder";
            // 
            // withDateTimeToolStripMenuItem
            // 
            this.withDateTimeToolStripMenuItem.CheckOnClick = true;
            this.withDateTimeToolStripMenuItem.Name = "withDateTimeToolStripMenuItem";
            this.withDateTimeToolStripMenuItem.Text = "With Date Time";
            // 
            // onTopToolStripMenuItem
            // 
            this.onTopToolStripMenuItem.CheckOnClick = true;
            this.onTopToolStripMenuItem.Name = "onTopToolStripMenuItem";
            this.onTopToolStripMenuItem.Text = "On Top";
            this.onTopToolStripMenuItem.CheckedChanged += new System.EventHandler(this.onTopToolStripMenuItem_CheckedChanged);
            // 
            // closetFolderToolStripTextBox
            // 
            this.closetFolderToolStripTextBox.Name = "closetFolderToolStripTextBox";
            // 
            // dateTimeFormatToolStripComboBox
            // 
            this.dateTimeFormatToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dateTimeFormatToolStripComboBox.Name = "dateTimeFormatToolStripComboBox";
            // 
            // treeViewEX1
            // 
            this.treeViewEX1.AllowDrop = true;
            this.treeViewEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewEX1.Name = "treeViewEX1";
            this.treeViewEX1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewEX1_DragDrop);
            this.treeViewEX1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewEX1_DragEnter);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.treeViewEX1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "FileTag";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripTextBox keywordToolStripTextBox;
        private System.Windows.Forms.ToolStripMenuItem treeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addChildToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteAsChildToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pastePrevToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteNextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filesToClosetFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relativeClosetFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem withDateTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox closetFolderToolStripTextBox;
        private System.Windows.Forms.ToolStripComboBox dateTimeFormatToolStripComboBox;
        private Memoma2010_0122.TreeViewEX treeViewEX1;
    }
}
