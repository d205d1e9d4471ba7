using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;
using System.Linq;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// Input for Separate Maintenance Activity Orders Methods. 
    /// </summary>
    public class SeparateMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Maintenance Activity Orders
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Orders to Separate from the given Maintenance Activity Orders
        /// </summary>
        public Dictionary<MaintenanceActivityOrder, MaintenanceActivityOrderCollection> MaintenanceActivityOrdersToSeparate { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Separates the joined Maintenance Activity Orders 
        /// </summary>
        /// <returns>The result of the separation of Maintenance Activity Orders</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SeparateMaintenanceActivityOrdersOutput SeparateMaintenanceActivityOrdersSync()
        {
            // The dictionary is keyed by order objects, so which entry matches a key depends on
            // how that type defines equality. The orders and the dictionary go to the service in a
            // single call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The separation is done by the service, and its output is returned unchanged.
            return client.SeparateMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
