using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// FullUpdateProtocolInput
    /// </summary>
    public class FullUpdateProtocolInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the protocol
        /// </summary>
        /// <value>
        /// The protocol.
        /// </value>
        public Protocol Protocol { get; set; }

        /// <summary>
        /// Gets or sets the full update state model input.
        /// </summary>
        /// <value>
        /// The full update state model input.
        /// </value>
        public FullUpdateStateModelInput FullUpdateStateModelInput { get; set; }

        /// <summary>
        /// Gets or sets the relation parameters.
        /// </summary>
        /// <value>
        /// The relation parameters.
        /// </value>
        public FullUpdateProtocolParameters FullUpdateProtocolParameters { get; set; }

        /// <summary>
        /// Gets or sets the attachments to add.
        /// </summary>
        /// <value>
        /// The attachments to add.
        /// </value>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachment to remove.
        /// </summary>
        /// <value>
        /// The attachment to remove.
        /// </value>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// Execute FullUpdateProtocol
        /// </summary>
        /// <returns>FullUpdateProtocolOutput</returns>
        public FullUpdateProtocolOutput FullUpdateProtocolSync()
        {
            // Protocol, state model input, parameters and both attachment lists all go in one
            // request. Any of them left null is sent as null.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();

            // The call blocks until the single full update returns. Its output is the only result
            // the caller gets.
            return client.FullUpdateProtocol(this);
        }
    }
}
