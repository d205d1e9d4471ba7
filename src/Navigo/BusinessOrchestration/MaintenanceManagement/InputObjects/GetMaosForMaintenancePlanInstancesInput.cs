using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// GetMaosForMaintenancePlanInstances input.
    /// </summary>
    public class GetMaosForMaintenancePlanInstancesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Plan Instances to load its Maintenance Activity Orders
        /// </summary>
        public MaintenancePlanInstanceCollection MaintenancePlanInstances { get; set; }

        /// <summary>
        /// Gets or sets whether or not to include already executed <see cref="MaintenanceActivityOrder">Maintenance Activity Orders</see> in the result.
        /// </summary>
        public bool IncludeExecutedMaos { get; set; }

        /// <summary>
        /// Gets or sets the start date for searching.
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date for searching.
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Loads the Maintenance Activity Orders for the given Maintenance Plan Instances
        /// </summary>
        /// <returns>A GetMaosForMaintenancePlanInstancesOutput object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaosForMaintenancePlanInstancesOutput GetMaosForMaintenancePlanInstancesSync()
        {
            // A fresh client per call keeps this input free of connection state. Every property is
            // sent as it is at this moment. StartDate and EndDate may be left null, and
            // IncludeExecutedMaos is false unless set, so orders already executed are left out by
            // default.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The reply comes straight from the service. Any filtering by the date range and the
            // executed flag happens there, not in this class.
            return client.GetMaosForMaintenancePlanInstances(this);
        }
        #endregion
    }
}
