using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileTag
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Mono lays a ToolStripTextBox out as wide as its text: keep it wide enough to type in.
            keywordToolStripTextBox.TextBox.MinimumSize = new Size(100, 0);
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.AddNodeToBaseNodes(keywordToolStripTextBox.Text);
        }

        private void addChildToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.AddChildNodeOfSelectedNode(keywordToolStripTextBox.Text);
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.RenameSelectedNode(keywordToolStripTextBox.Text);
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.RemoveSelectedNode();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.CutNode();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.CopyNode();
        }

        private void pasteAsChildToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.PasteAsChild();
        }

        private void pastePrevToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.PastePrev();
        }

        private void pasteNextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.PasteNext();
        }

        private void clearClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.ClearTreeNodeClipBoard();
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.MoveToUp();
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.MoveToDown();
        }

        private void moveRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.MoveToRight();
        }

        private void moveLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewEX1.MoveToLeft();
        }
    }
}
