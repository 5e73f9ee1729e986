// Stand-in for the library's sequence of one view: Start/Force/Adjust/DOAction go to the applet item manager, and
// the state changes the view receives through NotifyChanged come back out as SequenceStateChanged.
using System;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSequence
    {
        private readonly DTGSVItems items;

        internal DTGSequence(DTGSVItems items, string identifier)
        {
            this.items = items;
            Identifier = identifier;
        }

        public string Identifier { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        private AppletItemManager Manager
        {
            get { return (AppletItemManager)items.AppletItemManager; }
        }

        public GeneralCodes Start()
        {
            return Manager.RunSequence(Identifier);
        }

        public GeneralCodes Force()
        {
            return Manager.RunSequence(Identifier, true);
        }

        public GeneralCodes Adjust()
        {
            return Manager.AdjustSequence(Identifier);
        }

        public GeneralCodes DOAction(Sequence action)
        {
            return Manager.SequenceAction(Identifier, action);
        }

        /// <summary>Called by the view with the sequence item's value, which is the sequence state.</summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            if (SequenceStateChanged != null)
            {
                SequenceStateChanged(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value, CultureInfo.InvariantCulture)));
            }
        }
    }
}
