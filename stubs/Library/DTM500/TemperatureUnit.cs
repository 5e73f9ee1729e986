// Stand-in for the library's temperature unit enumeration (the HART unit codes of degrees Celsius
// and Fahrenheit); only the two members the Calibration view compares with.
namespace DRAVEVIO.DTM500.Library
{
    public enum TemperatureUnit
    {
        cclTempUnitCELSIUS = 32,
        cclTempUnitFAHRENHEIT = 33
    }
}
