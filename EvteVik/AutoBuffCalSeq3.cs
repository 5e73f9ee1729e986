/*
 * Shows, read-only, the calibrationNewValue that the previous step's ReadNewABCalValue sequence
 * read, and Next moves on to the next step with no device access; the protected constructor lets
 * AutoBuffCalSeq6 reuse the page for the second buffer with its own text key and next step.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 3 of the auto buffer calibration (there is no step 4): shows the value read in the first buffer.
    /// AutoBuffCalSeq6 is the same step for the second buffer.
    /// </summary>
    public class AutoBuffCalSeq3 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();
        private readonly string strStepKey;
        private readonly TextBox txtNewValue;

        public AutoBuffCalSeq3()
            : this("AutoBuffSeq5", "DTM_AUTO_BUFF_SEQ3")
        {
        }

        protected AutoBuffCalSeq3(string strNextStep, string strStepKey)
        {
            this.strStepKey = strStepKey;
            // No label is passed, so LayoutStep adds no text row; lblStep is placed by LayoutRow
            // below instead, beside the value box in row 0.
            LayoutStep(this, grpStep, null, btnNext, "btnNext", delegate { ShowStep(strNextStep); });
            txtNewValue = LayoutRow(grpStep, lblStep, "calibrationNewValue", 0);
            txtNewValue.ReadOnly = true;
        }

        protected override void RegisterItems()
        {
            RegisterItem(DataTypeId.dtDouble, "calibrationNewValue");
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_PERFORM_AUTO_BUFF_CAL");
            lblStep.Text = objAlwaysView.LoadResString(strStepKey);
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
            // The box is filled only here, from the item's current value; this page does not
            // override ItemChanged, so later item changes do not refresh it.
            ShowValues(new string[] { "calibrationNewValue" }, new TextBox[] { txtNewValue });
        }
    }
}
