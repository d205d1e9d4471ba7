namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Indicates a check list item's parameter type
    /// </summary>
    public enum ChecklistItemParameterType { Long = 0, Decimal = 1, DateTime = 2, Boolean = 3, String = 4, Integer = 5, Url = 6 }
}
