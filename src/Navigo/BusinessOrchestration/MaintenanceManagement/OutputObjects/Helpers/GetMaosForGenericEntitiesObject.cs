using System;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.Helpers
{
    /// <summary>
    /// Get Mao object for GetMaosForGenericEntities method
    /// </summary>
    public class GetMaosForGenericEntitiesObject
    {
        /// <summary>
        /// Gets or sets the entity
        /// </summary>
        public Object Entity { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity orders for the Entity
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrders { get; set; }
    }
}
