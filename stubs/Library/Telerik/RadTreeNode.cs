// Stand-in for the Telerik WinForms tree node: a node with text, font, enabled and selected state and child
// nodes, shown through a WinForms TreeNode when its tree is on screen.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeNode
    {
        internal readonly TreeNode treeNode;
        private bool enabled = true;
        private Font font;

        public RadTreeNode() : this(string.Empty) { }

        public RadTreeNode(string text)
        {
            treeNode = new TreeNode(text);
            treeNode.Tag = this;
            Nodes = new RadTreeNodeCollection(this);
        }

        internal RadTreeView TreeView { get; set; }

        public RadTreeNode Parent { get; internal set; }

        public string Name
        {
            get { return treeNode.Name; }
            set { treeNode.Name = value; }
        }

        public string Text
        {
            get { return treeNode.Text; }
            set { treeNode.Text = value; }
        }

        public Font Font
        {
            get { return font ?? (TreeView != null ? TreeView.Font : Control.DefaultFont); }
            set { font = value; treeNode.NodeFont = value; }
        }

        /// <summary>A disabled node is greyed and raises no mouse events.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; treeNode.ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set
            {
                if (TreeView == null) return;
                if (value) TreeView.SelectedNode = this;
                else if (TreeView.SelectedNode == this) TreeView.SelectedNode = null;
            }
        }

        /// <summary>Depth below the tree's top: the root nodes are level 0.</summary>
        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        public RadTreeNodeCollection Nodes { get; private set; }

        /// <summary>The ancestor at the given depth, or null if this node has none there.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            RadTreeNode node = Parent;
            while (node != null && node.Level > depth)
            {
                node = node.Parent;
            }
            return (node != null && node.Level == depth) ? node : null;
        }

        public void Collapse()
        {
            treeNode.Collapse();
        }

        internal void Attach(RadTreeView tree)
        {
            TreeView = tree;
            foreach (RadTreeNode child in Nodes)
            {
                child.Attach(tree);
            }
        }
    }
}
