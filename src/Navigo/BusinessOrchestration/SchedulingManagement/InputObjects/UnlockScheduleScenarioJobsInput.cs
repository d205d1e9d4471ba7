namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the UnlockScheduleScenarioJobs business orchestration.
    /// </summary>
    public class UnlockScheduleScenarioJobsInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario jobs to be unlocked
        /// </summary>
        public ScheduleScenarioJobCollection ScheduleScenarioJobs { get; set; }

        /// <summary>
        /// Gets or sets the new lock states
        /// </summary>
        public bool NewLockStates { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method UnlockScheduleScenarioJobsSync
        /// </summary>  
        public UnlockScheduleScenarioJobsOutput UnlockScheduleScenarioJobsSync()
        {
            // A new client is created for this batch unlock request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. A single NewLockStates bool is sent for
            // the whole job collection, not one value per job.
            return client.UnlockScheduleScenarioJobs(this);
        }

        #endregion
    }
}
