using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the ManageMaterialTimeConstraintsInput
    /// </summary>
    public class ManageMaterialTimeConstraintsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the MaterialTimeConstraintsToAdd
        /// </summary>
        public MaterialTimeConstraintCollection MaterialTimeConstraintsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the MaterialTimeConstraintsToRemove
        /// </summary>
        public MaterialTimeConstraintCollection MaterialTimeConstraintsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the MaterialTimeConstraintsToUpdate
        /// </summary>
        public MaterialTimeConstraintCollection MaterialTimeConstraintsToUpdate { get; set; }

        /// <summary>
        /// Perform synchronous service call for ManageMaterialTimeConstraints
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public ManageMaterialTimeConstraintsOutput ManageMaterialTimeConstraintsSync()
        {
            // A new client is created per call and is not closed in this method.
            MaterialManagementClient client = new MaterialManagementClient();
            // The add, remove and update collections for the one Material all travel in a single
            // blocking request. A collection left unset goes as null.
            return client.ManageMaterialTimeConstraints(this);
        }
    }
}
