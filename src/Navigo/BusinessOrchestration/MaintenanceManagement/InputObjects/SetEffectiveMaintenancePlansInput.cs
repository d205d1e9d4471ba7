using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// SetEffectiveMaintenancePlans Input
    /// </summary>
    public class SetEffectiveMaintenancePlansInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// Collection of SetEffectiveMaintenancePlanInput to process.
        /// </summary>
        public Collection<SetEffectiveMaintenancePlanInput> SetEffectiveMaintenancePlansInputs { get; set; }
        /// <summary>
        /// Flag to indicate if the maintenance plan will be updated even if it has work in process.
        /// </summary>
        public bool ForceUpdate { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the Maintenance Plans effective - must be used after generating the new maintenance plans and generating the instances
        /// </summary>
        /// <returns>A SetEffectiveMaintenancePlansOutput object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.SetEffectiveMaintenancePlansOutput SetEffectiveMaintenancePlansSync()
        {
            // ForceUpdate is false unless set. It is one flag applied to the whole collection, not
            // per plan. Per the method summary, this call belongs after the new plans and their
            // instances have been created.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service output is returned unchanged, with no check on this side.
            return client.SetEffectiveMaintenancePlans(this);
        }
        #endregion

    }
}
