using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of TerminateObjects.
    /// </summary>
    public class TerminateObjectsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the objects.
        /// </summary>
        public System.Collections.ObjectModel.Collection<object> Objects { get; set; }

        /// <summary>
        /// Terminates a list of objects. It will validate if the operation will be successful for all objects, removing from the list the ones that cannot be terminated.
        /// </summary>
        /// <returns>Object Type to terminate</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.TerminateObjectsOutput TerminateObjectsSync()
        {
            // Each call opens its own client. Objects is a plain collection, so nothing here stops
            // the same object being added twice.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This waits for the service's reply, which may cover fewer objects than were sent.
            return proxy.TerminateObjects(this);
        }
    }
}
