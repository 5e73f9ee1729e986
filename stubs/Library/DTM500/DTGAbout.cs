// Stand-in for the library's About view, which the frame opens when a view asks for
// "DRAVEVIO.DTM500.Library.DTGAbout": shows the name and version of the plug-in whose DTM opened it.
using System.Reflection;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGAbout : UserControl, IDtmActiveXControl
    {
        private readonly Label lblText = new Label();

        public DTGAbout()
        {
            lblText.Dock = DockStyle.Fill;
            lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(lblText);
            Size = new System.Drawing.Size(360, 160);
        }

        /// <summary>The text shown.</summary>
        public override string Text { get { return lblText.Text; } set { lblText.Text = value; } }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback callback = dtm as IFDTManagerCallback;
            object startAlways = callback == null ? null : callback.FetchStartAlwaysView();
            if (startAlways == null)
            {
                return false;
            }
            AssemblyName plugIn = startAlways.GetType().Assembly.GetName();
            Text = plugIn.Name + " " + plugIn.Version + "\r\n" + typeof(DTGAbout).Assembly.GetName().Name;
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            return true;
        }
    }
}
