/*
 * Returns a Material together with a second MaterialCollection. The class keeps no link between
 * the single material and the collection.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ExpandMaterialOutput : BaseOutput
    {
        public Material Material { get; set; }

        public MaterialCollection ExpandedSubMaterials { get; set; }
    }
}
