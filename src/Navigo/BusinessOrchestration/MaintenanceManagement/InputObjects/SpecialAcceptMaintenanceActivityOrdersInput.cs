using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// SpecialAcceptMaintenanceActivityOrders input.
    /// </summary>
    public class SpecialAcceptMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be special accepted
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order effective end date to be set
        /// </summary>
        public Nullable<DateTime> EffectiveEndDate { get; set; }

        /// <summary>
        /// Gets or sets the Notes to append
        /// </summary>
        public string NotesToAppend { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransitionReason
        /// </summary>
        public string StateModelTransitionReason { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Special Accepts the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="SpecialAcceptMaintenanceActivityOrdersOutput">SpecialAcceptMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SpecialAcceptMaintenanceActivityOrdersOutput SpecialAcceptMaintenanceActivityOrdersSync()
        {
            // This has the same properties as the accept input but goes to a separate service
            // operation. Which of the two is called decides how the orders are accepted. Shared
            // values apply to every order, and unset ones are sent as null.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The reply comes straight from the special accept operation and is returned
            // unchanged.
            return client.SpecialAcceptMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
