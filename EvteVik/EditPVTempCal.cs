using System;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// Edits the PV and temperature calibration values (slope and offset of each) and writes them to
    /// the device with the EditPVTempCal sequence, then shows the values read back (the device may
    /// refuse them).
    /// </summary>
    public sealed class EditPVTempCal : CalValuesPage
    {
        private readonly Button btnWrite = new Button();

        public EditPVTempCal()
        {
            LayoutStep(this, grpStep, null, btnWrite, "btnWrite", btnWrite_Click);
            LayoutValues(0);
            grpStep.Size = new System.Drawing.Size(400, 200);
            btnWrite.Location = new System.Drawing.Point(9, 160);
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_EDIT_PV_TEMP_CAL");
            btnWrite.Text = objAlwaysView.LoadResString("DTM_WRITE");
            ApplyValueResources(objAlwaysView);
        }

        public void ApplyUserAccess(bool bVal)
        {
            btnWrite.Enabled = bVal;
            foreach (TextBox txt in txtValues)
                txt.Enabled = bVal;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (PutEnteredValues(strItems, txtValues))
                RunSequence("EditPVTempCal", ReadBack);
        }
    }
}
