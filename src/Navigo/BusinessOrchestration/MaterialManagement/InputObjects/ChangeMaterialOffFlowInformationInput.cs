using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute ChangeMaterialOffFlowInformation Service
    /// </summary>
    public class ChangeMaterialOffFlowInformationInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the Material OffFlows to Update
        /// </summary>
        public MaterialOffFlowCollection OffFlowsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Material OffFlows to Remove
        /// </summary>
        public MaterialOffFlowCollection OffFlowsToRemove { get; set; }

        /// <summary>
        /// Method to execute the ChangeMaterialOffFlowInformation Service
        /// </summary>
        public ChangeMaterialOffFlowInformationOutput ChangeMaterialOffFlowInformationSync()
        {
            // Updates and removals for the one Material are carried in two separate collections.
            // Nothing here stops the same off-flow from appearing in both, or either collection
            // from being null.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The input goes through a new proxy client on every call.
            return bo.ChangeMaterialOffFlowInformation(this);
        }
    }
}
