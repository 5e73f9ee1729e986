using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 7 of the auto buffer calibration; the same page also shows steps 7.5 and 8 and the last
    /// step of the two-point calibration, each with its own texts and next step. After step 8 the held
    /// output current is released (fixed output 0, as the Calibration view does on leaving the output page)
    /// and the release page shown.
    /// </summary>
    public sealed class AutoBuffCalSeq7 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();
        private string strNextStep = "AutoBuffSeq75";

        public AutoBuffCalSeq7()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", btnNext_Click);
        }

        protected override void RegisterItems()
        {
            RegisterItem(DataTypeId.dtDouble, "fixedOutputValue");
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (strNextStep != "AutoBuffCal_RAC")
            {
                ShowStep(strNextStep);
                return;
            }
            objDtgItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
            objDtgItems.PutItemValue("fixedOutputValue", 0);
            RunSequence("fixed_Output_value_Write", delegate { ShowStep(strNextStep); }, "sC_Error1");
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            ApplyTexts(objAlwaysView, "DTM_PERFORM_AUTO_BUFF_CAL", "DTM_AUTO_BUFF_SEQ7", "AutoBuffSeq75");
        }

        public void ApplyResources5(IAlwaysView objAlwaysView)
        {
            ApplyTexts(objAlwaysView, "DTM_PERFORM_AUTO_BUFF_CAL", "DTM_AUTO_BUFF_SEQ75", "AutoBuffSeq8");
        }

        public void ApplyResources8(IAlwaysView objAlwaysView)
        {
            ApplyTexts(objAlwaysView, "DTM_PERFORM_AUTO_BUFF_CAL", "DTM_AUTO_BUFF_SEQ8", "AutoBuffCal_RAC");
        }

        public void ApplyResources_2Pt(IAlwaysView objAlwaysView)
        {
            ApplyTexts(objAlwaysView, "DTM_CAL_2_PT_MANUAL_CAL", "DTM_CAL_2_PT_SEQ10", StartPage);
        }

        private void ApplyTexts(IAlwaysView objAlwaysView, string strTitle, string strText, string strNext)
        {
            grpStep.Text = objAlwaysView.LoadResString(strTitle);
            lblStep.Text = objAlwaysView.LoadResString(strText);
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
            strNextStep = strNext;
        }
    }
}
