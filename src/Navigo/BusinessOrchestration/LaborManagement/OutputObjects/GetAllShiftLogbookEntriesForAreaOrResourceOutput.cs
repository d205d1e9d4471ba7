/*
 * Result object whose only payload is an NgpDataSet, returning entries as a data set, not
 * entities.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetAllShiftLogbookEntriesForAreaOrResourceOutput : BaseOutput
    {
        public NgpDataSet AllShiftLogbooksEntries { get; set; }
    }
}
