using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Linq;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// GetPersonnelInfoForMaintenanceActivityOrderPerform input.
    /// </summary>
    public class GetPersonnelInfoForMaintenanceActivityOrderPerformInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenanceActivityOrder to Get personnel information for.
        /// </summary>
        public Navigo.BusinessObjects.MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }
        #endregion
        #region Implementation of Methods
        /// <summary>
        /// Gets personnel information from given MaintenanceActivityOrder
        /// </summary>
        /// <returns>An Object containing Personnel information</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetPersonnelInfoForMaintenanceActivityOrderPerformOutput GetPersonnelInfoForMaintenanceActivityOrderPerformSync()
        {
            // Only the one order is sent. The personnel details are worked out by the service, not
            // on this side. A new client is created for each call, and the object is sent as it
            // stands.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service output is returned unchanged.
            return client.GetPersonnelInfoForMaintenanceActivityOrderPerform(this);
        }
        #endregion
    }
}
