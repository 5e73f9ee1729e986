using System;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// This class is created for optimising the calls to the hart library for reading the parameters
    /// This is needed becasue the menus will read the same value from hart library anytimes the Menu is clicked and as reading
    /// values through the sv item mechanism is a sloe process sot his class is created
    /// </summary>
    public sealed class DeviceInfo : IDTGSVItems
    {

        #region Private Members

        /// <summary>
        /// Object of Hart api
        /// </summary>
        private DTGSVItems appItems = null;

        /// <summary>
        /// Stays 0 until LoadDeviceInfo runs.
        /// </summary>
        private int mfrDeviceType = 0;
        #endregion

        /// <summary>
        /// Holds the handle returned by Register for the device type item.
        /// </summary>
        private DTGSVItem deviceType = null;
        /// <summary>
        /// Object of Device Specific Properties
        /// </summary>
        public static DeviceProperties DeviceProperty;

        #region Constructors

        /// <summary>
        /// Constructor with argument
        /// </summary>
        /// <param name="svItems">Application items</param>
        public DeviceInfo(DTGSVItems svItems)
        {
            appItems = svItems;
        }

        /// <summary>
        /// Constructor with no arguments
        /// </summary>
        public DeviceInfo()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method loads the Device Info and updates the Live List
        /// </summary>
        public void LoadDeviceInfo()
        {
            // The parameterless constructor leaves appItems null, so this needs the constructor
            // that takes svItems. The value is parsed with the current frame culture's number
            // format, so the separators must match that culture.
            mfrDeviceType = Convert.ToInt32(appItems.GetItemCurrentValue("mfrDeviceType"),
                Helper.AlwaysView.CurrentFrameCulture.NumberFormat);
            // DeviceProperty is static and shared by every instance, so the last load wins. It
            // must be assigned before this call.
            DeviceProperty.nDeviceType = mfrDeviceType;
        }

        /// <summary>
        /// Registers the HART variabeles to array of structures for storing the values read from
        /// HART network/VirtualFrame
        /// </summary>
        public void Register()
        {
            // The item has to be registered before LoadDeviceInfo reads "mfrDeviceType", so this
            // order must stay.
            deviceType = appItems.Register(DataTypeId.UnsignedIntegerType, "mfrDeviceType", false, DTGSVItemType.SVTypeDummy);
            LoadDeviceInfo();
        }
        public void UnRegister() { }



        #endregion
    }
}
