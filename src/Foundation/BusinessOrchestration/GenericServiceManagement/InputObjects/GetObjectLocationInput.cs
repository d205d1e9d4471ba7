using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of GetObjectLocation.
    /// </summary>
    public class GetObjectLocationInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// This operation will load the torvonixLocationObject from an entity passed by parameter loading this object using the related InheritanceParent.
        /// </summary>
        /// <returns>GetObjectLocationOutput contains objectLocation.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.GetObjectLocationOutput GetObjectLocationSync()
        {
            // A new client per call, with only Object sent.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous and returns the location output.
            return proxy.GetObjectLocation(this);
        }
    }
}
