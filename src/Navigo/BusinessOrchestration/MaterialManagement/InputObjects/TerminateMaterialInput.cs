using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the TerminateMaterialInput
    /// </summary>
    public class TerminateMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the LossReason
        /// </summary>
        public Reason LossReason { get; set; }

        /// <summary>
        /// Gets or sets the LossReasonClassification
        /// </summary>
        public LossReasonClassification LossReasonClassification { get; set; }

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Perform synchronous service call for TerminateMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public TerminateMaterialOutput TerminateMaterialSync()
        {
            // A new client is created for every call and is not closed in this method.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. LossReason and LossReasonClassification go
            // as they are set, including null or the enum's default value.
            return client.TerminateMaterial(this);
        }
    }
}
