using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{


    /// <summary>
    /// Represents the input object of the <see cref="SchedulingManagement.GenerateScheduleScenario"/> business orchestration.
    /// </summary>
    public class GenerateScheduleScenarioInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the scheduler scenario to generate
        /// </summary>
        public ScheduleScenario ScheduleScenario { get; set; }

        /// <summary>
        /// Gets or sets the sort rules to consider in the scheduling scenario generation
        /// </summary>
        public ScheduleScenarioSortRuleCollection SortRules { get; set; }

        /// <summary>
        /// Gets or sets the optimization criterias to consider in the scheduling scenario
        /// </summary>
        public ScheduleScenarioOptimizationCriteriaCollection OptimizationCriterias { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not to run optimization step
        /// </summary>
        public bool RunOptimizer { get; set; }

        /// <summary>
        /// Gets or sets the timeout of the optimizer. 0 = no timeout
        /// </summary>
        public int OptimizerTimeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not to run the scheduler in process
        /// </summary>
        public bool CallSchedulerInProcess { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method GenerateScheduleScenarioSync
        /// </summary>  
        public GenerateScheduleScenarioOutput GenerateScheduleScenarioSync()
        {
            // A fresh client is created for this call, so one generation request does not hold a
            // proxy used by other requests.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until generation finishes or the service replies. When RunOptimizer
            // is true, an OptimizerTimeout of 0 means no timeout, so this call can wait for as
            // long as the optimizer runs.
            return client.GenerateScheduleScenario(this);
        }

        #endregion

    }
}
