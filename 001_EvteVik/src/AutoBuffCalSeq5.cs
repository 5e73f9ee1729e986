using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 5 of the auto buffer calibration: Next reads the value the device measures in the second buffer
    /// (ReadNewABCalValue) for the next step.
    /// </summary>
    public sealed class AutoBuffCalSeq5 : CalPage
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public AutoBuffCalSeq5()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { RunSequence("ReadNewABCalValue", delegate { ShowStep("AutoBuffSeq6"); }); });
        }

        internal Calibration SetParent
        {
            set { objParent = value; }
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_PERFORM_AUTO_BUFF_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_AUTO_BUFF_SEQ5");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }

        protected override void ShowStep(string strControlName)
        {
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }
    }
}
