using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Input parameters for GetMaterialsForTransfer method
	/// </summary>	
	public class GetMaterialsForTransferInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Parent material to which to search the list of sub materials.
		/// </summary>
		public Material ParentMaterialFrom { get; set; }

        #endregion

        /// <summary>
        /// Gets the Materials for transfer using Synchronous call
        /// </summary>
        /// <returns>GetMaterialsForTransferOutput</returns>
		public GetMaterialsForTransferOutput GetMaterialsForTransferSync()
		{
			// Creates a new client on each call.
			MaterialManagementClient materialManagementClient = new MaterialManagementClient();

			// Only ParentMaterialFrom is carried, and it is sent as set, including null. The call
			// blocks for the reply and faults propagate uncaught.
			return materialManagementClient.GetMaterialsForTransfer(this);

		}

    }
}
