using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// SpecialReworkMaintenanceActivityOrders input.
    /// </summary>
    public class SpecialReworkMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to perform special rework operation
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
        /// Performs special rework operation on the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="SpecialReworkMaintenanceActivityOrdersOutput">SpecialReworkMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SpecialReworkMaintenanceActivityOrdersOutput SpecialReworkMaintenanceActivityOrdersSync()
        {
            // This has the same properties as the rework input but calls a separate service
            // operation. Choosing this method instead of the plain rework changes which operation
            // handles the orders. The points and note are sent as a single set.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The reply from the special rework operation is returned unchanged.
            return client.SpecialReworkMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
