using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
    /// <summary>    
    /// Contains activity orders for each specified entity
    /// </summary>        
    public class GetMaintenanceActivityOrdersByEntityOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Maintenance Activity Orders
        /// </summary>
        public Dictionary<Entity, MaintenanceActivityOrderDetailsCollection> MaintenanceActivityOrders { get; set; }
    }
}
