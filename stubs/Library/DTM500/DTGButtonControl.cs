// Stand-in for the library's button bar at the foot of a view: up to four buttons (shown, enabled and
// labelled by the view), right-aligned; buttons 1 to 3 report their clicks.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGButtonControl : UserControl
    {
        private readonly Button[] buttons = new Button[4];

        public DTGButtonControl()
        {
            for (int i = 0; i < 4; i++)
            {
                Button b = new Button();
                b.Name = "button" + (i + 1);
                b.Size = new Size(90, 24);
                b.MinimumSize = b.Size;
                b.AutoSize = true;
                b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                buttons[i] = b;
                Controls.Add(b);
            }
            buttons[0].Click += delegate(object s, EventArgs e) { if (Button1Click != null) Button1Click(this, e); };
            buttons[1].Click += delegate(object s, EventArgs e) { if (Button2Click != null) Button2Click(this, e); };
            buttons[2].Click += delegate(object s, EventArgs e) { if (Button3Click != null) Button3Click(this, e); };
            Arrange();
        }

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        /// <summary>Places the shown buttons from the right edge, button 1 leftmost.</summary>
        private void Arrange()
        {
            int x = ClientSize.Width - 4;
            for (int i = 3; i >= 0; i--)
            {
                if (!ShownFlag(i)) continue;
                x -= buttons[i].Width;
                buttons[i].Location = new Point(x, 4);
                x -= 6;
            }
        }

        private readonly bool[] shown = { true, true, true, true };

        private bool ShownFlag(int i) { return shown[i]; }

        private void SetShown(int i, bool value)
        {
            shown[i] = value;
            buttons[i].Visible = value;
            Arrange();
        }

        public bool Button1Enabled { get { return buttons[0].Enabled; } set { buttons[0].Enabled = value; } }
        public string Button1Text { get { return buttons[0].Text; } set { buttons[0].Text = value; Arrange(); } }
        public bool ShowButton1 { get { return shown[0]; } set { SetShown(0, value); } }
        public bool Button2Enabled { get { return buttons[1].Enabled; } set { buttons[1].Enabled = value; } }
        public string Button2Text { get { return buttons[1].Text; } set { buttons[1].Text = value; Arrange(); } }
        public bool ShowButton2 { get { return shown[1]; } set { SetShown(1, value); } }
        public bool Button3Enabled { get { return buttons[2].Enabled; } set { buttons[2].Enabled = value; } }
        public string Button3Text { get { return buttons[2].Text; } set { buttons[2].Text = value; Arrange(); } }
        public bool ShowButton3 { get { return shown[2]; } set { SetShown(2, value); } }
        public bool Button4Enabled { get { return buttons[3].Enabled; } set { buttons[3].Enabled = value; } }
        public string Button4Text { get { return buttons[3].Text; } set { buttons[3].Text = value; Arrange(); } }
        public bool ShowButton4 { get { return shown[3]; } set { SetShown(3, value); } }
    }
}
