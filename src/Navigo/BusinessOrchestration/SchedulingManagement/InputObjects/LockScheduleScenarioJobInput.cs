namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the LockScheduleScenarioJob business orchestration.
    /// </summary>
    public class LockScheduleScenarioJobInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario job to be locked
        /// </summary>
        public ScheduleScenarioJob ScheduleScenarioJob { get; set; }

        /// <summary>
        /// Gets or sets the new lock state (true = locked, false = unlocked)
        /// </summary>
        public bool NewLockState { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method LockScheduleScenarioJobSync
        /// </summary>  
        public LockScheduleScenarioJobOutput LockScheduleScenarioJobSync()
        {
            // A separate client is created for this single lock request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. NewLockState true locks the job and false
            // unlocks it, so the same input serves both directions.
            return client.LockScheduleScenarioJob(this);
        }

        #endregion
    }
}
