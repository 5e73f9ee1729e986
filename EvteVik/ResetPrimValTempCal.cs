using System;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// Resets the PV and temperature calibration on the device (ResetPVTempCal) and shows the
    /// calibration values read back afterwards.
    /// </summary>
    public sealed class ResetPrimValTempCal : CalValuesPage
    {
        private readonly Label lblStep = new Label();
        private readonly Button btnReset = new Button();

        public ResetPrimValTempCal()
        {
            LayoutStep(this, grpStep, lblStep, btnReset, "btnReset", btnReset_Click);
            lblStep.Size = new System.Drawing.Size(380, 30);
            LayoutValues(1);
            foreach (TextBox txt in txtValues)
                txt.ReadOnly = true;
            // the view gives this page a height of 182, so Reset stands beside the last row
            grpStep.Size = new System.Drawing.Size(430, 170);
            btnReset.Location = new System.Drawing.Point(345, 137);
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_RST_PV_TEMP_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_RST_PV_TEMP_CAL_MSG");
            btnReset.Text = objAlwaysView.LoadResString("DTM_RESET");
            ApplyValueResources(objAlwaysView);
        }

        public void ApplyUserAccess(bool bVal)
        {
            btnReset.Enabled = bVal;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            RunSequence("ResetPVTempCal", ReadBack);
        }
    }
}
