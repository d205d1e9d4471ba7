using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Get Possible Rework Paths For Material Input.
	/// </summary>
	public class GetPossibleReworkPathsForMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Method to process the GetPossibleReworkPathsForMaterial in sync mode
        /// </summary>
        /// <returns>An instance of OutputObject</returns>
        public GetPossibleReworkPathsForMaterialOutput GetPossibleReworkPathsForMaterialSync()
        {
            // A separate client per request. The caller waits for the reply.
            MaterialManagementClient client = new MaterialManagementClient();
            // LevelsToLoad is sent as set. An unset int goes as 0, because no default is assigned
            // here.
            return client.GetPossibleReworkPathsForMaterial(this);
        }
    }

	/// <summary>
	/// GetMaterialReworkReturnFlowPath Input
	/// </summary>
	public class GetMaterialReworkReturnFlowPathInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the rework return flow path
        /// </summary>
        public ReworkPath ReworkPath { get; set; }

        /// <summary>
        /// Method to process the GetMaterialReworkReturnFlowPath in sync mode
        /// </summary>
        /// <returns>An instance of OutputObject</returns>
        public GetMaterialReworkReturnFlowPathOutput GetMaterialReworkReturnFlowPathSync()
        {
            // A fresh client is built for each lookup of the return path.
            MaterialManagementClient client = new MaterialManagementClient();
            // Material and ReworkPath are sent together in one call, so both should describe the
            // same material's rework.
            return client.GetMaterialReworkReturnFlowPath(this);
        }
    }
}
