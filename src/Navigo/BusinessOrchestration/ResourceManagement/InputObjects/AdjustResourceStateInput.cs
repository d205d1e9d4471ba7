using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.AdjustResourceState"/> class
    /// </summary>
    public class AdjustResourceStateInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets a state model
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or sets a state model state name
        /// </summary>
        public string StateModelStateName { get; set; }

        /// <summary>
        /// Adjust the resource state.
        /// </summary>
        /// <returns></returns>
        public AdjustResourceStateOutput AdjustResourceStateSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // StateModel and StateModelStateName are sent as given, with no check here that the
            // name belongs to that model.
            return client.AdjustResourceState(this);
        }
    }
}
