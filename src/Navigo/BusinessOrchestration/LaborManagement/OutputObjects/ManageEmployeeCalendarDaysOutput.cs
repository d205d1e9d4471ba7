/*
 * Result object whose single payload is an Employee rather than a calendar day collection.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class ManageEmployeeCalendarDaysOutput : BaseOutput
    {
        public Employee Employee { get; set; }
    }
}
