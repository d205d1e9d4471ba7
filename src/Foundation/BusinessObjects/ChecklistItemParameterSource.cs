namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents the source of a check list item's parameter value
    /// </summary>
    public enum ChecklistItemParameterSource { Free = 0, LookupTable = 1, Query = 2 }
}
