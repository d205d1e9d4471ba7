namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for UpdateReasonAttributes. Each attribute in Attributes is inserted or updated on the
	/// reason.
	/// </summary>
	public class UpdateReasonAttributesInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		public Reason Reason { get; set; }

		/// <summary>
		/// Gets or sets the user attributes to upsert in the reason.
		/// </summary>
		public AttributeCollection Attributes { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// UpdateReasonAttributes Operation.
		/// Update reason Attributes
		/// </summary>
		/// <returns>UpdateReasonAttributesOutput</returns>
		public UpdateReasonAttributesOutput UpdateReasonAttributesSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.UpdateReasonAttributes(this);
		}

		#endregion
	}
}
