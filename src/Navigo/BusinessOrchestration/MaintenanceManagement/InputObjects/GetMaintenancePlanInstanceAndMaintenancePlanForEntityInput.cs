using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// GetMaintenancePlanInstanceAndMaintenancePlanForEntity input.
    /// </summary>
    public class GetMaintenancePlanInstanceAndMaintenancePlanForEntityInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Entity
        /// </summary>
        public Entity Entity { get; set; }

        /// <summary>
        /// Gets or sets the levels of typed entities to load from the Maintenance Plan Instance Collection
        /// </summary>
        public int? LevelsToLoad { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Retrieves the MaintenancePlanInstances associated to the provided entity.
        /// </summary>
        /// <returns>A GetMaintenancePlanInstanceAndMaintenancePlanForEntityOutput object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaintenancePlanInstanceAndMaintenancePlanForEntityOutput GetMaintenancePlanInstanceAndMaintenancePlanForEntitySync()
        {
             // LevelsToLoad is nullable here, unlike in the join input. Leaving it unset sends
             // null rather than 0. A new client is created for each call.
             Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service output is returned unchanged, with no check on this side.
            return client.GetMaintenancePlanInstanceAndMaintenancePlanForEntity(this);
        }
        #endregion
    }
}
