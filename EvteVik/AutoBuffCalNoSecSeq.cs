/*
 * A message page with a single OK button. ApplyResources_SpanCal or ApplyResources_ZeroCal sets
 * the texts and also chooses which page OK asks for. Clicking OK raises OnShowGUI with that page
 * name and false.
 */
using System;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// Shown when a span or zero calibration is asked for while a calibration is already running on
    /// the device; OK leads back to that calibration's start page.
    /// </summary>
    public sealed class AutoBuffCalNoSecSeq : UserControl
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnOK = new Button();
        /// <summary>
        /// The span page is the default, so OK still names a page if neither ApplyResources method
        /// has run. Each of those methods overwrites this field, and the last call wins.
        /// </summary>
        private string strStartPage = "DTM_PV_SPAN_CAL";

        public AutoBuffCalNoSecSeq()
        {
            // The delegate reads strStartPage when OK is clicked, not when the page is built, so a
            // later ApplyTexts call changes where OK leads.
            CalPage.LayoutStep(this, grpStep, lblStep, btnOK, "btnOK", delegate { ShowStep(strStartPage); });
        }

        public void ApplyResources_SpanCal(IAlwaysView objAlwaysView)
        {
            ApplyTexts(objAlwaysView, "DTM_PV_SPAN_CAL", "DTM_CAL_BUSY_SPAN");
        }

        public void ApplyResources_ZeroCal(IAlwaysView objAlwaysView)
        {
            ApplyTexts(objAlwaysView, "DTM_PV_ZERO_CAL", "DTM_CAL_BUSY_ZERO");
        }

        /// <summary>
        /// strStart is used twice: as the resource key for the group title and as the page name
        /// that OK sends.
        /// </summary>
        private void ApplyTexts(IAlwaysView objAlwaysView, string strStart, string strText)
        {
            strStartPage = strStart;
            grpStep.Text = objAlwaysView.LoadResString(strStart);
            lblStep.Text = objAlwaysView.LoadResString(strText);
            btnOK.Text = objAlwaysView.LoadResString("DTM_OK");
        }

        private void ShowStep(string strControlName)
        {
            // With no subscriber, clicking OK does nothing.
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }
    }
}
