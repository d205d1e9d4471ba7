using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.RemoveResourceRelations"/> class
    /// </summary>
    public class RemoveResourceRelationsInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets relations
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        /// <summary>
        /// Removes the resource relations.
        /// </summary>
        /// <returns></returns>
        public RemoveResourceRelationsOutput RemoveResourceRelationsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Relations is sent whole, in the same collection type used for adding and updating.
            return client.RemoveResourceRelations(this);
        }
    }
}
