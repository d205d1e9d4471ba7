using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// MaintenancePlan Class, used to define the maintenance activities to be performed.
    /// </summary>
    public class MaintenancePlan : EntityVersion
    {
        /// <summary>
        /// Gets or sets type.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Gets or sets maintenance Activities list.
        /// </summary>
        public MaintenanceActivityCollection MaintenanceActivities { get; set; }
    }

    /// <summary>
    /// Maintenance Plan Collection.
    /// </summary>
    [CollectionDataContract(Name = "MaintenancePlanList", ItemName = "MaintenancePlan", Namespace = Constants.TorvonixSchema)]
    public class MaintenancePlanCollection : List<MaintenancePlan>
    {
    }
}
