using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 1 of the auto buffer calibration: Next holds the output current at its present value (reads it
    /// with loop_Currect_Read and fixes it with fixed_Output_value_Write) and shows the hold page.
    /// </summary>
    public sealed class AutoBuffCalSeq1 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public AutoBuffCalSeq1()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", btnNext_Click);
        }

        protected override void RegisterItems()
        {
            RegisterItem(DataTypeId.dtDouble, "actualOutputValue");
            RegisterItem(DataTypeId.dtDouble, "fixedOutputValue");
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_PERFORM_AUTO_BUFF_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_AUTO_BUFF_SEQ1");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            RunSequence("loop_Currect_Read", delegate
            {
                objDtgItems.PutItemValue("fixedOutputValue", GetValue("actualOutputValue"));
                RunSequence("fixed_Output_value_Write", delegate { ShowStep("AutoBuffCal_HAC"); }, "sC_Error1");
            }, "sC_Error1");
        }
    }
}
