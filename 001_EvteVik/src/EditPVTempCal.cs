using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Edits the PV and temperature calibration values (slope and offset of each) and writes them to
    /// the device with the EditPVTempCal sequence.
    /// </summary>
    public sealed class EditPVTempCal : CalPage
    {
        private static readonly string[] strItems = { "pvSlope", "pvOffset", "tempSlope", "tempOffset_value" };
        private static readonly string[] strLabels = { "DTM_PV_SLOPE", "DTM_PV_OFFSET", "DTM_TEMP_SLOPE", "DTM_TEMP_OFFSET" };
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label[] lblValues = new Label[4];
        private readonly TextBox[] txtValues = new TextBox[4];
        private readonly Button btnWrite = new Button();

        public EditPVTempCal()
        {
            LayoutStep(this, grpStep, null, btnWrite, "btnWrite", btnWrite_Click);
            for (int i = 0; i < strItems.Length; i++)
            {
                lblValues[i] = new Label();
                txtValues[i] = LayoutRow(grpStep, lblValues[i], strItems[i], i);
            }
            grpStep.Size = new System.Drawing.Size(400, 200);
            btnWrite.Location = new System.Drawing.Point(9, 160);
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
            grpStep.Text = objAlwaysView.LoadResString("DTM_EDIT_PV_TEMP_CAL");
            for (int i = 0; i < strLabels.Length; i++)
                lblValues[i].Text = objAlwaysView.LoadResString(strLabels[i]);
            btnWrite.Text = objAlwaysView.LoadResString("DTM_WRITE");
            if (objDtgItems != null)
                ShowValues(strItems, txtValues);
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
                RunSequence("EditPVTempCal", delegate { ShowValues(strItems, txtValues); });
        }
    }
}
