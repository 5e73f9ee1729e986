/*
 * A plain page whose Next button raises OnShowGUI with the page name OnePtCalSeq2 and false. Its
 * three texts come from ApplyResources.
 */
using System;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// Step 1 of the one-point manual calibration; the Calibration view neither registers it nor gives it the always-view.
    /// </summary>
    public sealed class OnePtManCalSeq1 : UserControl
    {
        /// <summary>
        /// Being internal, this event can only be subscribed to from code in the same assembly.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public OnePtManCalSeq1()
        {
            CalPage.LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { ShowStep("OnePtCalSeq2"); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_SEQ1");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }

        private void ShowStep(string strControlName)
        {
            // With no subscriber, clicking Next does nothing.
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }
    }
}
