using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.MessageBus.Client;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// RejectMaintenanceActivityOrders input.
    /// </summary>
    public class RejectMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be rejected
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets the Notes to append
        /// </summary>
        public string NotesToAppend { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Rejects the specified Maintenance Activity Orders
        /// </summary>
        /// <returns> A <see cref="RejectMaintenanceActivityOrdersOutput">RejectMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.RejectMaintenanceActivityOrdersOutput RejectMaintenanceActivityOrdersSync()
        {
            // Only the orders and one shared note are sent, with no date or state model
            // transition. Every order in the collection gets the same NotesToAppend value. A new
            // client is created for each call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The reply comes straight from the service, with no check or conversion on this side.
            return client.RejectMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
