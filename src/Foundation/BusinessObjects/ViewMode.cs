/*
 * View display mode: Tile (zero, the default) or Single.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum ViewMode
    {
        Tile = 0,
        Single = 1
    }
}
