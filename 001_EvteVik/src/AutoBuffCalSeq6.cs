using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 6 of the auto buffer calibration: shows the value read in the second buffer.
    /// </summary>
    public sealed class AutoBuffCalSeq6 : CalPage
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();
        private readonly TextBox txtNewValue;

        public AutoBuffCalSeq6()
        {
            LayoutStep(this, grpStep, null, btnNext, "btnNext", delegate { ShowStep("AutoBuffSeq7"); });
            txtNewValue = LayoutRow(grpStep, lblStep, "calibrationNewValue", 0);
            txtNewValue.ReadOnly = true;
        }

        protected override void RegisterItems()
        {
            RegisterItem(DataTypeId.dtDouble, "calibrationNewValue");
        }

        internal Calibration SetParent
        {
            set { objParent = value; }
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_PERFORM_AUTO_BUFF_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_AUTO_BUFF_SEQ6");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
            ShowValues(new string[] { "calibrationNewValue" }, new TextBox[] { txtNewValue });
        }

        protected override void ShowStep(string strControlName)
        {
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }
    }
}
