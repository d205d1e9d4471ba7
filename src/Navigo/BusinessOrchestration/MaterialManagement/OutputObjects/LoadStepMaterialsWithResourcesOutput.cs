/*
 * Returns its results only as an NgpDataSet on BaseOutput, so callers read them through that data
 * set rather than through typed objects.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class LoadStepMaterialsWithResourcesOutput : BaseOutput
    {
        public NgpDataSet LoadStepMaterialsWithResourcesResults { get; set; }
    }
}
