namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the GetScheduleScenarioKPIsComparison business orchestration.
    /// </summary>
    public class GetScheduleScenarioKPIsComparisonInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule whose master schedule state will be used in the comparison
        /// </summary>
        public Schedule Schedule { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method GetScheduleScenarioKPIsComparisonSync
        /// </summary>  
        public GetScheduleScenarioKPIsComparisonOutput GetScheduleScenarioKPIsComparisonSync()
        {
            // A new client is created for this one comparison request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. Only the Schedule is sent; the comparison
            // uses that schedule's master schedule state.
            return client.GetScheduleScenarioKPIsComparison(this);
        }

        #endregion
    }
}
