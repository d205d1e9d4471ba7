namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for AddReasonRelations. It pairs the reason with the relations to add to it.
	/// </summary>
	public class AddReasonRelationsInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		public Reason Reason { get; set; }

		/// <summary>
		/// Gets or sets the reason relations.
		/// </summary>
		public EntityRelationCollection Relations { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// AddReasonRelations Operation.
		/// Add Reason Relations
		/// </summary>
		/// <returns>AddReasonRelationsOutput</returns>
		public AddReasonRelationsOutput AddReasonRelationsSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.AddReasonRelations(this);
		}

		#endregion
	}
}
