namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents the layout type of the a child view in a master view
    /// </summary>
    public enum ChildLayoutType { TwoByOne = 0,OneByTwo = 1, TwoByTwo = 2 }
}
