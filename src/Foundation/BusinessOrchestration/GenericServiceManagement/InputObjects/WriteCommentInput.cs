using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of WriteComment.
    /// </summary>
    public class WriteCommentInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// This operation allows to write a comment on a given object execution.
        /// It will create a ServiceHistoryDetail, or a BatchServiceHistoryDetails if the event is performed inside a batch operation, that will use the ServiceHistory that was created to the current operation
        /// If the authentication is using a user account, the logged by user will be this user account.
        /// If the current authentication contains a Web API Key, the logged by user will be this key name.
        /// Comments are only logged and saved if the object is Auditable.
        /// </summary>
        /// <returns>The persisted ServiceHistoryDetail entity object, or the persisted BatchServiceHistoryDetails collection entity object</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.WriteCommentOutput WriteCommentSync()
        {
            // A new client per call. Only Object is carried, with no comment text property on this
            // input.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous and returns whatever the service persisted.
            return proxy.WriteComment(this);
        }
    }
}
