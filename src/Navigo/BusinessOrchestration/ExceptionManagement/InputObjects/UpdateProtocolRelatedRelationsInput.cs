using System;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// UpdateProtocolRelatedRelationsInput class
    /// </summary>
    public class UpdateProtocolRelatedRelationsInput : BaseInput
    {
        /// <summary>
        /// Protocol Object to be Updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// Relation Collection to be Updated
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// Updates Protocol Relation
        /// </summary>
        /// <returns>UpdateProtocolRelatedRelationsOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolRelatedRelationsOutput UpdateProtocolRelatedRelationsSync()
        {
            // Each call builds its own client. Relations is an EntityRelationCollection, unlike
            // the RelationParameters used by UpdateProtocolRelationsInput.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // All relations in the collection go in one request and the call blocks until the
            // reply.
            return client.UpdateProtocolRelatedRelations(this);
        }
    }
}
