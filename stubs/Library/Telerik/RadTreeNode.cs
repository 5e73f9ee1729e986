using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeNode
    {
        public void Collapse() { throw new NotImplementedException(); }
        public bool Enabled { get; set; }
        public Font Font { get; set; }
        public RadTreeNode GetParentByDepth(int depth) { throw new NotImplementedException(); }
        public int Level { get; set; }
        public RadTreeNodeCollection Nodes { get; set; }
        public bool Selected { get; set; }
        public string Text { get; set; }
    }
}
