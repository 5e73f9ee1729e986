using System;

namespace EvteVik
{
    /// <summary>
    /// CultureArgs class
    /// </summary>
    public class CultureArgs : EventArgs
    {
        /// <summary>
        /// Country code is kept as a plain int, and no range check is made here.
        /// </summary>
        private int intCountrycode;

        /// <summary>
        /// Constructor for Culture Intent
        /// </summary>
        /// <param name="intNewCountryCode">Country code</param>
        public CultureArgs(int intNewCountryCode)
        {
            intCountrycode = intNewCountryCode;
        }
        /// <summary>
        /// With no argument, CountryCode() returns 0.
        /// </summary>
        public CultureArgs()
        {
        }
        /// <summary>
        /// Returns country code to DG
        /// </summary>
        /// <returns>DG Country code</returns>
        public int CountryCode()
        {
            return intCountrycode;
        }
    }
}
