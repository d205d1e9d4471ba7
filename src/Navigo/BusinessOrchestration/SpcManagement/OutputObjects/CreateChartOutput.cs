/*
 * Result type that returns one chart, extending BaseOutput with that property.
 */
namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    public class CreateChartOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }
    }
}
