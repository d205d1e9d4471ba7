using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of UnlockObjects.
    /// </summary>
    public class UnlockObjectsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets objects.
        /// </summary>
        public Collection<object> Objects { get; set; }
        
        /// <summary>
        /// This operation allows to unlock multiple objects for a given period of time.
        /// Locking means that a record will be inserted in ObjectLock table and the object will no longer be used.
        /// When an object is locked the changes made to it will be possible only for the target user.
        /// </summary>
        /// <returns>It has no outputs. The objects are unlocked in Db.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.UnlockObjectsOutput UnlockObjectsSync()
        {
            // Each call uses its own client, and only the objects are sent.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call blocks until the unlock finishes.
            return proxy.UnlockObjects(this);
        }
    }
}
