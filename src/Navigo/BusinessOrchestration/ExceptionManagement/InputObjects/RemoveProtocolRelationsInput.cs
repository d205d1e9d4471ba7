using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// RemoveProtocolRelationsInput class
    /// </summary>
    public class RemoveProtocolRelationsInput : BaseInput
    {
        /// <summary>
        /// Protocol object to remove relations
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The collection of relations to be removed
        /// </summary>
        public RelationParameters RelationParameters { get; set; }
        /// <summary>
        /// Removes relations
        /// </summary>
        /// <returns>RemoveProtocolRelationsOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.RemoveProtocolRelationsOutput RemoveProtocolRelationsSync()
        {
            // Each call builds its own client. The relations to remove travel inside
            // RelationParameters, the same type used for adding and updating.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call blocks until the service returns the removal result.
            return client.RemoveProtocolRelations(this);
        }
    }
}
