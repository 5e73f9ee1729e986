using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 3 of the one-point manual calibration: shows the value read in step 2; the user enters the
    /// value of the calibration solution, and Next writes it to the device (WriteNewCalValue).
    /// </summary>
    public sealed class OnePtManCalSeq3 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();
        private readonly TextBox txtNewValue;

        public OnePtManCalSeq3()
        {
            LayoutStep(this, grpStep, null, btnNext, "btnNext", btnNext_Click);
            txtNewValue = LayoutRow(grpStep, lblStep, "calibrationNewValue", 0);
        }

        protected override void RegisterItems()
        {
            RegisterItem(DataTypeId.dtDouble, "calibrationNewValue");
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_SEQ3");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
            ShowValues(new string[] { "calibrationNewValue" }, new TextBox[] { txtNewValue });
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (PutEnteredValues(new string[] { "calibrationNewValue" }, new TextBox[] { txtNewValue }))
                RunSequence("WriteNewCalValue", delegate { ShowStep("OnePtCalSeq4"); }, "sC_Error1");
        }
    }
}
