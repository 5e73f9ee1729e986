/*
 * A CalPage with two double rows: the read-only temperature and the editable new value.
 * ApplyResources fills both boxes from the temperature item, so the entry starts at the measured
 * value. Next copies the entry into calibrationNewValue. If that is accepted, it runs
 * WriteNewCalValue followed by TempSeq3; if not, it restores the box.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 2 of the temperature calibration: shows the temperature read in step 1; the user enters the
    /// reference temperature, and Next writes it to the device (WriteNewCalValue).
    /// </summary>
    public sealed class TempCalSeq2 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();
        private readonly Label lblTemperature = new Label();
        private readonly TextBox txtTemperature;
        private readonly TextBox txtNewValue;

        public TempCalSeq2()
        {
            LayoutStep(this, grpStep, null, btnNext, "btnNext", btnNext_Click);
            txtTemperature = LayoutRow(grpStep, lblTemperature, "temperature", 0);
            txtTemperature.ReadOnly = true;
            // lblStep serves as the label of the entry row, so the DTM_TEMP_CAL_SEQ2 text labels
            // the new-value box.
            txtNewValue = LayoutRow(grpStep, lblStep, "calibrationNewValue", 1);
        }

        protected override void RegisterItems()
        {
            RegisterItem(DataTypeId.dtDouble, "temperature");
            RegisterItem(DataTypeId.dtDouble, "calibrationNewValue");
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL_SEQ2");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
            lblTemperature.Text = objAlwaysView.LoadResString("DTM_TEMPERATURE");
            // Both boxes read the temperature item. If the device read 21.3, both show 21.3, and
            // Next writes 21.3 unless the user edits it; calibrationNewValue itself is never
            // shown.
            ShowValues(new string[] { "temperature", "temperature" }, new TextBox[] { txtTemperature, txtNewValue });
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (PutEnteredValues(new string[] { "calibrationNewValue" }, new TextBox[] { txtNewValue }))
                RunSequence("WriteNewCalValue", delegate { ShowStep("TempSeq3"); }, "sC_Error1");
            else
                // A refused entry puts back the temperature the box showed.
                ShowValues(new string[] { "temperature" }, new TextBox[] { txtNewValue });
        }
    }
}
