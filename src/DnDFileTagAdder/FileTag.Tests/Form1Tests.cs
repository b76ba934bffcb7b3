/*
 * Drives Form1 from xUnit as a user would: each test writes a Finder.ini, builds the form, selects
 * nodes in its tree and clicks menu items found by name, then reads Finder.ini back or checks the
 * files on disk. The constructor gives each test a fresh temporary folder as the current
 * directory, and Dispose restores the old one and deletes the folder, so Finder.ini, option.xml
 * and dropped files never carry over between tests. Drops are simulated by invoking the tree's
 * protected OnDragDrop through reflection, with no real mouse drag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Memoma2010_0122;
using Xunit;

namespace FileTag.Tests
{
    // TreeViewEX reads and writes Finder.ini in the current directory: all tests that
    // change it stay in this one class, so that they never run in parallel.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor body changes directory, so Dispose can put the process
        /// back.
        /// </summary>
        private readonly string oldDirectory = Directory.GetCurrentDirectory();
        /// <summary>
        /// A random name under the temp path; it is created by the constructor and removed with all
        /// its contents by Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            // From here on, relative names such as Finder.ini and option.xml resolve inside this
            // folder.
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            // Restored first, so the folder is no longer the current directory when it is deleted
            // recursively.
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(folder, true);
        }

        private static TreeViewEX Tree(Form1 form)
        {
            // Looks the tree up by its designer name among the form's top-level controls, so
            // renaming it in the designer breaks every test.
            return (TreeViewEX)form.Controls["treeViewEX1"];
        }

        // Mono's Items.Find(name, true) does not look into the menus' drop-downs: each is searched here.
        private static ToolStripItem Item(Form1 form, string name)
        {
            // Checks each top-level menu item by name, then one level of its drop-down; items
            // nested any deeper are not found and end in the ArgumentException below.
            foreach (ToolStripItem item in ((MenuStrip)form.Controls["menuStrip1"]).Items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (item.Name == name)
                {
                    return item;
                }
                if (menu != null && menu.DropDownItems.ContainsKey(name))
                {
                    return menu.DropDownItems[name];
                }
            }
            throw new ArgumentException(name);
        }

        private static void Click(Form1 form, TreeNode select, string name)
        {
            // Selecting comes before clicking because commands such as Add Child work on the
            // selected node; passing null clears the selection.
            Tree(form).SelectedNode = select;
            Item(form, name).PerformClick();
        }

        // Raises the tree's DragDrop as a drop of these paths does.
        private static void Drop(Form1 form, params string[] paths)
        {
            // Packs the paths under FileDrop, the format Form1's DragDrop handler reads.
            DataObject data = new DataObject(DataFormats.FileDrop, paths);
            // OnDragDrop is protected, so it is called through reflection; it raises DragDrop and
            // runs Form1's handler.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tree(form),
                new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        private static void AssertFinderIni(params string[] lines)
        {
            // Compares the whole file line by line, so order, backslash nesting and any extra line
            // all count.
            Assert.Equal(lines, File.ReadAllLines("Finder.ini"));
        }

        [Fact]
        public void ShowsTheTreeOfFinderIni()
        {
            // Each line is a path from a root node, with backslashes separating the levels.
            File.WriteAllLines("Finder.ini", new[] { @"Work\ProjectA", "Home" });
            using (Form1 form = new Form1())
            {
                TreeNodeCollection nodes = Tree(form).Nodes;
                Assert.Equal(2, nodes.Count);
                Assert.Equal("Work", nodes[0].Text);
                Assert.Equal("ProjectA", nodes[0].Nodes[0].Text);
                Assert.Equal("Home", nodes[1].Text);
            }
        }

        [Fact]
        public void TreeMenuAddsAddsChildRenamesAndRemoves()
        {
            File.WriteAllLines("Finder.ini", new[] { "Work" });
            using (Form1 form = new Form1())
            {
                TreeNode work = Tree(form).Nodes[0];
                Item(form, "keywordToolStripTextBox").Text = "ProjectA";
                // The second Add Child with the same keyword is expected to leave a single
                // ProjectA, as the second Add of Home below leaves a single Home.
                Click(form, work, "addChildToolStripMenuItem");
                Click(form, work, "addChildToolStripMenuItem");
                Item(form, "keywordToolStripTextBox").Text = "Home";
                Click(form, null, "addToolStripMenuItem");
                Item(form, "addToolStripMenuItem").PerformClick();
                AssertFinderIni(@"Work\ProjectA", "Home");
                Item(form, "keywordToolStripTextBox").Text = "House";
                // Nothing is selected by hand here; the expected file shows that Rename and then
                // Remove act on Home, the node added last.
                Item(form, "renameToolStripMenuItem").PerformClick();
                AssertFinderIni(@"Work\ProjectA", "House");
                Item(form, "removeToolStripMenuItem").PerformClick();
                AssertFinderIni(@"Work\ProjectA");
            }
        }

        [Fact]
        public void TreeMenuCutsCopiesAndPastes()
        {
            File.WriteAllLines("Finder.ini", new[] { @"A\a1", "B", "C" });
            using (Form1 form = new Form1())
            {
                TreeNodeCollection nodes = Tree(form).Nodes;
                TreeNode a = nodes[0], b = nodes[1], c = nodes[2];
                Click(form, a, "copyToolStripMenuItem");
                // Copy leaves A in place, and Paste As Child puts a copy of A with its child under
                // B.
                Click(form, b, "pasteAsChildToolStripMenuItem");
                AssertFinderIni(@"A\a1", @"B\A\a1", "C");
                Click(form, c, "cutToolStripMenuItem");
                // Cut moves C rather than copying it: pasted before A, it leaves its old place and
                // becomes the first root.
                Click(form, a, "pastePrevToolStripMenuItem");
                AssertFinderIni("C", @"A\a1", @"B\A\a1");
                Click(form, a.Nodes[0], "copyToolStripMenuItem");
                // nodes[0] is now C, so the copied a1 lands as a new root right after it.
                Click(form, nodes[0], "pasteNextToolStripMenuItem");
                AssertFinderIni("C", "a1", @"A\a1", @"B\A\a1");
                Click(form, b, "copyToolStripMenuItem");
                Item(form, "clearClipboardToolStripMenuItem").PerformClick();
                // After Clear Clipboard the paste is expected to change nothing.
                Click(form, nodes[0], "pasteAsChildToolStripMenuItem");
                AssertFinderIni("C", "a1", @"A\a1", @"B\A\a1");
            }
        }

        [Fact]
        public void TreeMenuMovesUpDownRightAndLeft()
        {
            File.WriteAllLines("Finder.ini", new[] { "A", "B", "C" });
            using (Form1 form = new Form1())
            {
                Click(form, Tree(form).Nodes[1], "moveUpToolStripMenuItem");
                AssertFinderIni("B", "A", "C");
                // B stays selected after Move Up, so Move Down returns it to the middle.
                Item(form, "moveDownToolStripMenuItem").PerformClick();
                AssertFinderIni("A", "B", "C");
                // Move Right is expected to put B under C, its next sibling, and Move Left to
                // bring it back to the root level right after C.
                Item(form, "moveRightToolStripMenuItem").PerformClick();
                AssertFinderIni("A", @"C\B");
                Item(form, "moveLeftToolStripMenuItem").PerformClick();
                AssertFinderIni("A", "C", "B");
            }
        }

        [Fact]
        public void AddTagsSkipsEmptyAtMarkAndHeldKeywordsAndAddsTheDate()
        {
            DateTime dateTime = new DateTime(2026, 12, 11, 9, 5, 0);
            // With the yyyyMMdd format only the day goes into the tag; the hour and minute of
            // dateTime are dropped.
            Assert.Equal("[Work][ProjectA][20261211]report.txt", TagTest.AddTags("report.txt",
                new List<string> { "Work", "ProjectA" }, true, TagTest.YMDHM_Format.yyyyMMdd, dateTime));
            // The empty and '@' keywords are skipped, and Work is skipped because the name already
            // holds [Work], so only [Home] is prepended.
            Assert.Equal("[Home][Work]report.txt", TagTest.AddTags("[Work]report.txt",
                new List<string> { "", "@Places", "Home", "Work" }, false, TagTest.YMDHM_Format.yyyyMMdd, dateTime));
        }

        [Fact]
        public void DropTagsTheDroppedFilesAndLeavesFolders()
        {
            File.WriteAllLines("Finder.ini", new[] { @"Work\ProjectA" });
            File.WriteAllText("report.txt", "");
            File.WriteAllText("notes.md", "");
            Directory.CreateDirectory("sub");
            using (Form1 form = new Form1())
            {
                // Selects ProjectA under Work; the expected names show the tags come root first.
                Tree(form).SelectedNode = Tree(form).Nodes[0].Nodes[0];
                // The folder is dropped too; the handler skips it because File.Exists is false for
                // a directory.
                Drop(form, Path.GetFullPath("report.txt"), Path.GetFullPath("notes.md"), Path.GetFullPath("sub"));
            }
            Assert.True(File.Exists("[Work][ProjectA]report.txt"));
            Assert.True(File.Exists("[Work][ProjectA]notes.md"));
            Assert.True(Directory.Exists("sub"));
        }

        [Fact]
        public void DropMovesFilesToTheClosetFolderAsGivenOrRelative()
        {
            Directory.CreateDirectory("files");
            File.WriteAllText(@"files/report.txt", "");
            File.WriteAllText(@"files/notes.md", "");
            using (Form1 form = new Form1())
            {
                // Closet mode with Relative unchecked: the text box path is used as the target
                // folder as it stands.
                Item(form, "filesToClosetFolderToolStripMenuItem").PerformClick();
                Item(form, "closetFolderToolStripTextBox").Text = Path.GetFullPath("closet");
                Drop(form, Path.GetFullPath(@"files/report.txt"));
                // Relative checked: the text is joined to the dropped file's own folder, so
                // notes.md goes to files/near; with no node selected the names stay as they were.
                Item(form, "relativeClosetFolderToolStripMenuItem").PerformClick();
                Item(form, "closetFolderToolStripTextBox").Text = "near";
                Drop(form, Path.GetFullPath(@"files/notes.md"));
            }
            Assert.True(File.Exists(@"closet/report.txt"));
            Assert.True(File.Exists(@"files/near/notes.md"));
        }

        [Fact]
        public void OptionsAreSavedOnCloseAndShownAgainOnLoad()
        {
            string[] checks = { "filesToClosetFolderToolStripMenuItem", "relativeClosetFolderToolStripMenuItem",
                "withDateTimeToolStripMenuItem", "onTopToolStripMenuItem" };
            using (Form1 form = new Form1())
            {
                // Show raises Load, which looks for option.xml; the fresh folder has none, so the
                // defaults stay.
                form.Show();
                foreach (string name in checks)
                {
                    // Each item has CheckOnClick, so one click checks it; On Top also sets TopMost
                    // through its CheckedChanged handler.
                    Item(form, name).PerformClick();
                }
                Item(form, "closetFolderToolStripTextBox").Text = "closet";
                ((ToolStripComboBox)Item(form, "dateTimeFormatToolStripComboBox")).SelectedIndex = 2;
                form.Size = new Size(420, 380);
                // Close raises FormClosing, which writes option.xml into the test folder.
                form.Close();
            }
            using (Form1 form = new Form1())
            {
                // The second form's Load reads back the option.xml written by the first before the
                // asserts run.
                form.Show();
                foreach (string name in checks)
                {
                    Assert.True(((ToolStripMenuItem)Item(form, name)).Checked);
                }
                Assert.True(form.TopMost);
                Assert.Equal("closet", Item(form, "closetFolderToolStripTextBox").Text);
                Assert.Equal(2, ((ToolStripComboBox)Item(form, "dateTimeFormatToolStripComboBox")).SelectedIndex);
                Assert.Equal(new Size(420, 380), form.Size);
                form.Close();
            }
        }
    }
}
