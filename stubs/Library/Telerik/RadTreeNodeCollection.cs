// Stand-in for the Telerik node collection: the child nodes of a tree or of a node, kept in step with the
// WinForms nodes that show them.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> nodes = new List<RadTreeNode>();
        private readonly RadTreeNode owner;
        private readonly RadTreeView tree;

        internal RadTreeNodeCollection(RadTreeNode owner) { this.owner = owner; }

        internal RadTreeNodeCollection(RadTreeView tree) { this.tree = tree; }

        private TreeNodeCollection Shown
        {
            get { return owner != null ? owner.treeNode.Nodes : tree.Inner.Nodes; }
        }

        public RadTreeNode this[int index] { get { return nodes[index]; } }

        public int Count { get { return nodes.Count; } }

        public RadTreeNode Add(RadTreeNode node)
        {
            node.Parent = owner;
            node.Attach(owner != null ? owner.TreeView : tree);
            nodes.Add(node);
            Shown.Add(node.treeNode);
            return node;
        }

        public RadTreeNode Add(string text)
        {
            return Add(new RadTreeNode(text));
        }

        public void Clear()
        {
            nodes.Clear();
            Shown.Clear();
        }

        /// <summary>Nodes whose Name is the key; with searchAllChildren, the whole subtree is searched.</summary>
        public RadTreeNode[] Find(string key, bool searchAllChildren)
        {
            List<RadTreeNode> found = new List<RadTreeNode>();
            foreach (RadTreeNode node in nodes)
            {
                if (string.Equals(node.Name, key, System.StringComparison.OrdinalIgnoreCase))
                {
                    found.Add(node);
                }
                if (searchAllChildren)
                {
                    found.AddRange(node.Nodes.Find(key, true));
                }
            }
            return found.ToArray();
        }

        public IEnumerator<RadTreeNode> GetEnumerator() { return nodes.GetEnumerator(); }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return nodes.GetEnumerator(); }
    }
}
