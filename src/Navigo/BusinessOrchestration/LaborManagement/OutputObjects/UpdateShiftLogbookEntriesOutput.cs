/*
 * Result object returning a ShiftLogbook and a ShiftLogbookEntryCollection, the same pair as the
 * add entry result.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class UpdateShiftLogbookEntriesOutput : BaseOutput
    {
        public ShiftLogbook ShiftLogbook { get; set; }

        public ShiftLogbookEntryCollection ShiftLogbookEntries { get; set; }
    }
}
