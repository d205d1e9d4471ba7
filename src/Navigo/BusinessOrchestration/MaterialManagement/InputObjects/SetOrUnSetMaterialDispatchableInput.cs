using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the SetOrUnSetMaterialDispatchableInput
    /// </summary>
    public class SetOrUnSetMaterialDispatchableInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the IsDispatchable
        /// </summary>
        public bool IsDispatchable { get; set; }

        /// <summary>
        /// Gets or sets the ExecuteRule
        /// </summary>
        public bool ExecuteRule { get; set; }

        /// <summary>
        /// Perform synchronous service call for SetOrUnSetMaterialDispatchable
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public SetOrUnSetMaterialDispatchableOutput SetOrUnSetMaterialDispatchableSync()
        {
            // A new client is created per call and is not kept after return.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. IsDispatchable and ExecuteRule are plain
            // bools, so leaving them unset sends false for both.
            return client.SetOrUnSetMaterialDispatchable(this);
        }
    }
}
