using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of LockObjects.
    /// </summary>
    public class LockObjectsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets objects.
        /// </summary>
        public Collection<object> Objects { get; set; }

        /// <summary>
        /// This operation allows to lock multiple objects for a given period of time.
        /// Locking means that a record will be inserted in ObjectLock table and the object will no longer be used.
        /// When an object is locked the changes made to it will be possible only for the target user.
        /// </summary>
        /// <returns>It has no outputs. The objects are locked in Db.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LockObjectsOutput LockObjectsSync()
        {
            // A new client per call. No lock period or target user is sent from here, only the
            // objects.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This is synchronous and completes once the service has handled the locks.
            return proxy.LockObjects(this);
        }
    }
}
