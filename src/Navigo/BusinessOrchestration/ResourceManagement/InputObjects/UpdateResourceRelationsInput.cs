using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.UpdateResourceRelations"/> class
    /// </summary>
    public class UpdateResourceRelationsInput : BaseInput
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
        /// Updates the resource relations.
        /// </summary>
        /// <returns></returns>
        public UpdateResourceRelationsOutput UpdateResourceRelationsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Relations is sent whole; unlike the full update, no relation attributes travel with
            // it.
            return client.UpdateResourceRelations(this);
        }
    }
}
