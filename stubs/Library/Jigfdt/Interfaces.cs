// Stand-in for the FDT interfaces (IDtm given to the views, IDtmActiveXControl the views implement).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jigfdt.Fdt100
{
    public interface IDtm
    {
    }

    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }
}
