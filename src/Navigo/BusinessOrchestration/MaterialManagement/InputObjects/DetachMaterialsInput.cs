using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for detaching all sub materials from the given parent material
    /// </summary>
    public class DetachMaterialsInput : BaseInput
    {
        /// <summary>
        /// Parent material from which all sub materials will detach from
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Sub materials to be detached from parent
        /// </summary>
        public MaterialCollection SubMaterialsToDetach { get; set; }

        /// <summary>
        /// SubMaterialContainers To Be Associated
        /// </summary>
        public MaterialContainerCollection SubMaterialContainersToAssociate { get; set; }

        /// <summary>
        /// SubMaterialContainers To Be Dissociated
        /// </summary>
        public MaterialContainerCollection SubMaterialContainersToDisassociate { get; set; }

        /// <summary>
        /// SubMaterialContainers To Be Transfered
        /// </summary>
        public MaterialContainerCollection SubMaterialContainersToTransfer { get; set; }

        /// <summary>
        /// Copies all reworks if set to true
        /// </summary>
        public bool? CopyReworks { get; set; }

        /// <summary>
        /// optional: true to copy future holds , false not to copy future Hold. Default is true
        /// </summary>
        public bool ToCopyFutureHolds { get; set; }

        /// <summary>
        /// Terminates the parent material if set to true after detaching all children materials                                                           
        /// </summary>
        public bool? TerminateParentMaterial { get; set; }
       
        /// <summary>
        /// DetachMaterials
        /// </summary>
        public DetachMaterialsOutput DetachMaterialsSync()
        {
            // Each call creates a separate client, so consecutive calls with this input do not
            // share client state.
            MaterialManagementClient client = new MaterialManagementClient();
            // The three container collections and SubMaterialsToDetach are sent exactly as
            // assigned, and any left unassigned are sent as null. ToCopyFutureHolds is a plain
            // bool, so an unset value is sent as false.
            return client.DetachMaterials(this);
        }
    }
}
