/*
 * Counterpart of the assign subordinates result, which likewise returns one Employee as its only
 * property.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class UnassignSubordinatesOutput : BaseOutput
    {
        public Employee Employee { get; set; }
    }
}
