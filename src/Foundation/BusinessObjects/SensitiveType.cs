/*
 * Two sensitivity kinds, with Color as zero and the default.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum SensitiveType
    {
        Color = 0,
        Brlink = 1
    }

}
