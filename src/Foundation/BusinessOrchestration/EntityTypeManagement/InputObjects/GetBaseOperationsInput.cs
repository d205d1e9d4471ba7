namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetBaseOperations Input
    /// </summary>
    public class GetBaseOperationsInput : BaseInput
    {
        /// <summary>
        /// Is Relation
        /// </summary>
        public bool IsRelation { get; set; }

        /// <summary>
        /// Is Instanciable
        /// </summary>
        public bool IsInstanciable { get; set; }

        /// <summary>
        /// Is Versioned
        /// </summary>
        public bool IsVersioned { get; set; }

        /// <summary>
        /// Is Definition
        /// </summary>
        public bool IsDefinition { get; set; }

        /// <summary>
        /// GetBaseOperations Sync
        /// </summary>
        /// <returns>GetBaseOperations Output</returns>
        public OutputObjects.GetBaseOperationsOutput GetBaseOperationsSync()
        {
            // Each call creates its own client.
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // All four flags are sent as set, and any left unset go as false. The call blocks
            // until the base operations return.
            return businessEntity.GetBaseOperations(this);
        }
    }
}
