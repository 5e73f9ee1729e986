using System;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// Shown when a temperature calibration is asked for while a calibration is already running on
    /// the device; OK leads back to the temperature calibration start page.
    /// </summary>
    public sealed class TempCalSeqNoSecSeq : UserControl
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnOK = new Button();

        public TempCalSeqNoSecSeq()
        {
            CalPage.LayoutStep(this, grpStep, lblStep, btnOK, "btnOK", delegate { ShowStep("DTM_TEMP_CAL"); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_BUSY_TEMP");
            btnOK.Text = objAlwaysView.LoadResString("DTM_OK");
        }

        private void ShowStep(string strControlName)
        {
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }
    }
}
