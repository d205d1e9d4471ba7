namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Creates a new Reason
	/// </summary>
	public class CreateReasonInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		public Reason Reason { get; set; }
        
		#endregion

		#region Operations

		/// <summary>
		/// CreateReason Operation.
		/// Creates a new reason
		/// </summary>
		/// <returns>CreateReasonOutput</returns>
		public CreateReasonOutput CreateReasonSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies. The Reason set on this input is sent as the reason to create.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.CreateReason(this);
		}
		#endregion
	}
}
