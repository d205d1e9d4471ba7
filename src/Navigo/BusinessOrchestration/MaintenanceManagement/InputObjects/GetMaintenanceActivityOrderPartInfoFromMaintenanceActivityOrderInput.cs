using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Linq;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrder input.
    /// </summary>
    public class GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenanceActivityOrder to Get maintenance activity order part info
        /// </summary>
        public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }
        #endregion
        #region Implementation of Methods
        /// <summary>
        /// Gets the part information from given MaintenanceActivityOrder
        /// </summary>
        /// <returns>An Object containing the part information</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderOutput GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderSync()
        {
            // Only the given order is sent. The part information comes from the service, not from
            // data held in this class. A new client is created for each call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service output is returned unchanged.
            return client.GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrder(this);
        }
        #endregion
    }
}
