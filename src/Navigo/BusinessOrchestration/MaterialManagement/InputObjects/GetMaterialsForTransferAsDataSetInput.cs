using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Input parameters for GetMaterialsForTransferAsDataSet method
	/// </summary>	
	public class GetMaterialsForTransferAsDataSetInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Returns Id Only 
		/// </summary>
		public bool ReturnIdOnly { get; set; }

		/// <summary>
		/// Parent material to which to search the list of sub materials.
		/// </summary>
		public Material ParentMaterialFrom { get; set; }

        #endregion

        /// <summary>
        /// Gets the Materials for transfer as a DataSet using Synchronous call
        /// </summary>
        /// <returns>GetMaterialsForTransferAsDataSetOutput</returns>
		public GetMaterialsForTransferAsDataSetOutput GetMaterialsForTransferAsDataSetSync()
		{
			// A fresh client is built per call.
			MaterialManagementClient materialManagementClient = new MaterialManagementClient();

			// ReturnIdOnly is a plain bool, so false is sent when it is never set. The call is
			// blocking and faults propagate to the caller.
			return materialManagementClient.GetMaterialsForTransferAsDataSet(this);

		}

    }
}
