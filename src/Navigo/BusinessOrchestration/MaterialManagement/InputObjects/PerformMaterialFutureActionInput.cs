using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the PerformMaterialFutureActionInput
    /// </summary>
    public class PerformMaterialFutureActionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the SplitData
        /// </summary>
        public FutureActionSplitData SplitData { get; set; }

        /// <summary>
        /// Gets or sets the MergeData
        /// </summary>
        public Dictionary<FutureActionMergeMaterial, FutureActionMergeInputParameterCollection> MergeData { get; set; }

        /// <summary>
        /// Perform synchronous service call for PerformMaterialFutureAction
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public PerformMaterialFutureActionOutput PerformMaterialFutureActionSync()
        {
            // A new client is created for every call and is not reused here.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. SplitData and MergeData are sent as set;
            // since MergeData is a Dictionary, each merge material can appear only once as a key.
            return client.PerformMaterialFutureAction(this);
        }
    }
}
