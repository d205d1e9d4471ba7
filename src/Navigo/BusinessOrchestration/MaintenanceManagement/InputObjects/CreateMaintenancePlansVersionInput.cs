using System;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;
using Torvonix.MessageBus.Client;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// CreateMaintenancePlansVersion input.
    /// </summary>
    public class CreateMaintenancePlansVersionInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Create Maintenance Plan inputs
        /// </summary>
        public Collection<CreateMaintenancePlanVersionInput> CreateMaintenancePlansVersionsInput { get; set; }

        #endregion
        #region Methods
        /// <summary>
        /// Performs a new Version creation of the specified list of Maintenance Plans
        /// </summary>
        /// <returns>A CreateMaintenancePlansVersionOutput(ModelClass of BusinessObjects) object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.CreateMaintenancePlansVersionOutput CreateMaintenancePlansSync()
        {
            // The method name omits Version, but it calls the versioning operation on the service.
            // Each collection item describes one plan, and all of them are sent in one call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The reply from the service is returned unchanged.
            return client.CreateMaintenancePlans(this);
        }
        #endregion
    }
}
