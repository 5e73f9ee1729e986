// Stand-in for the library's resource string ids: resource keys of the library's standard captions.
namespace DRAVEVIO.DTM500.Library
{
    public static class ResourceStrings
    {
        /// <summary>Caption of the invalid-data question.</summary>
        public const string DTM_INVALID_DATA = "DTM_INVALID_DATA";
    }
}
