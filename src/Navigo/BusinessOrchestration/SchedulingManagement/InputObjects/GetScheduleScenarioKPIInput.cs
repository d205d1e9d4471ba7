namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the GetScheduleScenarioKPI business orchestration.
    /// </summary>
    public class GetScheduleScenarioKPIInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario whose queues will be used on the KPI calculations
        /// </summary>
        public ScheduleScenario ScheduleScenario { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method GetScheduleScenarioKPISync
        /// </summary>  
        public GetScheduleScenarioKPIOutput GetScheduleScenarioKPISync()
        {
            // A new client is created for this one KPI request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. The KPIs are taken from the queues of the
            // ScheduleScenario that is passed in.
            return client.GetScheduleScenarioKPI(this);
        }

        #endregion
    }
}
