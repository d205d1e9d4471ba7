namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// A column to sort by, in the sort list of a query-style request
    /// </summary>
    public class Sorting
    {
    }
}
