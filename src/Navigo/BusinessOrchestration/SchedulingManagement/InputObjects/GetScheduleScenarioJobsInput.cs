using System;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the GetScheduleScenarioJobs business orchestration.
    /// </summary>
    public class GetScheduleScenarioJobsInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule scenario whose schedule jobs will be fetched
        /// </summary>
        public ScheduleScenario ScheduleScenario { get; set; }

        /// <summary>
        /// Gets or sets if MAOs should be included
        /// </summary>
        public bool IncludeMAOs { get; set; }

        /// <summary>
        /// Gets or sets the beginning of the time interval
        /// </summary>
        public DateTime? FromDateTime { get; set; }

        /// <summary>
        /// Gets or sets the end of the time interval
        /// </summary>
        public DateTime? ToDateTime { get; set; }

        /// <summary>
        /// Gets or sets the filters to apply on the resource state
        /// </summary>
        public FilterCollection ResourceStateFilter { get; set; }

        /// <summary>
        /// Gets or sets the filters to apply on the material state
        /// </summary>
        public FilterCollection MaterialStateFilter { get; set; }

        /// <summary>
        /// Gets or sets the filters to apply on the step
        /// </summary>
        public FilterCollection StepFilter { get; set; }

        /// <summary>
        /// Gets or sets the filters to apply on the tool state
        /// </summary>
        public FilterCollection ToolStateFilter { get; set; }

        /// <summary>
        /// Gets or sets the filters to apply on the employee state
        /// </summary>
        public FilterCollection EmployeeStateFilter { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method GetScheduleScenarioJobsSync
        /// </summary>  
        public GetScheduleScenarioJobsOutput GetScheduleScenarioJobsSync()
        {
            // A new client is created for every query.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. The jobs are fetched for the given
            // ScheduleScenario. A null date bound or a filter collection left unset is sent as
            // null. This input has no IncludePastOpenJobs flag.
            return client.GetScheduleScenarioJobs(this);
        }

        #endregion
    }
}
