// Stand-in for the library's message ids: the resource keys of the library's standard messages that
// the views pass to LoadResString.
namespace DRAVEVIO.DTM500.Library
{
    public static class MessageId
    {
        /// <summary>Question shown when the page holds invalid data (the key Communication uses too).</summary>
        public const string DTM_MBOX_INVALID_DATA = "DTM_MBOX_INVALIDDATA";
        /// <summary>Message shown when the help cannot be opened.</summary>
        public const string ERROR_HELP = "DTM_ERROR_HELP";
    }
}
