// Stand-in for the Telerik tree mouse event data: the node the event is about.
using System;

namespace Telerik.WinControls.UI
{
    public class RadTreeViewMouseEventArgs : EventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node) { Node = node; }

        public RadTreeNode Node { get; private set; }
    }
}
