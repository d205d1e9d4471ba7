using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of TerminateAllVersions.
    /// </summary>
    public class TerminateAllVersionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// This operation will terminate all versions of a business entity. Termination can only happen if the user has the correct roles and privileges.
        /// It will create one ServiceHistoryDetail for each active version and one ServiceHistoryDetailAttribute for Remarks Attribute.
        /// These operations will also log an event to the object.
        /// </summary>
        /// <returns>Terminated Object</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.TerminateAllVersionsOutput TerminateAllVersionsSync()
        {
            // A new client per call. Only the object itself is sent, with no change set or role
            // parameters.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous. Whatever output the service returns is handed back
            // directly.
            return proxy.TerminateAllVersions(this);
        }
    }
}
