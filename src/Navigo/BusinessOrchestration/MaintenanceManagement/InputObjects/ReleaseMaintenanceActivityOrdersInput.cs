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
    /// ReleaseMaintenanceActivityOrders input.
    /// </summary>
    public class ReleaseMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Activity Orders to be released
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
        /// Release the specified Maintenance Activity Orders
        /// </summary>
        /// <returns>A <see cref="ReleaseMaintenanceActivityOrdersOutput">ReleaseMaintenanceActivityOrdersOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.ReleaseMaintenanceActivityOrdersOutput ReleaseMaintenanceActivityOrdersSync()
        {
            // ScheduleDate and NotesToAppend apply to every order in the collection. The date is
            // nullable and is sent as null when left unset. The object is sent in full, so set all
            // properties before calling this method.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service output is returned unchanged. The release is carried out by the service,
            // not in this class.
            return client.ReleaseMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
