using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Resets the PV and temperature calibration on the device (ResetPVTempCal) and shows the
    /// calibration values read back afterwards.
    /// </summary>
    public sealed class ResetPrimValTempCal : CalPage
    {
        private static readonly string[] strItems = { "pvSlope", "pvOffset", "tempSlope", "tempOffset_value" };
        private static readonly string[] strLabels = { "DTM_PV_SLOPE", "DTM_PV_OFFSET", "DTM_TEMP_SLOPE", "DTM_TEMP_OFFSET" };
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Label[] lblValues = new Label[4];
        private readonly TextBox[] txtValues = new TextBox[4];
        private readonly Button btnReset = new Button();

        public ResetPrimValTempCal()
        {
            LayoutStep(this, grpStep, lblStep, btnReset, "btnReset", btnReset_Click);
            lblStep.Size = new System.Drawing.Size(380, 30);
            for (int i = 0; i < strItems.Length; i++)
            {
                lblValues[i] = new Label();
                txtValues[i] = LayoutRow(grpStep, lblValues[i], strItems[i], i + 1);
                txtValues[i].ReadOnly = true;
            }
            // the view gives this page a height of 182, so Reset stands beside the last row
            grpStep.Size = new System.Drawing.Size(430, 170);
            btnReset.Location = new System.Drawing.Point(345, 137);
        }

        protected override void RegisterItems()
        {
            foreach (string strItem in strItems)
                RegisterItem(DataTypeId.dtDouble, strItem);
        }

        protected override void ItemChanged(string strItemName)
        {
            if (Array.IndexOf(strItems, strItemName) >= 0)
                ShowValues(strItems, txtValues);
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_RST_PV_TEMP_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_RST_PV_TEMP_CAL_MSG");
            for (int i = 0; i < strLabels.Length; i++)
                lblValues[i].Text = objAlwaysView.LoadResString(strLabels[i]);
            btnReset.Text = objAlwaysView.LoadResString("DTM_RESET");
            if (objDtgItems != null)
                ShowValues(strItems, txtValues);
        }

        public void ApplyUserAccess(bool bVal)
        {
            btnReset.Enabled = bVal;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            RunSequence("ResetPVTempCal", delegate
            {
                RunSequence("Calibration_Read_Sequence", delegate { ShowValues(strItems, txtValues); });
            });
        }
    }
}
