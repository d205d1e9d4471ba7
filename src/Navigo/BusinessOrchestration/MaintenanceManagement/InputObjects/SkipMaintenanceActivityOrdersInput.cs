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
    /// SkipMaintenanceActivityOrders input.
    /// </summary>
    public class SkipMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to perform skip operation
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
        
        /// <summary>
        /// Gets or sets the Maintenance Activity Order Notes to append
        /// </summary>
        public string NotesToAppend { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order StateModelTransitionReason
        /// </summary>
        public string StateModelTransitionReason { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Performs skip operation on the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="SkipMaintenanceActivityOrdersOutput">SkipMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SkipMaintenanceActivityOrdersOutput SkipMaintenanceActivityOrdersSync()
        {
            // The note, transition and reason are applied alike to every order in the collection.
            // There is no date property, so a skip sends no schedule or end date. A new client is
            // created for each call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service reply is returned unchanged, with no check on this side.
            return client.SkipMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
