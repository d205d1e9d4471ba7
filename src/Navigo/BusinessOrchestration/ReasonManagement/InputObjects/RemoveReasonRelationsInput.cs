namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for RemoveReasonRelations. It pairs the reason with the relations to remove from it.
	/// </summary>
	public class RemoveReasonRelationsInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		public Reason Reason { get; set; }

		/// <summary>
		/// Gets or sets the relations.
		/// </summary>
		public EntityRelationCollection Relations { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// RemoveReasonRelations Operation.
		/// Removes Relations
		/// </summary>
		/// <returns>RemoveReasonRelationsOutput</returns>
		public RemoveReasonRelationsOutput RemoveReasonRelationsSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.RemoveReasonRelations(this);
		}

		#endregion
	}
}
