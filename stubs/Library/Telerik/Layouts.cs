// Stand-in for the Telerik layout namespace: a view imports it, but uses none of its types.
namespace Telerik.WinControls.Layouts
{
    internal static class LayoutsNamespace
    {
    }
}
