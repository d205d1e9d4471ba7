using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the SpecialManageFutureActionsInput
    /// </summary>
    public class SpecialManageFutureActionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the AddedUpdatedFutureActions
        /// </summary>
        public FutureActionCollection AddedUpdatedFutureActions { get; set; }

        /// <summary>
        /// Gets or sets the RemovedFutureActions
        /// </summary>
        public FutureActionCollection RemovedFutureActions { get; set; }

        /// <summary>
        /// Gets or sets the AddedUpdatedFutureSplitMaterials
        /// </summary>
        public FutureActionSplitMaterialCollection AddedUpdatedFutureSplitMaterials { get; set; }

        /// <summary>
        /// Gets or sets the RemovedFutureSplitMaterials
        /// </summary>
        public FutureActionSplitMaterialCollection RemovedFutureSplitMaterials { get; set; }

        /// <summary>
        /// Gets or sets the AddedUpdatedFutureMergeMaterials
        /// </summary>
        public FutureActionMergeMaterialCollection AddedUpdatedFutureMergeMaterials { get; set; }

        /// <summary>
        /// Gets or sets the RemovedFutureMergeMaterials
        /// </summary>
        public FutureActionMergeMaterialCollection RemovedFutureMergeMaterials { get; set; }

        /// <summary>
        /// Gets or sets the FutureActionSplitMaterialRelationsToAdd
        /// </summary>
        public EntityRelationCollection FutureActionSplitMaterialRelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the FutureActionSplitMaterialRelationsToRemove
        /// </summary>
        public EntityRelationCollection FutureActionSplitMaterialRelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the FutureActionSplitMaterialRelationsToUpdate
        /// </summary>
        public EntityRelationCollection FutureActionSplitMaterialRelationsToUpdate { get; set; }

        /// <summary>
        /// Perform synchronous service call for SpecialManageFutureActions
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public SpecialManageFutureActionsOutput SpecialManageFutureActionsSync()
        {
            // A new client is created per call and is not reused or closed here.
            MaterialManagementClient client = new MaterialManagementClient();
            // This call carries the same nine change sets as ManageFutureActionsInput, but it goes
            // to the separate SpecialManageFutureActions operation. Keep the two classes in step
            // when adding fields. The call blocks until the reply arrives.
            return client.SpecialManageFutureActions(this);
        }
    }
}
