namespace EvteVik
{
    /// <summary>
    /// Context help ids of the device views, taken from HelpIdDefine.
    /// </summary>
    public enum DeviceHelpIDs
    {
        /// <summary>
        /// Parameterize - Input Output
        /// </summary>
        InputOutput_Help = (int)HelpIdDefine.HID_ParameterizeGtInputOutput
    }
}
