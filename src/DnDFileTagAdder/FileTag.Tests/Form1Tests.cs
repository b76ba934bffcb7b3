using System;
using System.IO;
using System.Windows.Forms;
using Memoma2010_0122;
using Xunit;

namespace FileTag.Tests
{
    // TreeViewEX reads and writes Finder.ini in the current directory: all tests that
    // change it stay in this one class, so that they never run in parallel.
    public class Form1Tests : IDisposable
    {
        private readonly string oldDirectory = Directory.GetCurrentDirectory();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(folder, true);
        }

        private static TreeViewEX Tree(Form1 form)
        {
            return (TreeViewEX)form.Controls["treeViewEX1"];
        }

        [Fact]
        public void ShowsTheTreeOfFinderIni()
        {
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
    }
}
