using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// MaintenanceActivityIncludedActivity entity, holds information about which maintenance activities need to be included in maintenance plan.
    /// </summary>
    public class MaintenanceActivityIncludedActivity : EntityInstance
    {
        /// <summary>
        /// Gets or sets maintenance Activity MainState State Model State Reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets included Maintenance Activity Name.
        /// </summary>
        public string IncludedMaintenanceActivityName { get; set; }

        /// <summary>
        /// Gets or sets maintenance Activity Name.
        /// </summary>
        public string MaintenanceActivityName { get; set; }

        /// <summary>
        /// Gets or sets maintenance Plan.
        /// </summary>
        public MaintenancePlan MaintenancePlanVersion { get; set; }

        /// <summary>
        /// Gets or sets join to plan, when value is true, the activity will be added to plan automatically, else user should manually add activity to plan.
        /// </summary>
        public bool JoinAutomatically { get; set; }
    }

    /// <summary>
    /// Maintenance Plan Maintenance Activities Collection.
    /// </summary>
    [CollectionDataContract(Name = "MaintenanceActivityIncludedActivityList", ItemName = "MaintenanceActivityIncludedActivity", Namespace = Constants.TorvonixSchema)]
    public class MaintenanceActivityIncludedActivityCollection : List<MaintenanceActivityIncludedActivity>
    {
    }
}
