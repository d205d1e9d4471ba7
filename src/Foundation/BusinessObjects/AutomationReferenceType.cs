/*
 * Whether an automation item references nothing (zero, the default) or an enum.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum AutomationReferenceType
    {
        None = 0,
        Enum = 1
    }

}
