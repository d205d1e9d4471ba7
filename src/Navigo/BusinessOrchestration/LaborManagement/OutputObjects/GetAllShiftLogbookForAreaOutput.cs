/*
 * Result object carrying both a ShiftLogbookCollection and an NgpDataSet, letting callers use
 * entity objects or a data set.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetAllShiftLogbookForAreaOutput : BaseOutput
    {
        public ShiftLogbookCollection ShiftLogbookCollection { get; set; }

        public NgpDataSet AllShiftLogbooks { get; set; }
    }
}
