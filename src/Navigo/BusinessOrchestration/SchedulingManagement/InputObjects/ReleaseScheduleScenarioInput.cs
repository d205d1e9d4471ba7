using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the ReleaseScheduleScenario business orchestration.
    /// </summary>
    public class ReleaseScheduleScenarioInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// The schedule scenario to release.
        /// </summary>
        public ScheduleScenario ScheduleScenario { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method ReleaseScheduleScenarioSync
        /// </summary>  
        public ReleaseScheduleScenarioOutput ReleaseScheduleScenarioSync()
        {
            // A new client is created for each release call.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. Only the ScheduleScenario object is sent,
            // so it must carry whatever the service needs to identify the scenario.
            return client.ReleaseScheduleScenario(this);
        }

        #endregion
    }
}
