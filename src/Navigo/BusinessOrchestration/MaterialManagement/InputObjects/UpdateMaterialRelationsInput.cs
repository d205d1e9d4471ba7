using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for update Material relations
    /// </summary>
    public class UpdateMaterialRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Material to update relations
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// RelationCollection to apply
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }
        
        /// <summary>
        /// UpdateMaterialRelations
        /// </summary>
        public UpdateMaterialRelationsOutput UpdateMaterialRelationsSync()
        {
            // Each call creates its own client instance instead of reusing one held by this
            // object.
            MaterialManagementClient client = new MaterialManagementClient();
            // This input is sent as it stands, so Material and RelationCollection must be assigned
            // before the call. The call waits for the output.
            return client.UpdateMaterialRelations(this);
        }
    }
}
