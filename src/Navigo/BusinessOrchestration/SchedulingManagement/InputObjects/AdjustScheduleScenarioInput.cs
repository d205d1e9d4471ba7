using System;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the AdjustScheduleScenario business orchestration.
    /// </summary>
    public class AdjustScheduleScenarioInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario job to be adjusted
        /// </summary>
        public ScheduleScenarioJob ScheduleScenarioJob { get; set; }

        /// <summary>
        /// Gets or sets the new scheduled resource
        /// </summary>
        public Resource NewResource { get; set; }

        /// <summary>
        /// Gets or sets the new planned start date
        /// </summary>
        public DateTime? NewPlannedStartDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to adjust only the job (true) or also all the connected jobs (false)
        /// </summary>
        public bool OnlyCurrentJob { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method AdjustScheduleScenarioSync
        /// </summary>  
        public AdjustScheduleScenarioJobOutput AdjustScheduleScenarioSync()
        {
            // A new client is created for each scenario adjust request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. When OnlyCurrentJob is false, the
            // adjustment reaches the connected jobs as well. The reply type here is
            // AdjustScheduleScenarioJobOutput.
            return client.AdjustScheduleScenario(this);
        }

        #endregion
    }
}
