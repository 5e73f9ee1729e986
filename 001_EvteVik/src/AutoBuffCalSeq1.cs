using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 1 of the auto buffer calibration.
    /// </summary>
    public sealed class AutoBuffCalSeq1 : CalPage
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public AutoBuffCalSeq1()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { ShowStep("AutoBuffSeq2"); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_PERFORM_AUTO_BUFF_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_AUTO_BUFF_SEQ1");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }

        protected override void ShowStep(string strControlName)
        {
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }
    }
}
