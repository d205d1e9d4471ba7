/*
 * Result type with a single logical chart property added to BaseOutput.
 */
namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    public class LoadLogicalChartAttributesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }
    }
}
