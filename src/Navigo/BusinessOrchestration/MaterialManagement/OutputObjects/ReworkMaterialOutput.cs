/*
 * Returns a Material and a FutureActionCollection, two independent auto-properties on BaseOutput
 * with no validation.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ReworkMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
