using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// AddProtocolStateDetailsInput class
    /// </summary>
    public class AddProtocolStateDetailsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the protocol.
        /// </summary>
        /// <value>
        /// The protocol.
        /// </value>
        public Protocol Protocol { get; set; }

        /// <summary>
        /// Protocol State Details
        /// </summary>
        public ProtocolStateDetailCollection ProtocolStateDetails { get; set; }


        /// <summary>
        /// Add protocol state details
        /// </summary>
        /// <returns>AddProtocolStateDetailsOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.AddProtocolStateDetailsOutput AddProtocolStateDetailsSync()
        {
            // Each call builds its own client. All state details to add travel in the one
            // ProtocolStateDetailCollection.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call blocks until the service returns the add result.
            return client.AddProtocolStateDetails(this);
        }
    }
}
