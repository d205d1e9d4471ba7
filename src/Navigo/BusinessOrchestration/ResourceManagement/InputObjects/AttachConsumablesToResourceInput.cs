using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.AttachConsumablesToResource"/> class
    /// </summary>
    public class AttachConsumablesToResourceInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets a dictionary composed by material and parameters
        /// </summary>
        public Dictionary<Material, AttachConsumableParameters> Materials { get; set; }

        /// <summary>
        /// Attaches the consumables to resource.
        /// </summary>
        /// <returns></returns>
        public AttachConsumablesToResourceOutput AttachConsumablesToResourceSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Materials is a Dictionary, so each Material can appear only once, matched by that
            // type's own equality; the parameters travel with their material.
            return client.AttachConsumablesToResource(this);
        }
    }
}
