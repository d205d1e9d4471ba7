using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute GetMaterialHoldReasonsWithUserInformation Service
    /// </summary>
    public class GetMaterialHoldReasonsWithUserInformationInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the material passed to the service
        /// </summary>
        /// <value>
        /// The material.
        /// </value>
        public Material Material { get; set; }

        /// <summary>
        /// Levels to Load
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Method to execute the GetMaterialHoldReasonsWithUserInformation Service
        /// </summary>
        public GetMaterialHoldReasonsWithUserInformationOutput GetMaterialHoldReasonsWithUserInformationSync()
        {
            // A fresh proxy client is created for each call, so this input can be sent repeatedly
            // without any client left over from an earlier call.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // LevelsToLoad is sent as set; its default of zero is passed unchanged, as this method
            // does not check or adjust it.
            return bo.GetMaterialHoldReasonsWithUserInformation(this);
        }
    }
}
