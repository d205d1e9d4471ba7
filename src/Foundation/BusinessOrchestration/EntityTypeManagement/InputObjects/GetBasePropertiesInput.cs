namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetBaseProperties Input
    /// </summary>
    public class GetBasePropertiesInput : BaseInput
    {
        /// <summary>
        /// Is Relation
        /// </summary>
        public bool IsRelation { get; set; }

        /// <summary>
        /// SourceRelationEntityTypeId
        /// </summary>
        public long SourceRelationEntityTypeId { get; set; }

        /// <summary>
        /// Is SourceRelationDefinition
        /// </summary>
        public bool IsSourceRelationDefinition { get; set; }

        /// <summary>
        /// TargetRelationEntityTypeId
        /// </summary>
        public long TargetRelationEntityTypeId { get; set; }

        /// <summary>
        /// Is TargetRelationDefinition
        /// </summary>
        public bool IsTargetRelationDefinition { get; set; }

        /// <summary>
        /// Is Versioned
        /// </summary>
        public bool IsVersioned { get; set; }

        /// <summary>
        /// GetBaseProperties Sync
        /// </summary>
        /// <returns>GetBaseProperties Output</returns>
        public OutputObjects.GetBasePropertiesOutput GetBasePropertiesSync()
        {
            // A fresh client is made per call.
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // The flags and both relation ids go as set, and an id left unset is sent as 0. No
            // combination of values is checked here, and the call blocks until the reply.
            return businessEntity.GetBaseProperties(this);
        }
    }
}
