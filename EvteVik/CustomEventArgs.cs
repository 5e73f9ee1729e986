using System;

namespace EvteVik
{
    /// <summary>
    /// CustomEventArgs class
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        /// <summary>
        /// Each constructor fills only some fields. The rest keep their defaults: 0 for the int and
        /// null for the strings.
        /// </summary>
        private int intValue;
        private string strObject;
        private string strGUI;

        /// <summary>
        /// To get enable/disable the GUI
        /// </summary>
        public string GUI
        {
            get
            {
                return strGUI;
            }
            set
            {
                strGUI = value;
            }
        }
        /// <summary>
        /// To get the handle of the item being changed
        /// </summary>
        public string Object
        {
            get
            {
                return strObject;
            }
            set
            {
                strObject = value;
            }
        }
        /// <summary>
        /// To get the context
        /// </summary>
        public int GetValue
        {
            get
            {
                return intValue;
            }
            set
            {
                intValue = value;
            }
        }
        /// <summary>
        /// Custom Event Arguments
        /// </summary>
        /// <param name="value">Context</param>
        public CustomEventArgs(int value)
        {
            intValue = value;
        }
        /// <summary>
        /// Custom Event Arguments
        /// </summary>
        /// <param name="value">Handle of the Item</param>
        public CustomEventArgs(string value)
        {
            strObject = value;
        }
        /// <summary>
        /// Custom Event Arguments
        /// </summary>
        /// <param name="value">Handle of the Item</param>
        /// <param name="sGUI">True for Enable, false for Disable</param>
        public CustomEventArgs(string value, string sGUI)
        {
            strObject = value;
            strGUI = sGUI;
        }
        /// <summary>
        /// Custom Event Arguments
        /// </summary>
        /// <param name="value">State flag, kept as 1 for true and 0 for false</param>
        public CustomEventArgs(bool value)
            : this(value ? 1 : 0)
        {
        }
        /// <summary>
        /// Custom Event Arguments
        /// </summary>
        public CustomEventArgs()
            : base()
        {
        }
    }
}
