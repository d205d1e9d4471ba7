/*
 * Returned by AssignSubordinatesSync, it carries one Employee rather than the Subordinates
 * collection that was sent.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class AssignSubordinatesOutput : BaseOutput
    {
        public Employee Employee { get; set; }
    }
}
