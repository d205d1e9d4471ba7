using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectLocations.
    /// </summary>
    public class GetObjectLocationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public object Type { get; set; }

        /// <summary>
        /// Gets or sets the entity ids filter.
        /// </summary>
        public List<long> EntityIdsFilter { get; set; }

        /// <summary>
        /// This operation will load the torvonixLocationObject for all the entity ids passed by parameter loading this object using the related InheritanceParent.
        /// </summary>
        /// <returns>GetObjectLocationsOutput contains all objects and their locations.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectLocationsOutput GetObjectLocationsSync()
        {
            // Each call opens its own client. EntityIdsFilter is a list of ids of the given Type,
            // sent as null when not set.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This blocks until the locations return.
            return proxy.GetObjectLocations(this);
        }
    }
}
