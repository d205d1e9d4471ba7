/*
 * Returned by GetUsersWithoutEmployeesSync, it carries a UserCollection from the Foundation
 * Security namespace, not employee objects.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Security;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class GetUsersWithoutEmployeesOutput : BaseOutput
    {
        public UserCollection UserCollection { get; set; }
    }
}
