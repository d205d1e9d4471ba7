using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects.Helpers;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// IncreaseMaintenanceCounters input.
    /// </summary>
    public class IncreaseMaintenanceCountersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Maintenance Counter Amounts to increase counters
        /// </summary>
        public Collection<IncreaseMaintenanceCountersObject> IncreaseMaintenanceCountersCollection { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Increase counters with the Maintenance Counter Amounts
        /// </summary>
        /// <returns>A IncreaseMaintenanceCountersOutput(ModelClass of BusinessObjects) object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.IncreaseMaintenanceCountersOutput IncreaseMaintenanceCountersSync()
        {
            // Each item in the collection is sent to the service as given, and all items go in one
            // call. Nothing here checks the amounts or looks for duplicate counters. A new client
            // is created for each call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The counters are changed by the service, and its reply is returned unchanged.
            return client.IncreaseMaintenanceCounters(this);
        }

        #endregion
    }
}
