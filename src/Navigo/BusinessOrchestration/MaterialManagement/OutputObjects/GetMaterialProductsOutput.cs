/*
 * Holds a MaterialProductCollection on top of BaseOutput, as an auto-property with no defaults or
 * checks.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetMaterialProductsOutput : BaseOutput
    {
        public MaterialProductCollection MaterialProducts { get; set; }
    }
}
