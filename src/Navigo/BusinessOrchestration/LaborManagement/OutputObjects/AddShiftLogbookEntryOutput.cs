/*
 * Result object, derived from BaseOutput, that returns a ShiftLogbook together with a
 * ShiftLogbookEntryCollection in one response.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class AddShiftLogbookEntryOutput : BaseOutput
    {
        public ShiftLogbook ShiftLogbook { get; set; }

        public ShiftLogbookEntryCollection ShiftLogbookEntries { get; set; }
    }
}
