using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the UnterminateMaterialInput
    /// </summary>
    public class UnterminateMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the UnterminateJustification
        /// </summary>
        public string UnterminateJustification { get; set; }

        /// <summary>
        /// Perform synchronous service call for UnterminateMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public UnterminateMaterialOutput UnterminateMaterialSync()
        {
            // A new client is created per call and is not reused.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. UnterminateJustification goes as null when
            // unset.
            return client.UnterminateMaterial(this);
        }
    }
}
