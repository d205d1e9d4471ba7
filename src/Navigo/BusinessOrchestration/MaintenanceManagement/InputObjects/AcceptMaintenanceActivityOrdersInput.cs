using System;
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
    /// AcceptMaintenanceActivityOrders input.
    /// </summary>
    public class AcceptMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be accepted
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
        /// Accepts the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="AcceptMaintenanceActivityOrdersOutput">AcceptMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.AcceptMaintenanceActivityOrdersOutput AcceptMaintenanceActivityOrdersSync()
        {
            // EffectiveEndDate, the transition, its reason and the note are shared by all orders
            // in the collection. The nullable end date is sent as null when it is not set. The
            // object is sent as it stands, so fill it in before calling.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service output is returned as is, with no check or conversion on this side.
            return client.AcceptMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
