using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for RemoveMaterialRelations method
    /// </summary>
    public class RemoveMaterialRelationsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Entity relationship collection to be removed between the Material and the Entities
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }
        #endregion

        /// <summary>
        /// Remove material relations using Sync
        /// </summary>
        /// <returns>RemoveMaterialRelationsOutput</returns>
        public RemoveMaterialRelationsOutput RemoveMaterialRelationsSync()
        {
            // A new client is created per call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // RelationCollection is sent with Material in a single request. No exception is
            // handled here, so service faults propagate to the caller.
            return materialManagementClient.RemoveMaterialRelations(this);
        }
    }
}
