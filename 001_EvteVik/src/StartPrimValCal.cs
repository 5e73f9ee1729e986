using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Start page of the conductivity / concentration calibration (device types 49 and 50): Start leads to
    /// the first step of the one-point manual calibration.
    /// </summary>
    public sealed class StartPrimValCal : CalPage
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnStartCal = new Button();

        public StartPrimValCal()
        {
            LayoutStep(this, grpStep, lblStep, btnStartCal, "btnStartCal", btnStartCal_Click);
        }

        protected override void RegisterItems()
        {
            RegisterCalibrationItems();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_CAL_COND_CONCEN_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_COND_CONCEN_START");
            btnStartCal.Text = objAlwaysView.LoadResString("DTM_START");
        }

        public void ApplyUserAccess(bool bVal)
        {
            btnStartCal.Enabled = bVal;
            lblStep.Enabled = bVal;
        }

        private void btnStartCal_Click(object sender, EventArgs e)
        {
            StartPage = "DTM_CAL_COND_CONCEN_CAL";
            ShowStep("OnePtCalSeq1");
        }

        protected override void ShowStep(string strControlName)
        {
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }
    }
}
