using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for AddMaterialRelations method
    /// </summary>
    public class AddMaterialRelationsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Entity relationship collection to be created between the Material and the Entities
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }
        #endregion

        /// <summary>
        /// Add material relations using Sync
        /// </summary>
        /// <returns>AddMaterialRelationsOutput</returns>
        public AddMaterialRelationsOutput AddMaterialRelationsSync()
        {
            // A new client is created per call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // RelationCollection is sent together with Material in one request. The call blocks
            // for the reply, and exceptions from the service reach the caller.
            return materialManagementClient.AddMaterialRelations(this);
        }
    }
}
