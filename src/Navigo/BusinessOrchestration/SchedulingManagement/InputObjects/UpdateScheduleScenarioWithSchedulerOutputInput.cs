using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the UpdateScheduleScenarioWithSchedulerOutput business orchestration.
    /// </summary>
    public class UpdateScheduleScenarioWithSchedulerOutputInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the scheduler scenario id
        /// </summary>
        public long ScheduleScenarioId { get; set; }

        /// <summary>
        /// Gets or sets the path of the files
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the scheduler scenario messages
        /// </summary>
        public ScheduleScenarioMessageCollection Messages { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not an exception occurred while running the optimizer/scheduler/messages importing
        /// </summary>
        public bool ExceptionOccurred { get; set; }
        
        /// <summary>
        /// Are we in a synchronize error
        /// </summary>
        public bool WasSynchronizeError { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not the exported data should be deleted afterwards
        /// </summary>
        public bool KeepFiles { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method UpdateScheduleScenarioWithSchedulerOutputSync
        /// </summary>  
        public UpdateScheduleScenarioWithSchedulerOutputOutput UpdateScheduleScenarioWithSchedulerOutputSync()
        {
            // A separate client is created for this synchronous update.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. ExceptionOccurred, WasSynchronizeError
            // and KeepFiles are plain bools, so any flag the caller leaves unset is sent as false.
            return client.UpdateScheduleScenarioWithSchedulerOutput(this);
        }

        #endregion
    }
}
