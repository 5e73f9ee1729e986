namespace EvteVik
{
    /// <summary>
    /// Analyzer types as reported by the device in analyzerType (Constants.ANALYZER_*)
    /// </summary>
    public enum AnalyserType
    {
        /// <summary>
        /// Conductivity analyzer
        /// </summary>
        Conductivity = Constants.ANALYZER_CONDUCTIVITY,
        /// <summary>
        /// Concentration analyzer
        /// </summary>
        Concentration = Constants.ANALYZER_CONCENTRATION
    }
}
