/*
 * Returns source materials only as an NgpDataSet on BaseOutput, and the property reads null when
 * unset.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetMaterialsForAssembleOutput : BaseOutput
    {
        public NgpDataSet SourceMaterials { get; set; }
    }
}
