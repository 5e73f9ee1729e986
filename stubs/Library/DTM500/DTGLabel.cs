// Stand-in for the library's label control: shows its caption (a resource key, translated once bound to a
// view), or the value of its item (ObjectNameLabel) with the given precision.
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLabel : UserControl, IRegUnregister, IItemControl
    {
        private readonly Label label = new Label();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly ItemLink link;
        private IResource resource;
        private string caption = string.Empty;

        public DTGLabel()
        {
            link = new ItemLink(this, delegate { ShowText(); });
            label.Dock = DockStyle.Fill;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Controls.Add(label);
            ObjectNameLabel = string.Empty;
        }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; ShowText(); } }
        public string LabelTextID { get; set; }
        public string ObjectNameLabel { get; set; }
        public int SetPrecision { get; set; }
        public string ToolTipTextID { get; set; }

        public override string Text { get { return label.Text; } set { label.Text = value; } }

        private void ShowText()
        {
            string value = link.Get(ObjectNameLabel);
            double number;
            if (value != null && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                value = number.ToString("F" + SetPrecision, CultureInfo.InvariantCulture);
            }
            label.Text = value ?? ItemLink.Translate(resource, string.IsNullOrEmpty(LabelTextID) ? caption : LabelTextID);
        }

        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            UnRegister();
            this.resource = resource;
            if (!string.IsNullOrEmpty(ObjectNameLabel))
            {
                link.Register(appletItemManager, new string[] { ObjectNameLabel });
            }
            toolTip.SetToolTip(label, ItemLink.Translate(resource, ToolTipTextID));
            ShowText();
        }

        public void UnRegister()
        {
            link.UnRegister();
        }

        bool IItemControl.IsBound { get { return link.Manager != null; } }
        DataState IItemControl.State { get { return DataState.Unchanged; } }
        void IItemControl.AcceptEdit() { }
        void IItemControl.Commit() { }
        void IItemControl.Discard() { }
    }
}
