using System;

namespace EvteVik
{
    /// <summary>
    /// Carries the name of the page or step a calibration page asks the Calibration view to show.
    /// One instance is seen by every showGUI subscription; the first one that handles it sets
    /// EventHandled so the others leave it alone.
    /// </summary>
    public class CalEventArgs : EventArgs
    {
        private readonly string strControlName;

        public CalEventArgs(string controlName, bool eventHandled)
        {
            strControlName = controlName;
            EventHandled = eventHandled;
        }

        public string ControlName
        {
            get { return strControlName; }
        }

        public bool EventHandled { get; set; }
    }
}
