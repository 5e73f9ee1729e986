/*
 * Menu status bits are powers of two, so they combine: visible plus active gives 3.
 */
namespace EvteVik
{
    internal enum MenuStatusMasks
    {
        IsVisible = 1,
        IsActive = 2,
        IsChecked = 4
    }
}
