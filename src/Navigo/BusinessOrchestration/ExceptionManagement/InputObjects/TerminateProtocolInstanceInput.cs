/*
 * Targets a protocol instance rather than a protocol: it carries only ProtocolInstance and sends
 * itself through the exception-management client in TerminateProtocolInstanceSync. Unlike
 * TerminateProtocolInput, it calls the instance-level operation.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// TerminateProtocolInstanceInput class
    /// </summary>
    public class TerminateProtocolInstanceInput : BaseInput
    {
        /// <summary>
        /// Specify the protocol instance to be terminated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }
        /// <summary>
        /// TerminateProtocolInstance
        /// </summary>
        /// <returns>TerminateProtocolInstanceOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.TerminateProtocolInstanceOutput TerminateProtocolInstanceSync()
        {
            // Each call makes its own client, and this input holds no reference to it afterwards.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();

            // The client's TerminateProtocolInstance result is passed straight back to the caller.
            return client.TerminateProtocolInstance(this);
        }
    }

}
