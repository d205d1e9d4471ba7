namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    using System;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects;

    /// <summary>
    /// GetMaintenanceActivityOrdersForEntityTypeAsDataSet input.
    /// </summary>
    public class GetMaintenanceActivityOrdersForEntityTypeAsDataSetInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Entity Type of what is desired to load the Maintenance Activity Orders
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// Start Date about what is desired to load
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// End date about what is desired to load
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets wether to filter by applied entity OR by the MaintenancePlanInstanceOwnerRole based on the logged user roles.
        /// </summary>
        public bool? IsToFilterByMaintenancePlanInstanceOwnerRole { get; set; }

        /// <summary>
        /// Gets or sets if we want to include only Pending MAO
        /// </summary>
        public bool IsToIncludeOnlyPending { get; set; }

        /// <summary>
        /// Gets or sets if we want to include only Non-Terminated MAO
        /// </summary>
        public bool IsToIncludeOnlyNonTerminated { get; set; }

        /// <summary>
        /// Gets or sets the Filters
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Gets or sets the Query Object
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.QueryObject.QueryObject QueryObject { get; set; }
        
        #endregion
    
        #region Methods
        /// <summary>
        /// Gets the Maintenance Activity Orders for the given Entity Type as a DataSet
        /// </summary>
        /// <returns>A GetMaintenanceActivityOrdersForEntityTypeAsDataSetOutput object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaintenanceActivityOrdersForEntityTypeAsDataSetOutput GetMaintenanceActivityOrdersForEntityTypeAsDataSetSync()
        {
            // IsToFilterByMaintenancePlanInstanceOwnerRole is nullable and is sent as null when
            // unset. The two include-only flags are plain bools and default to false. The dates,
            // filters and query object may each be left null. The whole object is sent at this
            // point, so set everything before calling.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The DataSet comes back from the service inside the output object and is returned
            // unchanged.
            return client.GetMaintenanceActivityOrdersForEntityTypeAsDataSet(this);
        }
        #endregion
    }
}
