/*
 * Result object derived from BaseOutput whose only payload is a typed ResourceCollection of entity
 * objects.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetResourcesCheckedInByAreaOutput : BaseOutput
    {
        public ResourceCollection Resources { get; set; }
    }
}
