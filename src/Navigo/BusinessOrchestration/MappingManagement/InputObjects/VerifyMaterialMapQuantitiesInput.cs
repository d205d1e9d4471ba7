using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the VerifyMaterialMapQuantities method
    /// </summary>
    public class VerifyMaterialMapQuantitiesInput : BaseInput
    {
        /// <summary>
        /// Map associated to material.
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Material to be verified.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// VerifyMaterialMapQuantities sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public VerifyMaterialMapQuantitiesOutput VerifyMaterialMapQuantitiesSync()
        {
            // A new client per call, and the call blocks until the check is complete.
            MappingManagementClient localClient = new MappingManagementClient();
            // Verification is for one map and one material. The output carries Units as a string
            // and Quantity as an int.
            return localClient.VerifyMaterialMapQuantities(this);
        }
    }
}
