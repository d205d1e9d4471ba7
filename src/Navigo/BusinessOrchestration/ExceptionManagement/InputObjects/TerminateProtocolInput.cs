/*
 * Wraps the single protocol to be terminated and, in TerminateProtocolSync, sends itself through
 * the exception-management client to get a TerminateProtocolOutput. Set Protocol before calling.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// TerminateProtocolInput class
    /// </summary>
    public class TerminateProtocolInput : BaseInput
    {
        /// <summary>
        /// Specify the protocol to be terminated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// Terminate Protocol
        /// </summary>
        /// <returns>TerminateProtocolOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.TerminateProtocolOutput TerminateProtocolSync()
        {
            // The client is created anew on each call, so repeated calls share nothing through
            // this object.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();

            // The whole input object is the request, and the reply comes back unchanged.
            return client.TerminateProtocol(this);
        }
    }
}
