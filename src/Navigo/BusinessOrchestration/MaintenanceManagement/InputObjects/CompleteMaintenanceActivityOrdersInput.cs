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
    /// CompleteMaintenanceActivityOrders input.
    /// </summary>
    public class CompleteMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be Completed
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order effective end date to be set
        /// </summary>
        public Nullable<DateTime> EffectiveEndDate { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order StateModelTransitionReason
        /// </summary>
        public string StateModelTransitionReason { get; set; }

        /// <summary>
        /// Gets or sets the Notes to append
        /// </summary>
        public string NotesToAppend { get; set; }

        /// <summary>
        /// Gets or sets the perform Maintenance Output RootCause
        /// </summary>
        public string RootCause { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Completes the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="CompleteMaintenanceActivityOrdersOutput">CompleteMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.CompleteMaintenanceActivityOrdersOutput CompleteMaintenanceActivityOrdersSync()
        {
            // The end date, transition, reason, note and RootCause are each one value shared by
            // all orders in the collection. They cannot be given per order. Unset values go to the
            // service as null, because the whole object is sent here.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service completes the orders, and its output is returned unchanged.
            return client.CompleteMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
