namespace EvteVik
{
    /// <summary>
    /// The same analyzer type selection as Selection, under the names used by TestEnableDisable_PVRange.
    /// </summary>
    public enum SelectOption
    {
        /// <summary>
        /// Conductivity (see Selection.Conductivity)
        /// </summary>
        SELECT_CONDUCTIVITY = (int)Selection.Conductivity,
        /// <summary>
        /// Concentration (see Selection.Concentration)
        /// </summary>
        SELECT_CONCENTRATION = (int)Selection.Concentration
    }
}
