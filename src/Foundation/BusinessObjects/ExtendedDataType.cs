/*
 * Kinds of automation element that extended data can belong to, numbered 0 to 4.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum ExtendedDataType
    {
        AutomationCommand = 0,
        AutomationCommandParameter = 1,
        AutomationProperty = 2,
        AutomationEvent = 3,
        AutomationEventProperty = 4
    }
}
