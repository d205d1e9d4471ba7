/*
 * Wraps a MaterialPossibleProductsCollection, exposed under the name MaterialPossibleProductsSet,
 * on top of BaseOutput with no added logic.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetNextPossibleProductsForMaterialsOutput : BaseOutput
    {
        public MaterialPossibleProductsCollection MaterialPossibleProductsSet { get; set; }
    }
}
