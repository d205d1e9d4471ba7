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
    /// ReworkMaintenanceActivityOrders input.
    /// </summary>
    public class ReworkMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to perform rework operation
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order Notes to append
        /// </summary>
        public string NotesToAppend { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order data collection points
        /// </summary>
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Performs rework operation on the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="ReworkMaintenanceActivityOrdersOutput">ReworkMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.ReworkMaintenanceActivityOrdersOutput ReworkMaintenanceActivityOrdersSync()
        {
            // CurrentDataCollectionPoints is one collection sent alongside all the orders, not
            // grouped per order. The note is shared by all orders. A new client is created for
            // each call, and the object is sent as it stands.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The rework is done by the service, and its output is returned as is.
            return client.ReworkMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
