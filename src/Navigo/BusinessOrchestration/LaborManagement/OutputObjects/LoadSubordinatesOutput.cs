/*
 * Result object whose single payload is an Employee, with no separate subordinate collection
 * property.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class LoadSubordinatesOutput : BaseOutput
    {
        public Employee Employee { get; set; }
    }
}
