using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    /// <summary>
    /// Represents the input object of the GenerateScheduleScenarioInformationForGeneration business orchestration.
    /// </summary>
    public class GenerateScheduleScenarioInformationForGenerationInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the scheduler scenario id
        /// </summary>
        public long SchedulerScenarioId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not to run optimization step
        /// </summary>
        public bool RunOptimizer { get; set; }

        /// <summary>
        /// Gets or sets the timeout of the optimizer. 0 = no timeout
        /// </summary>
        public int OptimizerTimeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not the exported data should be deleted afterwards
        /// </summary>
        public bool KeepFiles { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method GenerateScheduleScenarioInformationForGenerationSync
        /// </summary>  
        public GenerateScheduleScenarioInformationForGenerationOutput GenerateScheduleScenarioInformationForGenerationSync()
        {
            // A fresh client is created for this synchronous call.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. The scenario is sent by id only. When
            // RunOptimizer is true, an OptimizerTimeout of 0 means no timeout. KeepFiles controls
            // whether the exported data is deleted afterwards.
            return client.GenerateScheduleScenarioInformationForGeneration(this);
        }

        #endregion
    }
}
