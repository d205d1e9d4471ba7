/*
 * Sends a collection of maintenance activity order schedule-and-counter entries to the special
 * update operation of the maintenance management client. The caller sets
 * MaintenanceActivityOrderScheduleAndCountersCollection and any inherited BaseInput members, then
 * calls SpecialUpdateMaintenanceActivityOrdersScheduleAndCountersSync. That method passes this
 * whole object to the client and returns the client's output.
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
    /// SpecialUpdateMaintenanceActivityOrdersScheduleAndCounters input.
    /// </summary>
    public class SpecialUpdateMaintenanceActivityOrdersScheduleAndCountersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be updated
        /// </summary>
        public MaintenanceActivityOrderScheduleAndCountersCollection MaintenanceActivityOrderScheduleAndCountersCollection { get; set; }

        #endregion
        #region Methods
        /// <summary>
        /// Special Updates the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="SpecialUpdateMaintenanceActivityOrderScheduleAndCountersOutput">SpecialUpdateMaintenanceActivityOrderScheduleAndCountersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SpecialUpdateMaintenanceActivityOrderScheduleAndCountersOutput SpecialUpdateMaintenanceActivityOrdersScheduleAndCountersSync()
        {
            // A new client is created on every call and is held only in this local variable.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The object is passed as it stands, so every property must be set before the call.
            // The client's output is returned directly, with no handling added here.
            return client.SpecialUpdateMaintenanceActivityOrdersScheduleAndCounters(this);
        }
        #endregion
    }
}
