using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for detaching all sub materials from the given parent material
    /// </summary>
    public class DetachAllMaterialsInput : BaseInput
    {
        /// <summary>
        /// Parent material from which all sub materials will detach from
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Copies all reworks if set to true
        /// </summary>
        public bool? CopyReworks { get; set; }
        
        /// <summary>
        /// Terminates the parent material if set to true after detaching all children materials                                                           
        /// </summary>
        public bool? TerminateParentMaterial { get; set; }
       
        /// <summary>
        /// DetachAllMaterials
        /// </summary>
        public DetachAllMaterialsOutput DetachAllMaterialsSync()
        {
            // A new client is created per call, so the input object can be reused or discarded
            // once the call returns.
            MaterialManagementClient client = new MaterialManagementClient();
            // CopyReworks and TerminateParentMaterial are nullable, so leaving them unset sends
            // null rather than false.
            return client.DetachAllMaterials(this);
        }
    }
}
