/*
 * Same shape as the checked-in-by-area result: a single ResourceCollection is the whole payload.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetResourcesWhereEmployeeCanCheckInOutput : BaseOutput
    {
        public ResourceCollection Resources { get; set; }
    }
}
