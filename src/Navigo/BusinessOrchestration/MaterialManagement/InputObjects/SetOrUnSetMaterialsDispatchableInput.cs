using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{ 
    /// <summary>
    /// Represents the SetOrUnSetMaterialsDispatchableInput
    /// </summary>
    public class SetOrUnSetMaterialsDispatchableInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the IsDispatchable
        /// </summary>
        public bool IsDispatchable { get; set; }

        /// <summary>
        /// Gets or sets the ExecuteRule
        /// </summary>
        public bool ExecuteRule { get; set; }

        /// <summary>
        /// Perform synchronous service call for SetOrUnSetMaterialsDispatchable
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public SetOrUnSetMaterialsDispatchableOutput SetOrUnSetMaterialsDispatchableSync()
        {
            // A new client is created for every call and is not closed here.
            MaterialManagementClient client = new MaterialManagementClient();
            // Every material in Materials gets the same IsDispatchable and ExecuteRule values in
            // one blocking request. Unset flags go as false.
            return client.SetOrUnSetMaterialsDispatchable(this);
        }
    }
}
