/*
 * Carries a protocol and an optional approval-role string as one request object, and sends it
 * through the exception-management client when CreateProtocolVersionSync is called. Set both
 * properties before the call, because the whole object is what goes out.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// CreateProtocolVersionInput class
    /// </summary>
    public class CreateProtocolVersionInput : BaseInput
    {
        /// <summary>
        /// Protocol Object to be created
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }

        /// <summary>
        /// Create the Protocol Version
        /// </summary>
        /// <returns>CreateProtocolVersionOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.CreateProtocolVersionOutput CreateProtocolVersionSync()
        {
            // A fresh client is built on every call, so this input keeps no client or connection
            // between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();

            // The client's reply is returned to the caller unchanged.
            return client.CreateProtocolVersion(this);
        }
    }
}
