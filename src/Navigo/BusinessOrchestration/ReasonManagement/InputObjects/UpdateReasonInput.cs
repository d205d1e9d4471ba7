namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Updates a Reason
	/// </summary>
	public class UpdateReasonInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		public Reason Reason { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// UpdateReason Operation.
		/// Updates a reason
		/// </summary>
		/// <returns>UpdateReasonOutput</returns>
		public UpdateReasonOutput UpdateReasonSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies. The Reason set on this input is sent as the reason to update.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.UpdateReason(this);
		}
		#endregion
	}
}
