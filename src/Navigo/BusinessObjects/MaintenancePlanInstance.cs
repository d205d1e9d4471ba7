using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.Common;
using Torvonix.Foundation.BusinessOrchestration.TimerManagement;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// MaintenancePlanInstance Class that records the maintenance plan that was performed.
    /// </summary>
    public class MaintenancePlanInstance : EntityInstance
    {
        /// <summary>
        /// Gets or sets distribution list.
        /// </summary>
        public string DistributionList { get; set; }

        /// <summary>
        /// Gets or sets maintenance plan.
        /// </summary>
        public MaintenancePlan MaintenancePlan { get; set; }

        /// <summary>
        /// Gets or sets Owner Role.
        /// </summary>
        public Role OwnerRole { get; set; }

        /// <summary>
        /// Gets or sets resource.
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets maintenanceInstanceType.
        /// </summary>
        public MaintenanceInstanceType MaintenanceInstanceType { get; set; }

        /// <summary>
        /// Gets or sets container.
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// Gets or sets area.
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets maintenance Activity Orders list.
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets MP Entity generic field, will have the genericEntity instance.
        /// </summary>
        public Entity ReferredEntity { get; set; }
    }

    /// <summary>
    /// Maintenance Plan Instance Collection.
    /// </summary>
    [CollectionDataContract(Name = "MaintenancePlanInstanceList", ItemName = "PlanInstance", Namespace = Constants.TorvonixSchema)]
    public class MaintenancePlanInstanceCollection : List<MaintenancePlanInstance>
    {
    }

}
