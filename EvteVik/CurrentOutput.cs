/*
 * A CalPage with four rows, one per registered double item, plus Set and two Trim buttons. Each
 * button first copies its own box into its item with PutEnteredValues. Only if that is accepted
 * does it run the named sequence, handing over ReadOutput as the follow-up. ReadOutput runs the
 * read sequence and then refreshes the read-only actual-output box through ItemChanged.
 * ApplyResources fills all four boxes only once objDtgItems exists, and ApplyUserAccess switches
 * the three buttons together.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Analog output trim: sets a fixed output current (fixed_Output_value_Write) and trims the
    /// 4 mA and 20 mA ends with the current the user measured (TrimLoopCurrentZero /
    /// TrimLoopCurrentGain); the actual output is read back with loop_Currect_Read. The Calibration
    /// view sets the output back to 0 when the page is left.
    /// </summary>
    public sealed class CurrentOutput : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblActual = new Label();
        private readonly Label lblFixed = new Label();
        private readonly Label lblTrim4mA = new Label();
        private readonly Label lblTrim20mA = new Label();
        /// <summary>
        /// Each of these boxes is set once in the constructor from what LayoutRow returns for the
        /// item name and row.
        /// </summary>
        private readonly TextBox txtActual;
        private readonly TextBox txtFixed;
        private readonly TextBox txtTrim4mA;
        private readonly TextBox txtTrim20mA;
        private readonly Button btnSetOutput = new Button();
        private readonly Button btnTrim4mA = new Button();
        private readonly Button btnTrim20mA = new Button();

        public CurrentOutput()
        {
            // Null is passed for the step label because this page has no step text. btnSetOutput
            // is placed by LayoutStep here and moved next to row 1 further down.
            LayoutStep(this, grpStep, null, btnSetOutput, "btnSetOutput", btnSetOutput_Click);
            txtActual = LayoutRow(grpStep, lblActual, "actualOutputValue", 0);
            // Only ItemChanged writes this box, from the actualOutputValue item.
            txtActual.ReadOnly = true;
            txtFixed = LayoutRow(grpStep, lblFixed, "fixedOutputValue", 1);
            txtTrim4mA = LayoutRow(grpStep, lblTrim4mA, "trimDacLowerEndpoint", 2);
            txtTrim20mA = LayoutRow(grpStep, lblTrim20mA, "trimDacUpperEndpoint", 3);
            // 48 is 18 + 1 × 30, the y that AddButton would give row 1, so Set sits beside the
            // fixed-output box.
            btnSetOutput.Location = new System.Drawing.Point(290, 48);
            AddButton(btnTrim4mA, "btnTrim4mA", 2, btnTrim4mA_Click);
            AddButton(btnTrim20mA, "btnTrim20mA", 3, btnTrim20mA_Click);
            // the view gives this page a width of 402, so the rows are narrower than on the other pages
            foreach (Control control in grpStep.Controls)
            {
                // The loop runs after every row is added, so it reaches all labels and boxes in
                // the group. Buttons are neither Label nor TextBox and keep their x of 290, which
                // leaves 110 px from a box's left edge at 180 to the buttons.
                if (control is Label)
                    control.Width = 170;
                else if (control is TextBox)
                    control.Left = 180;
            }
            // The lowest button, in row 3, spans y 108 to 132, which is inside the group height of
            // 160.
            grpStep.Location = new System.Drawing.Point(8, 12);
            grpStep.Size = new System.Drawing.Size(385, 160);
        }

        /// <summary>
        /// The y position is 18 + row × 30; for example, row 2 gives 78 and row 3 gives 108. At x
        /// 290 with width 75, a button ends at 365, inside the group width of 385.
        /// </summary>
        private void AddButton(Button btn, string strName, int nRow, EventHandler click)
        {
            btn.Name = strName;
            btn.Location = new System.Drawing.Point(290, 18 + nRow * 30);
            btn.Size = new System.Drawing.Size(75, 24);
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            grpStep.Controls.Add(btn);
        }

        /// <summary>
        /// These four names are the ones the rows, ShowValues and PutEnteredValues use, and all
        /// four are registered as doubles.
        /// </summary>
        protected override void RegisterItems()
        {
            RegisterItem(DataTypeId.dtDouble, "actualOutputValue");
            RegisterItem(DataTypeId.dtDouble, "fixedOutputValue");
            RegisterItem(DataTypeId.dtDouble, "trimDacLowerEndpoint");
            RegisterItem(DataTypeId.dtDouble, "trimDacUpperEndpoint");
        }

        /// <summary>
        /// Only actualOutputValue refreshes its box here; changes to the other three items leave
        /// their boxes as they are. The value is formatted with objCurrentCultureInfo's number
        /// format, so the decimal separator follows that culture.
        /// </summary>
        protected override void ItemChanged(string strItemName)
        {
            if (strItemName == "actualOutputValue")
                txtActual.Text = GetValue(strItemName).ToString(objCurrentCultureInfo.NumberFormat);
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_ANALOG_OP_RTIM");
            lblActual.Text = objAlwaysView.LoadResString("DTM_ACTUAL_OUTPUT");
            lblFixed.Text = objAlwaysView.LoadResString("DTM_FIXED_OUTPUT");
            lblTrim4mA.Text = objAlwaysView.LoadResString("DTM_CAL_TRIM_4_MA");
            lblTrim20mA.Text = objAlwaysView.LoadResString("DTM_CAL_TRIM_20_MA");
            btnSetOutput.Text = objAlwaysView.LoadResString("DTM_SET");
            btnTrim4mA.Text = objAlwaysView.LoadResString("DTM_TRIM");
            btnTrim20mA.Text = objAlwaysView.LoadResString("DTM_TRIM");
            // Before objDtgItems exists, this call only sets texts and leaves the four boxes as
            // they were.
            if (objDtgItems != null)
                ShowValues(new string[] { "actualOutputValue", "fixedOutputValue", "trimDacLowerEndpoint", "trimDacUpperEndpoint" },
                    new TextBox[] { txtActual, txtFixed, txtTrim4mA, txtTrim20mA });
        }

        /// <summary>
        /// false disables all three buttons, but the text boxes stay editable.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            btnSetOutput.Enabled = bVal;
            btnTrim4mA.Enabled = bVal;
            btnTrim20mA.Enabled = bVal;
        }

        private void btnSetOutput_Click(object sender, EventArgs e)
        {
            // If the entry is refused, no sequence runs and no read-back happens. If it is
            // accepted, RunSequence receives ReadOutput, the same follow-up the two trim buttons
            // use.
            if (PutEnteredValues(new string[] { "fixedOutputValue" }, new TextBox[] { txtFixed }))
                RunSequence("fixed_Output_value_Write", ReadOutput);
        }

        private void btnTrim4mA_Click(object sender, EventArgs e)
        {
            // This follows the same pattern as Set, with the lower-endpoint box, item and
            // sequence; the 20 mA button mirrors it with the upper endpoint.
            if (PutEnteredValues(new string[] { "trimDacLowerEndpoint" }, new TextBox[] { txtTrim4mA }))
                RunSequence("TrimLoopCurrentZero", ReadOutput);
        }

        private void btnTrim20mA_Click(object sender, EventArgs e)
        {
            if (PutEnteredValues(new string[] { "trimDacUpperEndpoint" }, new TextBox[] { txtTrim20mA }))
                RunSequence("TrimLoopCurrentGain", ReadOutput);
        }

        private void ReadOutput()
        {
            // ItemChanged is called directly once the read sequence's follow-up runs, so txtActual
            // shows the item's value at that point.
            RunSequence("loop_Currect_Read", delegate { ItemChanged("actualOutputValue"); });
        }
    }
}
