namespace EvteVik
{
    /// <summary>
    /// Defines the simulation type that has been downloaded to the instrument
    /// </summary>
    public enum SimulationType
    {
        /// <summary>
        /// Indicates input simulation has been performed
        /// </summary>
        INPUT_SIMULATION_ACTIVE,
        /// <summary>
        /// Indicates 4-20 mA loop Test has been performed
        /// </summary>
        LOOP_TEST,
        /// <summary>
        /// Indicates both input simulation and 4-20 mA loop test has been performed
        /// </summary>
        BOTH,
        /// <summary>
        /// Indicates neither input simulation or 4-20 mA loop test has been performed
        /// </summary>
        NONE
    }
}
