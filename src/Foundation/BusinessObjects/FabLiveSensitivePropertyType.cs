/*
 * Sensitive property kinds numbered 0 to 5, with None as zero.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum FabLiveSensitivePropertyType
    {
        None = 0,
        Color = 1,
        BorderType = 2,
        BorderColor = 3,
        Icon = 4,
        Blink = 5
    }

}
