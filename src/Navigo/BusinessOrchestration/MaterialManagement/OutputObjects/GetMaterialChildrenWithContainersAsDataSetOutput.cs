/*
 * Returns its data only as one NgpDataSet, not as typed business objects, so callers read it
 * through that data set.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetMaterialChildrenWithContainersAsDataSetOutput : BaseOutput
    {
        public NgpDataSet SubMaterialsWithContainers { get; set; }
    }
}
