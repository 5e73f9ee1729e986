using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeNodeCollection
    {
        public RadTreeNode this[int index] { get { throw new NotImplementedException(); } }
        public IEnumerator<RadTreeNode> GetEnumerator() { throw new NotImplementedException(); }
        public int Count { get; set; }
        public RadTreeNode[] Find(string p0, bool p1) { throw new NotImplementedException(); }
    }
}
