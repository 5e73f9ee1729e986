namespace EvteVik
{
    /// <summary>
    /// Analyzer type selection (analyzerType codes) as used by the Input/Output view. The names are those
    /// of the ppb/ppm template (see UnitType): "Concentration" is the measurement whose range is set in
    /// ppb/ppm, i.e. the conductivity range here. FillDefaultValues writes the conductivity range defaults
    /// for it and hands every other type to UpdateURVOnConcentration, which acts for concentration only;
    /// "TemperaturePressure" is the selection whose range controls are disabled, i.e. concentration, whose
    /// unit and range AlwaysView sets from the concentration table (UpdatePVRangeunit, UpdateURVOnConcentration).
    /// </summary>
    public enum Selection
    {
        /// <summary>
        /// Conductivity (range set by the user)
        /// </summary>
        Concentration = Constants.ANALYZER_CONDUCTIVITY,
        /// <summary>
        /// Concentration (range set from the concentration table)
        /// </summary>
        TemperaturePressure = Constants.ANALYZER_CONCENTRATION
    }
}
