namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the SynchronizeScheduleScenarioMaterials business orchestration.
    /// </summary>
    public class SynchronizeScheduleScenarioMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario.
        /// </summary>
        public ScheduleScenario ScheduleScenario { get; set; }

        /// <summary>
        /// Gets or sets if write to scenario.
        /// </summary>
        public bool SynchronizeScenario { get; set; }


        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method SynchronizeScheduleScenarioMaterialsSync
        /// </summary>  
        public SynchronizeScheduleScenarioMaterialsOutput SynchronizeScheduleScenarioMaterialsSync()
        {
            // A separate client is created here for this one synchronous request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service returns. SynchronizeScenario is sent as a plain
            // bool, so leaving it unset sends false.
            return client.SynchronizeScheduleScenarioMaterials(this);
        }

        #endregion
    }
}
