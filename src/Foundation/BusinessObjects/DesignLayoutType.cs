namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents the layout type of the a ViewDesign areas
    /// </summary>
    public enum DesignLayoutType { TileView = 0 }
}
