namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the CreateScheduleScenario business orchestration.
    /// </summary>
    public class CreateScheduleScenarioInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario properties.
        /// </summary>
        public ScheduleScenario ScheduleScenario { get; set; }

        /// <summary>
        /// Gets or sets the schedule scenario from which to copy the properties.
        /// </summary>
        public ScheduleScenario ScheduleScenarioToCopyFrom { get; set; }

        /// <summary>
        /// Gets or sets the schedule from which to create the schedule snapshot.
        /// </summary>
        public Schedule ScheduleToCopyFrom { get; set; }

        /// <summary>
        /// Gets or sets the name generator to use to generate the schedule scenario name.
        /// </summary>
        public string NameGeneratorName { get; set; }

        /// <summary>
        /// Sets if IsSynchronizeScheduleMaterials is true 
        /// </summary>
        public bool IsSynchronizeScheduleMaterials { get; set; }


        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method CreateScheduleScenarioSync
        /// </summary>  
        public CreateScheduleScenarioOutput CreateScheduleScenarioSync()
        {
            // A new client is created for each call, so two scenario creations never share a proxy
            // instance.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service answers. The scenario to copy from, the schedule
            // to copy from, the name generator name and the synchronize flag are all sent in this
            // one request.
            return client.CreateScheduleScenario(this);
        }

        #endregion
    }
}
