/*
 * Declares no properties of its own, so only BaseOutput members are returned.
 */
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class ManageEmployeeCalendarDayNonWorkingTimesOutput : BaseOutput
    {
    }
}
