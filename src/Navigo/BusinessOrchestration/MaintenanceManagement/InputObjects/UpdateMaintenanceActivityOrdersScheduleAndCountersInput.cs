/*
 * Sends a collection of maintenance activity order schedule-and-counter entries to the update
 * operation of the maintenance management client. The caller fills
 * MaintenanceActivityOrderScheduleAndCountersCollection, then calls
 * UpdateMaintenanceActivityOrderScheduleAndCountersSync. That method forwards this instance and
 * returns the resulting output.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// UpdateMaintenanceActivityOrdersScheduleAndCounters input.
    /// </summary>
    public class UpdateMaintenanceActivityOrdersScheduleAndCountersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be updated
        /// </summary>
        public MaintenanceActivityOrderScheduleAndCountersCollection MaintenanceActivityOrderScheduleAndCountersCollection { get; set; }

        #endregion
        #region Methods
        /// <summary>
        /// Updates the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="UpdateMaintenanceActivityOrderScheduleAndCountersOutput">UpdateMaintenanceActivityOrderScheduleAndCountersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.UpdateMaintenanceActivityOrderScheduleAndCountersOutput UpdateMaintenanceActivityOrderScheduleAndCountersSync()
        {
            // Each call builds its own client, so the client is not shared with other calls.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // This instance, with whatever the caller has set on it, goes straight to the client.
            // The output that comes back is returned directly to the caller.
            return client.UpdateMaintenanceActivityOrderScheduleAndCounters(this);
        }
        #endregion
    }
}
