using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the ChangeMaterialsCostInput
    /// </summary>
    public class ChangeMaterialsCostInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the MaterialCostChangeCollection
        /// </summary>
        public MaterialCostChangeCollection MaterialCostChangeCollection { get; set; }

        /// <summary>
        /// Perform synchronous service call for ChangeMaterialsCost
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public ChangeMaterialsCostOutput ChangeMaterialsCostSync()
        {
            // A new client is created per call and is not kept after the method returns.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. All cost changes go in one
            // MaterialCostChangeCollection in a single request.
            return client.ChangeMaterialsCost(this);
        }
    }
}
