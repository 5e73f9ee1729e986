using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeView : Control, System.ComponentModel.ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);
        public void BeginInit() { }
        public void EndInit() { }
        public bool AllowDefaultContextMenu { get; set; }
        public void ExpandAll() { throw new NotImplementedException(); }
        public void InvalidateLayout() { throw new NotImplementedException(); }
        public event TreeViewMouseEventHandler NodeMouseUp;
        public RadTreeNodeCollection Nodes { get; set; }
        public RootRadElement RootElement { get; set; }
        public bool ShowLines { get; set; }
        public string ThemeName { get; set; }
        public RadTreeView() { }
    }
}
