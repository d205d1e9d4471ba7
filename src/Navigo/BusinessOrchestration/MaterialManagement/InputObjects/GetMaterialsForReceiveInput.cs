using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
	/// <summary>
	/// Input parameters for GetMaterialsForReceive method
	/// </summary>
	public class GetMaterialsForReceiveInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets the receiving facility.
		/// </summary>
		/// <value>The receiving facility.</value>
        public Facility ReceivingFacility { get; set; }

		/// <summary>
		/// Gets or sets the type of the receiving.
		/// </summary>
		/// <value>The type of the receiving.</value>
        public GetMaterialsForReceiveType ReceivingType { get; set; }
        #endregion

        /// <summary>
        /// Gets the Materials for receive using Synchronous call
        /// </summary>
        /// <returns>GetMaterialsForReceiveOutput</returns>
        public GetMaterialsForReceiveOutput GetMaterialsForReceiveSync()
		{
			// A fresh client is created per call.
			MaterialManagementClient bomClient = new MaterialManagementClient();

			// Sends ReceivingFacility together with ReceivingType. An enum property that was never
			// assigned is sent as its default value. No exception is handled here.
			return bomClient.GetMaterialsForReceive(this);

		}
	}
}
