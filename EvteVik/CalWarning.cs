/*
 * A fixed 574×89 panel holding one dark-red label. The label stays empty until ApplyResources
 * loads the DTM_CAL_WARNING text into it.
 */
using System;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// The warning shown above the calibration start pages: the output follows the calibration.
    /// </summary>
    public sealed class CalWarning : UserControl
    {
        private readonly Label lblWarning = new Label();

        public CalWarning()
        {
            // SuspendLayout and ResumeLayout(false) batch the setup into one layout, and false
            // skips an immediate layout pass.
            SuspendLayout();
            lblWarning.Name = "lblWarning";
            lblWarning.Location = new System.Drawing.Point(17, 12);
            lblWarning.Size = new System.Drawing.Size(533, 60);
            lblWarning.ForeColor = System.Drawing.Color.DarkRed;
            Controls.Add(lblWarning);
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Size = new System.Drawing.Size(574, 89);
            ResumeLayout(false);
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            lblWarning.Text = objAlwaysView.LoadResString("DTM_CAL_WARNING");
        }
    }
}
