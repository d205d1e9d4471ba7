/*
 * Carries only the protocol to update and sends itself through the exception-management client in
 * UpdateProtocolSync, returning the UpdateProtocolOutput. It has no attribute, parameter or
 * relation collections; the related inputs carry those.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// UpdateProtocolInput class
    /// </summary>
    public class UpdateProtocolInput : BaseInput
    {
        /// <summary>
        /// Protocol to Update
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }

        /// <summary>
        /// Updates an existing Protocol 
        /// </summary>
        /// <returns>UpdateProtocolOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolOutput UpdateProtocolSync()
        {
            // A new client is created on every call.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();

            // The reply from UpdateProtocol is returned as received.
            return client.UpdateProtocol(this);
        }
    }
}
