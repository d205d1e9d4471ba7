using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using Newtonsoft.Json;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input Object used in ManageEmployeeCalendarDayNonWorkingTimes
    /// </summary>
    public class ManageEmployeeCalendarDayNonWorkingTimesInput : BaseInput
    {
        /// <summary>
        /// gets or sets the employee calendar day non working times to add
        /// </summary>
        public EmployeeCalendarDayNonWorkingTimeCollection EmployeeCalendarDayNonWorkingTimesToAdd { get; set; }

        /// <summary>
        /// gets or sets the employee calendar day non working times to update
        /// </summary>
        public EmployeeCalendarDayNonWorkingTimeCollection EmployeeCalendarDayNonWorkingTimesToUpdate { get; set; }

        /// <summary>
        /// gets or sets the employee calendar day non working times to remove
        /// </summary>
        public EmployeeCalendarDayNonWorkingTimeCollection EmployeeCalendarDayNonWorkingTimesToRemove { get; set; }

        /// <summary>
        /// REF-ME_Gateway - ManageEmployeeCalendarDayNonWorkingTimesSync
        /// </summary>
        /// <returns>ManageEmployeeCalendarDayNonWorkingTimesOutput</returns>
        public ManageEmployeeCalendarDayNonWorkingTimesOutput ManageEmployeeCalendarDayNonWorkingTimesSync()
        {
            // A fresh client is made per call, and none of the three collections is inspected
            // before sending.
            LaborManagementClient laborManagementClient = new LaborManagementClient();
            // The add, update and remove sets travel together in one request, so the service
            // receives them as a single operation. Any of them may be left null as far as this
            // method is concerned, and the reply comes back synchronously.
            return laborManagementClient.ManageEmployeeCalendarDayNonWorkingTimes(this);
        }
    }
}
