using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;
using Torvonix.MessageBus.Client;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// FullUpdateMaintenancePlans input.
    /// </summary>
    public class FullUpdateMaintenancePlansInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Full Update Maintenance Plan inputs
        /// </summary>
        public Collection<FullUpdateMaintenancePlanInput> FullUpdateMaintenancePlansInputs { get; set; }

        #endregion
        #region Methods
        /// <summary>
        /// Performs a Full Update of the specified list of Maintenance Plans
        /// </summary>
        /// <returns>A FullUpdateMaintenancePlansOutput(ModelClass of BusinessObjects) object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.FullUpdateMaintenancePlansOutput FullUpdateMaintenancePlansSync()
        {
            // The class name is plural while the file name is singular. Each item in the
            // collection is a full update input for one plan, and all of them are sent in a single
            // call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service performs the updates, and its output is returned unchanged.
            return client.FullUpdateMaintenancePlans(this);
        }
        #endregion
    }
}
