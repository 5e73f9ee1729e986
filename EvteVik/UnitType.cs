namespace EvteVik
{
    /// <summary>
    /// Range units (pvRange_unit codes) the Input/Output view converts between. The limits coded with them
    /// are the conductivity limits of Constants (MICROSIEMENS_/MILLISIEMENS_MAX_GRP_A/B_URV: 2000000/2000
    /// and 2000/2), and the conversion is 1000:1.
    /// </summary>
    public enum UnitType
    {
        /// <summary>
        /// microS/cm (the smaller unit)
        /// </summary>
        PVRangeUnits_uS_cm = Constants.CONDUCTIVITY_MICROSIEMENS_PER_CM,
        /// <summary>
        /// mS/cm (1000 microS/cm)
        /// </summary>
        PVRangeUnits_mS_cm = Constants.CONDUCTIVITY_MILLISIEMENS_PER_CM
    }
}
