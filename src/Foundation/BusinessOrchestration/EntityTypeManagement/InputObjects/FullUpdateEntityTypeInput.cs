using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// FullUpdateEntityType Input
    /// </summary>
    public class FullUpdateEntityTypeInput : BaseInput
    {
        /// <summary>
        /// EntityType business object
        /// </summary>
        public EntityType EntityType { get; set; }

        /// <summary>
        /// EntityTypeProperties To Add Or Update List
        /// </summary>
        public EntityTypePropertyCollection EntityTypePropertiesToAddOrUpdate { get; set; }

        /// <summary>
        /// EntityTypeProperties To Remove Or Terminate List
        /// </summary>
        public EntityTypePropertyCollection EntityTypePropertiesToRemoveOrTerminate { get; set; }

        /// <summary>
        /// Operations To Add Or Update List
        /// </summary>
        public OperationCollection OperationsToAddOrUpdate { get; set; }

        /// <summary>
        /// Operations To Terminate List
        /// </summary>
        public OperationCollection OperationsToTerminate { get; set; }

        /// <summary>
        /// FullUpdateEntityType Sync
        /// </summary>
        /// <returns>FullUpdateEntityType Output</returns>
        public OutputObjects.FullUpdateEntityTypeOutput FullUpdateEntityTypeSync()
        {
            // A fresh client is made per call, so nothing is shared with other requests.
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // All four collections travel with the entity type in a single request, and any of
            // them may be null since none is checked here. The call blocks until the reply, and
            // proxy errors reach the caller.
            return businessEntity.FullUpdateEntityType(this);
        }
    }
}
