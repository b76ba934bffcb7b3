/*
 * Extends TreeView into an editable keyword tree kept in a text file, Finder.ini in the working
 * directory by default, where each line is the backslash-joined path of one leaf. The constructor
 * loads the file, and every method here that changes the structure then rewrites the whole file
 * from the current leaves, so tree and file stay in step after each edit. Keyword lists are read
 * from a node's children, with nodes whose text starts with '@' treated as transparent groups. Cut
 * and copy push detached node copies onto a stack, and each paste drains that stack completely.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Memoma2010_0122
{
    class TreeViewEX : TreeView
    {
        public TreeViewEX()
        {
            IniFileName = "Finder.ini";
            Delimiter = '\\';
            FullRowSelect = true;

            // Must run after IniFileName is set, because loading reads it; when the file does not
            // exist, one empty root node is added instead.
            LoadTreeNodesFromIniFile();
        }

        public string IniFileName { get; set; }
        public char Delimiter { get; set; }
        /// <summary>
        /// True whenever the stack object exists, even when it is empty; it turns false only after
        /// ClearTreeNodeClipBoard sets the stack to null.
        /// </summary>
        public bool IsTreeNodeClipBoardUsed
        {
            get
            {
                if (TreeNodeClipBoard == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Pastes pop until the stack is empty, so copies come out in the reverse of the order they
        /// were made.
        /// </summary>
        public Stack<TreeNode> TreeNodeClipBoard = new Stack<TreeNode>();

        //メニュー変更用
        public void AddChildNodeOfSelectedNode(string text)
        {            
            // Rejects only a duplicate among the direct children; the new node becomes the
            // selection before the file is saved.
            if ((SelectedNode != null) && (!IsANodeContainsNodeWith(SelectedNode, text)))
            {
               TreeNode NodeAdded = new TreeNode(text);
               SelectedNode.Nodes.Add(NodeAdded);
               SelectedNode = NodeAdded;

                SaveTreeNodesToIniFile();
            }
        }
        //メニュー変更用
        public void AddNodeToBaseNodes(string text)
        {
            // Only root texts are compared, so the same text may still exist deeper in the tree.
            if (!IsRootNodesContains(text))
            {
                TreeNode NodeAdded = new TreeNode(text);
                Nodes.Add(NodeAdded);
                SelectedNode = NodeAdded;
                SaveTreeNodesToIniFile();   
            }            
        }
        public void RemoveSelectedNode()
        {
            // Remove takes the whole subtree with it, so every leaf below it also drops out of the
            // saved file.
            if(SelectedNode != null)
            {
                SelectedNode.Remove();
                SaveTreeNodesToIniFile();
            }

        }
        public List<string> GetRootKeyWords()
        {
            List<string> list = new List<string> { };
            // An empty tree yields a single empty string rather than an empty list.
            if (Nodes.Count == 0) {list.Add(""); return list;}
            foreach (TreeNode n in Nodes)
            {
                GetKeyWordsWithOutAtMark(list, n);
            }
            return list;
        }
        public List<string> GetANodeKeyWords(TreeNode tn)
        {
            List<string> list = new List<string> { };
            if (tn.Nodes.Count == 0) { list.Add(""); return list; }
            foreach (TreeNode n in tn.Nodes)
            {
                GetKeyWordsWithOutAtMark(list, n);
            }
            return list;
        }
        public void GetKeyWordsWithOutAtMark(List<string> list, TreeNode tn)
        {
            // The Length check keeps an empty text from indexing past its end. An '@' node adds
            // nothing itself and its children are visited instead, while any other node adds its
            // own text and stops without visiting its descendants. Example: '@grp' with children
            // 'a' (child 'x') and '@sub' (child 'b') gives ["a","b"].
            if (tn.Text.Length > 0 && tn.Text[0] == '@')
            { //頭に＠マークがついているkeywordは含めない
                foreach (TreeNode n in tn.Nodes)
                {
                    GetKeyWordsWithOutAtMark(list, n);
                }
                return;
            }
            list.Add(tn.Text); return;

        }

        public List<string> GetSelectedNodeKeyWords()
        {
            List<string> list = new List<string> { };
            if (SelectedNode != null)
            {
                // FullPath joins texts with the TreeView PathSeparator, which defaults to a
                // backslash, so the split matches while Delimiter stays the same character.
                // Example: 'b' under 'a' gives ["a","b"].
                list.AddRange((SelectedNode.FullPath).Split(Delimiter));
            }
            else {
                list.Add("");
            }
            return list;
        }

        public static bool IsANodeContainsNodeWith(TreeNode n, string s)
        {
            if (n.Nodes.Count == 0) { return false; }
            foreach (TreeNode x in n.Nodes)
            {
                if (s == x.Text)
                {
                    return true;
                }
            }
            return false;
        }
        public bool IsRootNodesContains(string s)
        {
            if (Nodes.Count == 0) { return false; }
            foreach (TreeNode x in Nodes)
            {
                if (s == x.Text)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the first root whose text matches, or null if there is none.
        /// </summary>
        private TreeNode FindRootNodeWith(string s)
        {
            if (Nodes.Count == 0) { return null; }
            foreach (TreeNode x in Nodes)
            {
                if (s == x.Text)
                {
                    return x;
                }
            }
            return null;
        }



        public void LoadTreeNodesFromIniFile()
        {
            if (File.Exists(IniFileName))
            {// iniファイルのテキストを読み込む
             // All lines are read and the reader closed before any node is built.
             StreamReader sr = new StreamReader(IniFileName);
             List<string> cc = new List<string> { };
             while (sr.Peek() >= 0)
             {
                 cc.Add(sr.ReadLine());

             }
             sr.Close();

             foreach (string s in cc)
             { //iniファイルのテキスト一行一行を処理

                 string[] words = s.Split('\\'); //iniテキスト_一行オーダーを「\」で分割
                 TreeNode PrevTreeNode; // 一つ前に読み込んだ単語

                 // Existing roots are reused, so lines sharing a first word merge into one branch.
                 // This also means a second call merges into the current tree instead of replacing
                 // it.
                 if (!IsRootNodesContains(words[0]))
                 {
                     //頭のノードが無かったら新しくノードを生成する
                     TreeNode CurrentTreeNode = new TreeNode(words[0]);
                     PrevTreeNode = CurrentTreeNode;
                     Nodes.Add(CurrentTreeNode);
                 }
                 else
                 {
                     //そうでなかったら既存のノードをPrevNodeに突っ込む
                     PrevTreeNode = FindRootNodeWith(words[0]);
                 }
                 //頭以外の単語たち。頭のは処理したんで1から
                 //Nodesは登録順

                 for (int i = 1; i < words.Length; i++)
                 {
                     bool issoninit = false;
                     // Each later word reuses a matching child or creates one. Example: lines
                     // 'a\b' and 'a\c' give root 'a' with children 'b' and 'c'. Siblings saved
                     // with the same text therefore merge into one node on reload.
                     foreach (TreeNode n in PrevTreeNode.Nodes)
                     {
                         if (words[i] == n.Text)
                         {
                             PrevTreeNode = n;
                             issoninit = true;
                             break;
                         }
                     }

                     if (issoninit == false)
                     {//PrevNode が 単語 words[i] を子に含まない場合
                         TreeNode CurrentTreeNode2 = new TreeNode(words[i]);
                         PrevTreeNode.Nodes.Add(CurrentTreeNode2);
                         PrevTreeNode = CurrentTreeNode2;
                     }
                 }
                 ExpandAll();

             }
            }
            else
            {
                Nodes.Add(new TreeNode(""));
            }

        }
        private void SaveTreeNodesToIniFile()
        {
            // The file is overwritten, and inner nodes appear only as prefixes of their leaves'
            // lines; a childless node, root or not, is written as a line of its own.
            StreamWriter sw = new StreamWriter(IniFileName);
            foreach (string s in getLeavesFullPaths())
            {
                sw.WriteLine(s);
            }
            sw.Close();
        }


        //以降は、ツリーの各ノードのフルパス取得に使われる
        //SaveTreeNodesToIniFileで使用
        private List<string> getLeavesFullPaths()
        {
            List<string> list = new List<string>();
            List<string> tmp;
            foreach (TreeNode n in Nodes)
            {
                tmp = getLeavesFullPaths(n);
                if (tmp.Count > 0)
                {
                    list.AddRange(tmp);
                }
            }
            return list;
        }
        private List<string> getLeavesFullPaths(TreeNode tn)
        {
            List<string> list = new List<string> { };
            fullPathAdder(list, tn);

            return list;
        }
        /// <summary>
        /// Walks depth-first in collection order, so saved lines keep the sibling order shown in
        /// the tree.
        /// </summary>
        private void fullPathAdder(List<string> list, TreeNode node)
        {
            if (node == null) { return; }
            if (node.Nodes.Count == 0)
            {
                list.Add(node.FullPath);
                return;
            }
            foreach (TreeNode n in node.Nodes)
            {
                fullPathAdder(list, n);
            }
        }
        //ここまで各ノードのフルパス取得

        //Treeの構造を直接いじる系のメソッド群。

        public void SelectedNodeGoUp()
        {

        }
        /// <summary>
        /// 消す
        /// </summary>
        public void ClearTreeNodeClipBoard()
        {
            // After this, pastes return early until CopyNode creates a new stack.
            this.TreeNodeClipBoard = null;
        }
        public void CutNode()
        {
            //全部コピペして上のノードから消す
            if (SelectedNode == null)
            { return; }
            // The copy must be taken before Remove, because the stack holds new nodes rather than
            // the removed one.
            CopyNode(); //TreeNodeを丸々Stackする
            SelectedNode.Remove(); //セレクト中の枝を切る
            SaveTreeNodesToIniFile();
        }
        public void CopyNode()
        {
            if (SelectedNode == null)
            { return; }
            if (TreeNodeClipBoard == null)
            { TreeNodeClipBoard = new Stack<TreeNode>(); }
            // スタックの頭にTreeNodeをコピペしつつPush
            TreeNode copiednode = new TreeNode(this.SelectedNode.Text);
            TreeNodeClipBoard.Push(copiednode);
            CopySubtreeNodesRecursion(this.SelectedNode, copiednode);
        }
        public void CopySubtreeNodesRecursion( TreeNode original,  TreeNode copied)
        {
            //originalの部分木を全部copiedの配下にコピーする
            foreach (TreeNode n in original.Nodes)
            {
                TreeNode tn = new TreeNode(n.Text);
                copied.Nodes.Add(tn);
                CopySubtreeNodesRecursion(n, tn);
            }
        }
        /// <summary>
        /// Pasted nodes are appended in pop order. Example: copying X then Y gives children ..., Y,
        /// X. The stack is left empty but not null.
        /// </summary>
        public void PasteAsChild()
        {
            if (SelectedNode == null)
            { return; }
            if (TreeNodeClipBoard == null) {return;}
            while (TreeNodeClipBoard.Count > 0)
            {
                SelectedNode.Nodes.Add(TreeNodeClipBoard.Pop());
            }
            SaveTreeNodesToIniFile();
            SelectedNode.ExpandAll();
        }
        public void PastePrev()
        {
            if (SelectedNode == null)
            { return; }
            if (TreeNodeClipBoard == null) { return; }
            if (SelectedNode.Parent == null) {
                while (TreeNodeClipBoard.Count > 0)
                {
                    // SelectedNode.Index grows after each insert, so popped nodes land just before
                    // the selection. Example: copy X then Y gives Y, X, sel.
                    this.Nodes.Insert(SelectedNode.Index, TreeNodeClipBoard.Pop());                                        
                } 
            }
            else
            {
                while (TreeNodeClipBoard.Count > 0)
                {
                    this.SelectedNode.Parent.Nodes.Insert(SelectedNode.Index, TreeNodeClipBoard.Pop());
                } 
            }
            SaveTreeNodesToIniFile();
            SelectedNode.ExpandAll();
        }
        public void PasteNext()
        {
            if (SelectedNode == null)
            { return; }
            if (TreeNodeClipBoard == null) { return; }
            if (SelectedNode.NextNode != null)
            {
                if (SelectedNode.Parent == null)
                {
                    while (TreeNodeClipBoard.Count > 0)
                    {
                        // Each inserted node becomes the selection's new NextNode, so later pops
                        // go in right after the selection. Example: copy X then Y gives sel, X, Y,
                        // next.
                        this.Nodes.Insert(SelectedNode.NextNode.Index, TreeNodeClipBoard.Pop());
                    }
                }
                else
                {
                    while (TreeNodeClipBoard.Count > 0)
                    {
                        this.SelectedNode.Parent.Nodes.Insert(SelectedNode.NextNode.Index,
                        TreeNodeClipBoard.Pop());
                    }
                }
            }
            else
            {
                if (SelectedNode.Parent == null)
                {
                    while (TreeNodeClipBoard.Count > 0)
                    {
                        // With no next sibling, pops are appended in pop order, giving sel, Y, X
                        // for copies X then Y.
                        this.Nodes.Add(TreeNodeClipBoard.Pop());
                    }
                }
                else
                {
                    while (TreeNodeClipBoard.Count > 0)
                    {
                        this.SelectedNode.Parent.Nodes.Add(TreeNodeClipBoard.Pop());
                    }
                }
            }
            
            SaveTreeNodesToIniFile();
            SelectedNode.ExpandAll();
        }
        public void MoveToUp()
        {
            if (SelectedNode == null) { return;}
            if (SelectedNode.PrevNode == null) { return; }
            TreeNode PrevNode = SelectedNode.PrevNode;
            TreeNode CopiedNode = SelectedNode;
            TreeNode NodeParent = SelectedNode.Parent;
            // Removing the node leaves its previous sibling's index unchanged, so inserting there
            // puts the node one place higher. It is then reselected so it stays the selection.
            CopiedNode.Remove();
            if (NodeParent == null)
            {
                this.Nodes.Insert(PrevNode.Index, CopiedNode);                
            }
            else
            {
                NodeParent.Nodes.Insert(PrevNode.Index, CopiedNode);                
            }
            SelectedNode = CopiedNode;
            SaveTreeNodesToIniFile();
        }
        public void MoveToDown()
        {
            if (SelectedNode == null) { return; }
            if (SelectedNode.NextNode == null) { return; }
            TreeNode CurrentNode = SelectedNode;
            TreeNode NextNode = SelectedNode.NextNode;
            TreeNode NodeParent =  SelectedNode.Parent;
            // The selection is moved down by lifting its next sibling out and reinserting that
            // sibling at the selection's index.
            NextNode.Remove();
            if (NodeParent == null)
            {
                this.Nodes.Insert(CurrentNode.Index, NextNode);                
            }
            else
            {
                NodeParent.Nodes.Insert(CurrentNode.Index, NextNode);
                
            }
            SelectedNode = CurrentNode;
            SaveTreeNodesToIniFile();
        }
        public void MoveToRight()
        {
            if (SelectedNode == null) {return;}
            if (SelectedNode.NextNode == null){return;}
            TreeNode SelectedNode_ = SelectedNode;
            TreeNode NextNode = SelectedNode.NextNode;
            // The node becomes the first child of its next sibling, not its previous one. Example:
            // siblings [a, b] with 'a' selected leave 'b' with 'a' as its first child.
            SelectedNode_.Remove();
            if (NextNode.Nodes.Count == 0)
            {
                NextNode.Nodes.Add(SelectedNode_);
                
            }
            else
            {
                NextNode.Nodes.Insert(NextNode.FirstNode.Index, SelectedNode_);                
            }
            SelectedNode = SelectedNode_;
            SaveTreeNodesToIniFile();
        }
        public void MoveToLeft()
        {
            //上の階層に持ち上げるコード

            if (SelectedNode == null) { return; }
            if (SelectedNode.Parent == null) { return; }
            TreeNode ParentNode = SelectedNode.Parent;
            TreeNode CopiedNode = SelectedNode;
            // Lifts the node one level: it is placed right after its former parent among that
            // parent's siblings, or among the roots, and appended when the parent is last.
            CopiedNode.Remove();
            TreeNodeCollection tmp;
            if (ParentNode.Parent == null)
            {
                tmp = Nodes;
            }
            else
            {
                tmp = ParentNode.Parent.Nodes;
            }
            if (ParentNode.NextNode == null)
            {
                tmp.Add(CopiedNode);
            }
            else
            {
                tmp.Insert(ParentNode.NextNode.Index, CopiedNode);
            }
            SelectedNode = CopiedNode;
            SaveTreeNodesToIniFile();
        }

        public void RenameSelectedNode(string text)
        {
            if (SelectedNode == null) { return; }
            // No duplicate check is made, so a rename can create same-text siblings, which merge
            // on the next load.
            SelectedNode.Text = text;
            SaveTreeNodesToIniFile();
        }

#region CodeGeneratedByVisualStudio_TextForm1
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TextForm1
            //
            this.AllowDrop = true;
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FullRowSelect = true;
            this.LabelEdit = true;
            this.ResumeLayout(false);

        }

        #endregion




    }
}
