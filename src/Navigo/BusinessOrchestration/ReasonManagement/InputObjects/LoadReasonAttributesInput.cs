namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using System.Collections.ObjectModel;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for LoadReasonAttributes. AttributeNames lists, by name, the attributes to load for
	/// the reason.
	/// </summary>
	public class LoadReasonAttributesInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		public Reason Reason { get; set; }

		/// <summary>
		/// Gets or sets the attribute names.
		/// </summary>
		public Collection<string> AttributeNames { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// LoadReasonAttributes Operation
		/// Load Reason Attributes.
		/// </summary>
		/// <returns>LoadReasonAttributesOutput</returns>
		public LoadReasonAttributesOutput LoadReasonAttributesSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.LoadReasonAttributes(this);
		}

		#endregion
	}
}
