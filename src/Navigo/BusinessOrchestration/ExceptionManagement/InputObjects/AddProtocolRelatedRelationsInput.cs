using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
using Torvonix.Foundation.BusinessObjects;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// AddProtocolRelatedRelationsInput class
    /// </summary>
    public class AddProtocolRelatedRelationsInput : BaseInput
    {

        /// <summary>
        /// Protocol Object that Relations should be added to
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// Relation Collection to be Added
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// Add related relations
        /// </summary>
        /// <returns>AddProtocolRelatedRelationsOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.AddProtocolRelatedRelationsOutput AddProtocolRelatedRelationsSync()
        {
            // Each call builds its own client. Relations is an EntityRelationCollection, unlike
            // the RelationParameters used by AddProtocolRelationsInput.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The whole collection is sent in one request and the call blocks until it returns.
            return client.AddProtocolRelatedRelations(this);
        }
    }
}
