/*
 * Extends the basic material information shape (Material, int queue order, RecipeInstance) with a
 * BOM and an NgpDataSet of source materials. An unset queue order reads 0, which cannot be told
 * apart from an assigned 0.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetMaterialBomMaterialsForAssembleOutput : BaseOutput
    {
        public Material Material { get; set; }

        public int MaterialResourceQueueOrder { get; set; }

        public RecipeInstance RecipeInstance { get; set; }

        public BOM Bom { get; set; }

        public NgpDataSet SourceMaterials { get; set; }
    }
}
