// Stand-in for the Telerik WinForms tree view: shows its nodes in a WinForms TreeView and raises NodeMouseUp
// with the node the mouse was released on.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeView : Control, System.ComponentModel.ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        internal readonly TreeView Inner = new TreeView();

        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Nodes = new RadTreeNodeCollection(this);
            RootElement = new RootRadElement();
            Inner.Dock = DockStyle.Fill;
            Inner.HideSelection = false;
            Inner.BorderStyle = BorderStyle.None;
            Inner.NodeMouseClick += Inner_NodeMouseClick;
            Controls.Add(Inner);
        }

        public event TreeViewMouseEventHandler NodeMouseUp;

        public RadTreeNodeCollection Nodes { get; private set; }

        public RootRadElement RootElement { get; private set; }

        public bool AllowDefaultContextMenu { get; set; }

        public string ThemeName { get; set; }

        public bool ShowLines
        {
            get { return Inner.ShowLines; }
            set { Inner.ShowLines = value; }
        }

        public RadTreeNode SelectedNode
        {
            get { return Inner.SelectedNode == null ? null : (RadTreeNode)Inner.SelectedNode.Tag; }
            set { Inner.SelectedNode = value == null ? null : value.treeNode; }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, unlike Telerik, where they suspend and resume
        /// layout and updates during initialization.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        public void ExpandAll()
        {
            Inner.ExpandAll();
        }

        public void InvalidateLayout()
        {
            Inner.Invalidate();
        }

        /// <summary>Raises NodeMouseUp for the node clicked, unless that node is disabled.</summary>
        public void PerformNodeMouseUp(RadTreeNode node)
        {
            if (node == null || !node.Enabled) return;
            TreeViewMouseEventHandler handler = NodeMouseUp;
            if (handler != null)
            {
                handler(this, new RadTreeViewMouseEventArgs(node));
            }
        }

        private void Inner_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            PerformNodeMouseUp(e.Node.Tag as RadTreeNode);
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            Inner.Font = Font;
        }
    }
}
