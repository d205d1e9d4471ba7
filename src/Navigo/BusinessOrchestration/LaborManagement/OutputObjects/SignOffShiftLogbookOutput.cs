/*
 * Result object whose single payload is a ShiftLogbook, without the entries collection.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class SignOffShiftLogbookOutput : BaseOutput
    {
        public ShiftLogbook ShiftLogbook { get; set; }
    }
}
