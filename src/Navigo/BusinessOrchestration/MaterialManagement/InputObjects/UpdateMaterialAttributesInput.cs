using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the UpdateMaterialAttributesInput
    /// </summary>
    public class UpdateMaterialAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Gets or sets the Attributes
        /// </summary>
        public AttributeCollection Attributes { get; set; }

        /// <summary>
        /// Perform synchronous service call for UpdateMaterialAttributes
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public UpdateMaterialAttributesOutput UpdateMaterialAttributesSync()
        {
            // A new client is created per call and is not kept after the method returns.
            MaterialManagementClient client = new MaterialManagementClient();
            // The Material and the AttributeCollection go together in one blocking request.
            // Attributes may be null when unset.
            return client.UpdateMaterialAttributes(this);
        }
    }
}
