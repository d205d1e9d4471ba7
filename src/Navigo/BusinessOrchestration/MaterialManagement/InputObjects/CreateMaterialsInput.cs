using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute CreateMaterials Service
    /// </summary>
    public class CreateMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials to create
        /// </summary>
        /// <value>
        /// The materials.
        /// </value>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Method to execute the CreateMaterials Service
        /// </summary>
        public CreateMaterialsOutput CreateMaterialsSync()
        {
            // Materials holds the materials to be created; their contents go to the service
            // unchanged.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new client is created on every call, and the service result is returned without
            // any checks.
            return bo.CreateMaterials(this);
        }
    }
}
