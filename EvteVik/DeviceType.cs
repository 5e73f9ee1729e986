namespace EvteVik
{
    /// <summary>
    /// Device series as compared with DeviceInfo.DeviceProperty.nDeviceType (the device type 49, 50 or 51,
    /// Constants.EC_DEVICE/TE_DEVICE/TC_DEVICE). The code does not say which series is which type; the
    /// mapping chosen here is: Series51xx = 51 (the type that carries its number), and the other two take
    /// 49 and 50 in the order the Input/Output view lists them (92xx before 56xx in FillDefaultValues),
    /// which is also the order of EC and TE in Constants. So 92xx = EC (49, fixed limits), 56xx = TE
    /// (50, limits by cellConstant) and 51xx = TC (51, limits by sensorGroup).
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// 92xx series, device type 49: range limits fixed per unit
        /// </summary>
        DeviceType_Series92xx = Constants.EC_DEVICE,
        /// <summary>
        /// 56xx series, device type 50: range limits follow the cell constant
        /// </summary>
        DeviceType_Series56xx = Constants.TE_DEVICE,
        /// <summary>
        /// 51xx series, device type 51: range limits follow the sensor group
        /// </summary>
        DeviceType_Series51xx = Constants.TC_DEVICE
    }
}
