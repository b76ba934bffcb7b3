/*
 * Hosts the main window: menu items pass the keyword box's text and tree commands on to
 * TreeViewEX, and files dropped on the tree are renamed with tags that TagTest.AddTags builds from
 * the selected node's keywords, and optionally moved to a closet folder. The check items, closet
 * path, date-time format and window size are written to option.xml on closing and read back in
 * Load, so those two handlers must agree on the OptionSerializer fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FileTag
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A relative name, so it resolves against the current directory rather than the
        /// executable's folder.
        /// </summary>
        private const string OptionFileName = "option.xml";

        public Form1()
        {
            InitializeComponent();
            // Mono lays the boxes on a menu out as wide as their text: keep them wide enough to use.
            keywordToolStripTextBox.TextBox.MinimumSize = new Size(100, 0);
            closetFolderToolStripTextBox.TextBox.MinimumSize = new Size(100, 0);
            dateTimeFormatToolStripComboBox.ComboBox.MinimumSize = new Size(170, 0);
            // Names are added in declaration order, so a combo index casts straight to
            // YMDHM_Format and back, as DragDrop, Load and FormClosing do; reordering the enum
            // changes what saved indexes mean.
            dateTimeFormatToolStripComboBox.Items.AddRange(Enum.GetNames(typeof(TagTest.YMDHM_Format)));
            // Index 0 is the format used when no option.xml exists.
            dateTimeFormatToolStripComboBox.SelectedIndex = 0;
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same keyword box feeds Add, Add Child and Rename.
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

        private void treeViewEX1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; for any other data the effect stays None and
            // the drop is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void treeViewEX1_DragDrop(object sender, DragEventArgs e)
        {
            foreach (string path in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                // Directories and vanished paths are skipped, so folders dropped alongside files
                // are left as they are.
                if (!File.Exists(path)) { continue; }
                // By default the file stays in its own folder and only its name changes.
                string folder = Path.GetDirectoryName(path);
                if (filesToClosetFolderToolStripMenuItem.Checked)
                {
                    // Relative mode joins the closet text to the file's folder, so docs\a.txt with
                    // the text old goes to docs\old; otherwise the text is used as is, and a
                    // relative text then resolves against the current directory.
                    folder = relativeClosetFolderToolStripMenuItem.Checked
                        ? Path.Combine(folder, closetFolderToolStripTextBox.Text)
                        : closetFolderToolStripTextBox.Text;
                }
                // Keywords come from the selected node for every file in the drop, while each file
                // reads DateTime.Now for its own date-time tag.
                string fileName = TagTest.AddTags(Path.GetFileName(path), treeViewEX1.GetSelectedNodeKeyWords(),
                    withDateTimeToolStripMenuItem.Checked,
                    (TagTest.YMDHM_Format)dateTimeFormatToolStripComboBox.SelectedIndex, DateTime.Now);
                try
                {
                    // Creates the target folder when it is missing and does nothing for an
                    // existing one.
                    Directory.CreateDirectory(folder);
                    string newPath = Path.Combine(folder, fileName);
                    // Skips the move when no tag is added and the folder is unchanged, since the
                    // new path then equals the old one.
                    if (newPath != path)
                    {
                        File.Move(path, newPath);
                    }
                }
                catch (Exception ex)
                {
                    // The try covers one file at a time, so a failure is shown in a message box
                    // and the remaining files are still handled.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void onTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = onTopToolStripMenuItem.Checked;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Without option.xml the designer and constructor defaults stay.
            if (!File.Exists(OptionFileName)) { return; }
            OptionSerializer option;
            using (StreamReader sr = new StreamReader(OptionFileName))
            {
                option = (OptionSerializer)new XmlSerializer(typeof(OptionSerializer)).Deserialize(sr);
            }
            filesToClosetFolderToolStripMenuItem.Checked = option.isFilesToClosetFolderMode;
            relativeClosetFolderToolStripMenuItem.Checked = option.isFilesToRelativeClosetFolderMode;
            withDateTimeToolStripMenuItem.Checked = option.isWithDateTime;
            // Setting Checked raises CheckedChanged, which applies TopMost as well.
            onTopToolStripMenuItem.Checked = option.onTopToolStripMenuItem_Checked;
            closetFolderToolStripTextBox.Text = option.pathClosetFolder;
            // The saved enum value is used as the index, matching the order in which the
            // constructor added the names.
            dateTimeFormatToolStripComboBox.SelectedIndex = (int)option.yf;
            // A width or height of zero or less keeps the designer's size.
            if (option.width > 0 && option.height > 0)
            {
                Size = new Size(option.width, option.height);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close; the argument order must match OptionSerializer's constructor,
            // whose fields Load reads back.
            OptionSerializer option = new OptionSerializer(filesToClosetFolderToolStripMenuItem.Checked,
                relativeClosetFolderToolStripMenuItem.Checked, withDateTimeToolStripMenuItem.Checked,
                onTopToolStripMenuItem.Checked, closetFolderToolStripTextBox.Text, Application.ExecutablePath,
                (TagTest.YMDHM_Format)dateTimeFormatToolStripComboBox.SelectedIndex, Width, Height);
            // StreamWriter replaces any earlier option.xml rather than appending to it.
            using (StreamWriter sw = new StreamWriter(OptionFileName))
            {
                new XmlSerializer(typeof(OptionSerializer)).Serialize(sw, option);
            }
        }
    }
}
