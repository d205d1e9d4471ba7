using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// Input for Join Maintenance Activity Orders Methods. 
    /// </summary>
    public class JoinMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Maintenance Activity Orders
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Orders to Join With the given Maintenance Activity Orders
        /// </summary>
        public Dictionary<MaintenanceActivityOrder, MaintenanceActivityOrderCollection> MaintenanceActivityOrdersToJoin{ get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Joins the Maintenance Activity Orders with another
        /// </summary>
        /// <returns>The result of the join of Maintenance Activity Orders</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.JoinMaintenanceActivityOrdersOutput JoinMaintenanceActivityOrdersSync()
        {
            // The dictionary is keyed by order objects, so which entry matches a key depends on
            // how that type defines equality. Both the collection and the dictionary are sent
            // together in one request.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The join is done by the service, and its result is returned unchanged.
            return client.JoinMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
