namespace EvteVik
{
    /// <summary>
    /// The same analyzer type selection as Selection, under the names used by TestEnableDisable_PVRange.
    /// </summary>
    public enum SelectOption
    {
        /// <summary>
        /// Conductivity (see Selection.Concentration)
        /// </summary>
        SELECT_CONCENTRATION = (int)Selection.Concentration,
        /// <summary>
        /// Concentration (see Selection.TemperaturePressure)
        /// </summary>
        SELECT_TEMPERATURE_PRESSURE = (int)Selection.TemperaturePressure
    }
}
