namespace EvteVik
{
    /// <summary>
    /// Analyzer type selection (analyzerType codes) as used by the Input/Output view. The conductivity range
    /// is set by the user: FillDefaultValues writes its defaults and hands every other type to
    /// UpdateURVOnConcentration. The concentration range controls are disabled, because AlwaysView sets its
    /// unit and range from the concentration table (UpdatePVRangeunit, UpdateURVOnConcentration).
    /// </summary>
    public enum Selection
    {
        /// <summary>
        /// Conductivity (range set by the user)
        /// </summary>
        Conductivity = Constants.ANALYZER_CONDUCTIVITY,
        /// <summary>
        /// Concentration (range set from the concentration table)
        /// </summary>
        Concentration = Constants.ANALYZER_CONCENTRATION
    }
}
