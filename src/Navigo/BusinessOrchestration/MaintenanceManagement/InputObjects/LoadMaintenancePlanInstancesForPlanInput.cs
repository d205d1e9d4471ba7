using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// LoadMaintenancePlanInstancesForPlan input.
    /// </summary>
    public class LoadMaintenancePlanInstancesForPlanInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Maintenance Plan
        /// </summary>
        public MaintenancePlan MaintenancePlan { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Loads Maintenance Plan Instances for Maintenance Plan
        /// </summary>
        /// <returns>Returns a LoadMaintenancePlanInstancesForPlanOutput object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.LoadMaintenancePlanInstancesForPlanOutput LoadMaintenancePlanInstancesForPlanSync()
        {
            // A new service client is built on every call, so no connection state is shared
            // between calls or between input objects. The call blocks until the service replies.
            // Set MaintenancePlan before calling, because the whole object is handed over as it
            // stands.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service's output is returned unchanged. No check or conversion happens on this
            // side.
            return client.LoadMaintenancePlanInstancesForPlan(this);
        }
        #endregion

    }
}
