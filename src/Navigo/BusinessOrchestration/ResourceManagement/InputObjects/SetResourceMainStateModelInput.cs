using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.SetResourceMainStateModel"/> class
    /// </summary>
    public class SetResourceMainStateModelInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets state model
        /// </summary>
        public CurrentEntityState StateModel { get; set; }

        /// <summary>
        /// Sets the main state model of the resource.
        /// </summary>
        /// <returns></returns>
        public SetResourceMainStateModelOutput SetResourceMainStateModelSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // StateModel is a single CurrentEntityState, so exactly one state model is sent per
            // request.
            return client.SetResourceMainStateModel(this);
        }
    }
}
