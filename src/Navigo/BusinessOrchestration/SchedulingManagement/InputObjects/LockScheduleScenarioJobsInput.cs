using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the LockScheduleScenarioJobs business orchestration.
    /// </summary>
    public class LockScheduleScenarioJobsInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario jobs to be locked
        /// </summary>
        public ScheduleScenarioJobCollection ScheduleScenarioJobs { get; set; }

        /// <summary>
        /// Gets or sets the new lock states (true = locked, false = unlocked)
        /// </summary>
        public List<bool> NewLockStates { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method LockScheduleScenarioJobsSync
        /// </summary>  
        public LockScheduleScenarioJobsOutput LockScheduleScenarioJobsSync()
        {
            // A new client is created for this batch lock request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. NewLockStates is sent next to
            // ScheduleScenarioJobs as a separate list, so each state is meant to pair with the job
            // at the same position.
            return client.LockScheduleScenarioJobs(this);
        }

        #endregion
    }
}
