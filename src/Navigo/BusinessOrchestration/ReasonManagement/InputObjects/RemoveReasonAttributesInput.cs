namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using System.Collections.ObjectModel;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for RemoveReasonAttributes. Attributes are named by string, not passed as attribute
	/// objects.
	/// </summary>
	public class RemoveReasonAttributesInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		public Reason Reason { get; set; }

		/// <summary>
		/// Gets or sets the user attributes to remove.
		/// </summary>
		public Collection<string> AttributeNames { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// RemoveReasonAttributes Operation.
		/// Removes reason Attributes
		/// </summary>
		/// <returns>RemoveReasonAttributesOutput</returns>
		public RemoveReasonAttributesOutput RemoveReasonAttributesSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.RemoveReasonAttributes(this);
		}

		#endregion
	}
}
