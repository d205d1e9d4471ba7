using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of SpecialUnlockObjects.
    /// </summary>
    public class SpecialUnlockObjectsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets objects.
        /// </summary>
        public Collection<object> Objects { get; set; }

        /// <summary>
        /// This operation allows an user with configuration permissions to remove an object lock, even if the object is locked by another user.
        /// Unlocking means that a record will be removed in ObjectLock table, SpecialObjectLock table will receive a new record with special unlock information and
        /// the object will be useable again.
        /// If the authentication is using a user account, the logged by user will be this user account.
        /// If the current authentication contains a Web API Key, the logged by user will be this key name.
        /// </summary>
        /// <returns>It has no outputs. The objects are unlocked in Db.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.SpecialUnlockObjectsOutput SpecialUnlockObjectsSync()
        {
            // A fresh client per call. The objects are sent whoever currently holds their locks.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // This waits until the service has removed the locks.
            return proxy.SpecialUnlockObjects(this);
        }
    }
}
