using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// GetActivityChangesForSetEffectiveMaintenancePlan Input
    /// </summary>
    public class GetActivityChangesForSetEffectiveMaintenancePlanInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// MaintenancePlan to retrieve the Instances that will change with this set effective.
        /// </summary>
        public Navigo.BusinessObjects.MaintenancePlan MaintenancePlan { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the changes in MaintenancePlanInstances for the different MaintenancePlans.
        /// </summary>
        /// <returns>A GetActivityChangesForSetEffectiveMaintenancePlanOutput object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetActivityChangesForSetEffectiveMaintenancePlanOutput GetActivityChangesForSetEffectiveMaintenancePlansSync()
        {
            // This only asks the service which plan instances a set-effective would change.
            // Nothing is set effective by this call, so it can be run ahead of
            // SetEffectiveMaintenancePlansSync to preview the outcome.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The reply comes straight from the service and is returned unchanged.
            return client.GetActivityChangesForSetEffectiveMaintenancePlans(this);
        }
        #endregion
    }
}
