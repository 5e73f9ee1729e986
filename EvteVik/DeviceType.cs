namespace EvteVik
{
    /// <summary>
    /// Device series as compared with DeviceInfo.DeviceProperty.nDeviceType (the device type 49, 50 or 51,
    /// Constants.EC_DEVICE/TE_DEVICE/TC_DEVICE): 92xx = EC (49, fixed limits), 56xx = TE (50, limits by
    /// cellConstant) and 51xx = TC (51, limits by sensorGroup).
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
