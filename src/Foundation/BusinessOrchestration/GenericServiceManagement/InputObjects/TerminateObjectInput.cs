using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of TerminateObject.
    /// </summary>
    public class TerminateObjectInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// This operation will terminate a business entity for the given context (change set and/or user role).
        /// Termination can only happen if there are no pending changes in the entity and if the user has the correct roles and privileges to access.
        /// If the given change set is open, it will check if the object already exists for that change set, and if the operation should be done as update or terminate on the history of the object
        /// attributes as well as the active version of the object (this is estimated on the previousRemarks of change set item). If object do not exists for the change set, the operation
        /// should happen on the latest version of the object, and that object will be considered the current one.
        /// In the case that the change set is closed, the context change set should be informed, to link that entities to that change set.
        /// When terminating a version and still have other versions active for the object, the operation will terminate all the active versions before terminating this target version
        /// </summary>
        /// <returns>Object Type to terminate</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.TerminateObjectOutput TerminateObjectSync()
        {
            // Only Object is carried by this input, so no change set or approval role is sent.
            // Unlike UnterminateObjectInput, it has no properties for them.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call blocks until termination finishes or fails, and nothing here catches an
            // error from the proxy.
            return proxy.TerminateObject(this);
        }
    }
}
