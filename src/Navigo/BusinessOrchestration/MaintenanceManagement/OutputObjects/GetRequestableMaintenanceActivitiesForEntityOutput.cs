using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
    /// <summary>
    /// Contains requestable maintenance plan instances and their respective activities.
    /// </summary>
    public class GetRequestableMaintenanceActivitiesForEntityOutput : BaseOutput
    {
        /// <summary>
        /// The target entity.
        /// </summary>
        public Entity Entity { get; set; }
        /// <summary>
        /// The requestable maintenance activities. Key: maintenance plan instance, Value: requestable activities.
        /// </summary>
        public Dictionary<MaintenancePlanInstance, MaintenanceActivityCollection> MaintenancePlanInstanceActivities { get; set; }
    }
}
