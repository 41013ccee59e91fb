/*
 * Stand-in for GlacialComponents' GlacialTreeList (a tree-list control library that can't be had
 * here): a WinForms TreeView whose nodes are GTLTreeNode. A node holds one sub-item a column, the
 * first being its Text; the row shows them side by side, and SubItems["name"] finds a sub-item by
 * the name of its column in Columns. Only the members HTTP_Watch calls are here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GlacialComponents.Controls.GlacialTreeList
{
    public delegate void GTSelectionChangedEventHandler(object source, GTSelectionChangedEventArgs e);

    public class GTSelectionChangedEventArgs : EventArgs
    {
    }

    public class GlacialTreeList : TreeView
    {
        public GlacialTreeList()
        {
            CheckBoxes = true;
            HideSelection = false;
            Columns = new List<string>();
        }

        /// <summary>
        /// The column names, in the order of the sub-items.
        /// </summary>
        public List<string> Columns { get; private set; }

        public event GTSelectionChangedEventHandler SelectedIndexChanged;

        public List<GTLTreeNode> SelectedNodes
        {
            get
            {
                List<GTLTreeNode> nodes = new List<GTLTreeNode>();
                if (SelectedNode is GTLTreeNode && SelectedNode.TreeView == this)
                    nodes.Add((GTLTreeNode)SelectedNode);
                return nodes;
            }
        }

        public List<GTLTreeNode> AllNodes
        {
            get
            {
                List<GTLTreeNode> nodes = new List<GTLTreeNode>();
                Collect(base.Nodes, nodes);
                return nodes;
            }
        }

        private static void Collect(TreeNodeCollection from, List<GTLTreeNode> into)
        {
            foreach (TreeNode node in from)
            {
                if (node is GTLTreeNode)
                    into.Add((GTLTreeNode)node);
                Collect(node.Nodes, into);
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, new GTSelectionChangedEventArgs());
        }
    }

    public class GTLTreeNode : TreeNode
    {
        public GTLTreeNode(string text)
        {
            SubItems = new GTLSubItemCollection(this);
            SubItems.Add(text);
        }

        public GTLSubItemCollection SubItems { get; private set; }

        public new GTLTreeNodeCollection Nodes
        {
            get { return new GTLTreeNodeCollection(base.Nodes); }
        }

        public new string Text
        {
            get { return SubItems[0].Text; }
        }

        internal void ShowSubItems()
        {
            List<string> texts = new List<string>();
            foreach (GTLSubItem item in SubItems)
                texts.Add(item.Text);
            base.Text = string.Join("  |  ", texts.ToArray());
        }
    }

    public class GTLSubItem
    {
        private readonly GTLTreeNode node;
        private string text;

        internal GTLSubItem(GTLTreeNode node, string text)
        {
            this.node = node;
            this.text = text;
        }

        public string Text
        {
            get { return text; }
            set { text = value; node.ShowSubItems(); }
        }

        public bool Checked
        {
            get { return node.Checked; }
            set { node.Checked = value; }
        }

        public bool HideCheckbox { get; set; }
    }

    public class GTLSubItemCollection : IEnumerable
    {
        private readonly GTLTreeNode node;
        private readonly List<GTLSubItem> items = new List<GTLSubItem>();

        internal GTLSubItemCollection(GTLTreeNode node)
        {
            this.node = node;
        }

        public GTLSubItem this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// The sub-item under the column of that name; null when the node is in no tree or the tree
        /// has no such column.
        /// </summary>
        public GTLSubItem this[string column]
        {
            get
            {
                GlacialTreeList tree = node.TreeView as GlacialTreeList;
                int index = tree == null ? -1 : tree.Columns.IndexOf(column);
                return index >= 0 && index < items.Count ? items[index] : null;
            }
        }

        public GTLSubItem Add(string text)
        {
            GTLSubItem item = new GTLSubItem(node, text);
            items.Add(item);
            node.ShowSubItems();
            return item;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class GTLTreeNodeCollection : IEnumerable
    {
        private readonly TreeNodeCollection nodes;

        internal GTLTreeNodeCollection(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        public int Count
        {
            get { return nodes.Count; }
        }

        public GTLTreeNode this[int index]
        {
            get { return (GTLTreeNode)nodes[index]; }
        }

        public GTLTreeNode Add(string text)
        {
            GTLTreeNode node = new GTLTreeNode(text);
            nodes.Add(node);
            if (node.Parent != null)
                node.Parent.Expand();
            return node;
        }

        public void Clear()
        {
            nodes.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return nodes.GetEnumerator();
        }
    }
}
