/*
 * Returned by GetPossibleMaterialsForProductionOrderSync, with the possible materials arriving as
 * a single NgpDataSet rather than entity objects.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
    public class GetPossibleMaterialsForProductionOrderOutput : BaseOutput
    {
        public NgpDataSet PossibleMaterials { get; set; }
    }
}
