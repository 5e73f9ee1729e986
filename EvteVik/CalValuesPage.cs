using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Common part of the pages that show the PV and temperature calibration values (slope and offset
    /// of each), one row each: their items, row labels and the values read back from the device.
    /// </summary>
    public class CalValuesPage : CalPage
    {
        protected static readonly string[] strItems = { "pvSlope", "pvOffset", "tempSlope", "tempOffset_value" };
        private static readonly string[] strLabels = { "DTM_PV_SLOPE", "DTM_PV_OFFSET", "DTM_TEMP_SLOPE", "DTM_TEMP_OFFSET" };
        protected readonly GroupBox grpStep = new GroupBox();
        private readonly Label[] lblValues = new Label[4];
        protected readonly TextBox[] txtValues = new TextBox[4];

        /// <summary>Lays out the value rows in grpStep, from row nFirstRow on.</summary>
        protected void LayoutValues(int nFirstRow)
        {
            for (int i = 0; i < strItems.Length; i++)
            {
                lblValues[i] = new Label();
                txtValues[i] = LayoutRow(grpStep, lblValues[i], strItems[i], nFirstRow + i);
            }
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

        /// <summary>The row labels, and the values once the items are registered.</summary>
        protected void ApplyValueResources(IAlwaysView objAlwaysView)
        {
            for (int i = 0; i < strLabels.Length; i++)
                lblValues[i].Text = objAlwaysView.LoadResString(strLabels[i]);
            if (objDtgItems != null)
                ShowValues(strItems, txtValues);
        }

        /// <summary>Reads the values from the device and shows them.</summary>
        protected void ReadBack()
        {
            RunSequence("Calibration_Read_Sequence", delegate { ShowValues(strItems, txtValues); });
        }
    }
}
