/*
 * Returns one Material alongside a MaterialCollection of sub-product materials. The class keeps no
 * link between them and validates neither.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GradeMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }

        public MaterialCollection SubProductsMaterials { get; set; }

    }
}
