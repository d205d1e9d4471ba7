using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// BeginMaintenanceActivityOrders input.
    /// </summary>
    public class BeginMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be begined
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransitionReason
        /// </summary>
        public string StateModelTransitionReason { get; set; }

        /// <summary>
        /// Gets or sets the Notes to append
        /// </summary>
        public string NotesToAppend { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Begins the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="BeginMaintenanceActivityOrdersOutput">BeginMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.BeginMaintenanceActivityOrdersOutput BeginMaintenanceActivityOrdersSync()
        {
            // The transition, its reason and the note apply alike to every order in the
            // collection. Any of them left null is sent as null. A new client is created for each
            // call and is not reused.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service reply is returned unchanged. The start of the orders is done by the
            // service, not in this class.
            return client.BeginMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
