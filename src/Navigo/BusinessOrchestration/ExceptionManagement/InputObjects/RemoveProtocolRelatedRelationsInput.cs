/*
 * Pairs a protocol with an EntityRelationCollection and sends both through the
 * exception-management client when RemoveProtocolVersionRelationsSync is called. The method's
 * name, and the client operation it calls, say "Version" rather than "Related", so search for that
 * spelling when tracing callers.
 */
using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// RemoveProtocolRelatedRelationsInput class
    /// </summary>
    public class RemoveProtocolRelatedRelationsInput : BaseInput
    {
        /// <summary>
        /// Protocol Object
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// Relation Collection to be removed
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// Remove Protocol Relation
        /// </summary>
        /// <returns>RemoveProtocolRelatedRelationsOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.RemoveProtocolRelatedRelationsOutput RemoveProtocolVersionRelationsSync()
        {
            // A new client is created for this one request and is not kept on the object.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call goes to RemoveProtocolVersionRelations, and its result is returned
            // untouched as a RemoveProtocolRelatedRelationsOutput.
            return client.RemoveProtocolVersionRelations(this);
        }
    }
}
