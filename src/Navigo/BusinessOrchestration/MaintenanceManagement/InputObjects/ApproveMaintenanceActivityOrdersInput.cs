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
    /// ApproveMaintenanceActivityOrders input.
    /// </summary>
    public class ApproveMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be approved
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }

        /// <summary>
        /// Gets or sets the work date to release with
        /// </summary>
        public Nullable<DateTime> ScheduleDate { get; set; }

        /// <summary>
        /// Gets or sets the Notes to append
        /// </summary>
        public string NotesToAppend { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Approves the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A ApproveMaintenanceActivityOrdersOutput(ModelClass of BusinessObjects) object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.ApproveMaintenanceActivityOrdersOutput ApproveMaintenanceActivityOrdersSync()
        {
            // All orders in the collection share one ScheduleDate and one note text. The date is
            // nullable and is sent as null when left unset. A new client is made for each call, so
            // set every property before calling.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service reply is returned unchanged. The approval happens in the service, not in
            // this class.
            return client.ApproveMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
