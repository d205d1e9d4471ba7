using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
    /// <summary>
    /// <para>Contains a set of GetRequestableMaintenanceActivitiesForEntityTypeOutput.</para>
    /// </summary>
    public class GetRequestableMaintenanceActivitiesForEntityTypeOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Entity Type object.</para>
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// <para>Collection of entity Ids.</para>
        /// </summary>
        public IEnumerable<long> EntityIds { get; set; }
    }
}
