using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectWhereUsedByFilterAsDataSet.
    /// </summary>
    public class GetObjectWhereUsedByFilterAsDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the entity to load where used for.
        /// </summary>
        public Entity Entity { get; set; }

        /// <summary>
        /// Gets or sets the entity type filter to load where used for.
        /// </summary>
        public Dictionary<string, int> EntityTypeFilter { get; set; }

        /// <summary>
        /// Gets or sets search filter.
        /// </summary>
        public string SearchFilter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show terminated.
        /// </summary>
        public bool IsToShowTerminated { get; set; }
        
        /// <summary>
        /// Returns the determined Object instances of an Entity given the Entity, the string SearchFilter and the EntityTypeFilter.
        /// </summary>
        /// <returns>The result of Where Used objects</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectWhereUsedByFilterAsDataSetOutput GetObjectWhereUsedByFilterAsDataSetSync()
        {
            // Each call opens its own client. Entity is typed as Entity rather than object here,
            // and EntityTypeFilter maps a name to an int.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // IsToShowTerminated defaults to false. The call blocks until the reply.
            return proxy.GetObjectWhereUsedByFilterAsDataSet(this);
        }
    }
}
