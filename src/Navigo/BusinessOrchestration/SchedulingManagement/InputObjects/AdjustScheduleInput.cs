using System;

namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;


    /// <summary>
    /// Represents the input object of the AdjustSchedule business orchestration.
    /// </summary>
    public class AdjustScheduleInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the schedule job to be adjusted
        /// </summary>
        public ScheduleJob ScheduleJob { get; set; }

        /// <summary>
        /// Gets or sets the new scheduled resource
        /// </summary>
        public Resource NewResource { get; set; }

        /// <summary>
        /// Gets or sets the new planned start date
        /// </summary>
        public DateTime? NewPlannedStartDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to adjust only the job (true) or also all the connected jobs (false)
        /// </summary>
        public bool OnlyCurrentJob { get; set; }

        #endregion

        #region BO methods sync 
        /// <summary>
        /// Calls the Bo method AdjustScheduleSync
        /// </summary>  
        public AdjustScheduleOutput AdjustScheduleSync()
        {
            // A new client is created for each adjust request.
            Proxy.LightweightBusinessObjects.SchedulingManagementClient client = new Proxy.LightweightBusinessObjects.SchedulingManagementClient();
            // The call blocks until the service replies. A null NewPlannedStartDate is sent as
            // null. When OnlyCurrentJob is false, the connected jobs are adjusted as well as this
            // one.
            return client.AdjustSchedule(this);
        }

        #endregion
    }
}
