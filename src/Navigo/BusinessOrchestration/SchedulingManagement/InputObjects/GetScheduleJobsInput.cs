using System;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the GetScheduleJobs business orchestration.
    /// </summary>
    public class GetScheduleJobsInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule whose master schedule will be used to fetch the schedule jobs
        /// </summary>
        public Schedule Schedule { get; set; }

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

        /// <summary>
        /// Gets or sets the filter to include past open jobs
        /// </summary>
        public bool IncludePastOpenJobs { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method GetScheduleJobsSync
        /// </summary>  
        public GetScheduleJobsOutput GetScheduleJobsSync()
        {
            // A new client is created for every query.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the jobs are returned. A null FromDateTime or ToDateTime is
            // sent as null, and any of the five filter collections left unset reach the service as
            // null. IncludeMAOs and IncludePastOpenJobs are sent as false unless the caller sets
            // them.
            return client.GetScheduleJobs(this);
        }

        #endregion
    }
}
