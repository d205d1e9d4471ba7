using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of SetObjectsLocation.
    /// </summary>
    public class SetObjectsLocationInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object torvonix locations.
        /// </summary>
        public Dictionary<object, Location> ObjectsLocation { get; set; }

        /// <summary>
        /// This operation will set the torvonixLocationObject stored in Location attribute from an entity passed by parameter loading this object using the related InheritanceParent. 
        /// </summary>
        /// <returns>SetObjectsLocationOutput has no outputs.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.SetObjectsLocationOutput SetObjectsLocationSync()
        {
            // A fresh client per call. Each object key maps to exactly one Location, because a
            // dictionary key cannot repeat.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call waits for the reply, which carries no data.
            return proxy.SetObjectsLocation(this);
        }
    }
}
