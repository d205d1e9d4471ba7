using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the TrackOutMaterialInput
    /// </summary>
    public class TrackOutMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransitionReason
        /// </summary>
        public string StateModelTransitionReason { get; set; }

        /// <summary>
        /// Perform synchronous service call for TrackOutMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public TrackOutMaterialOutput TrackOutMaterialSync()
        {
            // A new client is created for every call and is not kept after return.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. The state model, transition and reason go
            // as null when they are not set.
            return client.TrackOutMaterial(this);
        }
    }
}
