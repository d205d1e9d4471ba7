/*
 * Automation value data types, numbered 0 to 9; String is zero and therefore the default.
 */
namespace Torvonix.Foundation.BusinessObjects
{
    public enum AutomationDataType
    {
        String = 0,
        Date = 1,
        Time = 2,
        DateTime = 3,
        Decimal = 4,
        Integer = 5,
        Long = 6,
        Binary = 7,
        Boolean = 8,
        Object = 9
    }
}
