/*
 * Border line styles numbered 0 to 5, with None as zero.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum FabLiveBorderType
    {
        None = 0,
        Continuous = 1,
        Dash = 2,
        DashDot = 3,
        DashDotDot = 4,
        Dot = 5
    }

}
