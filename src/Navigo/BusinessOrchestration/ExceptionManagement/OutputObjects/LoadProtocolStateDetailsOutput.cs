using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// LoadProtocolStateDetailsOutput class
    /// </summary>
    public class LoadProtocolStateDetailsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the protocol.
        /// </summary>
        /// <value>
        /// The protocol.
        /// </value>
        public Protocol Protocol { get; set; }

        /// <summary>
        /// Gets or sets the protocol path.
        /// </summary>
        /// <value>
        /// The protocol path.
        /// </value>
        public ProtocolPath ProtocolPath { get; set; }
    }
}
