/*
 * Result object whose only payload is an NgpDataSet exposed under the generic name DataSet.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetPossibleEmployeesForWorkgroupOutput : BaseOutput
    {
        public NgpDataSet DataSet { get; set; }
    }
}
