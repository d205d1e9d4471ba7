using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// CreateProtocolInput class
    /// </summary>
    public class CreateProtocolInput : BaseInput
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
        /// Creates a new Protocol 
        /// </summary>
        /// <returns>CreateProtocolOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.CreateProtocolOutput CreateProtocolSync()
        {
            // A new client is built on every call, so this input keeps no connection between
            // calls. The same input may be sent again after changing its properties.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();

            // The whole input is passed, so the approval role travels with the protocol. The call
            // blocks until the service replies.
            return client.CreateProtocol(this);
        }
    }
}
