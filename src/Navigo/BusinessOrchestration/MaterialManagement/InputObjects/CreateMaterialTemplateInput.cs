using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the CreateMaterialTemplateInput
    /// </summary>
    public class CreateMaterialTemplateInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the MaterialTemplate
        /// </summary>
        public Material MaterialTemplate { get; set; }

        /// <summary>
        /// Perform synchronous service call for CreateMaterialTemplate
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public CreateMaterialTemplateOutput CreateMaterialTemplateSync()
        {
            // A new client is created per call and is not reused.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. Only MaterialTemplate is sent as the
            // payload.
            return client.CreateMaterialTemplate(this);
        }
    }
}
