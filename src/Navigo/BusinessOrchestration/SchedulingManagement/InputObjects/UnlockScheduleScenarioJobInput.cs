namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the UnlockScheduleScenarioJob business orchestration.
    /// </summary>
    public class UnlockScheduleScenarioJobInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario job to be unlocked
        /// </summary>
        public ScheduleScenarioJob ScheduleScenarioJob { get; set; }

        /// <summary>
        /// Gets or sets the new lock state
        /// </summary>
        public bool NewLockState { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method UnlockScheduleScenarioJobSync
        /// </summary>  
        public UnlockScheduleScenarioJobOutput UnlockScheduleScenarioJobSync()
        {
            // A separate client is created for this single unlock request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. NewLockState is sent exactly as set, so
            // leaving it unset sends false.
            return client.UnlockScheduleScenarioJob(this);
        }

        #endregion
    }
}
