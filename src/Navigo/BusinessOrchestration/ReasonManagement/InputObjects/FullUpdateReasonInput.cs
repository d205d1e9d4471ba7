namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using System.Collections.ObjectModel;
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for FullUpdateReason. One request carries the reason together with the attributes,
	/// relations and attachments to add, update or remove.
	/// </summary>
	public class FullUpdateReasonInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		public Reason Reason { get; set; }

		/// <summary>
		/// Gets or sets the user attributes to upsert.
		/// </summary>
		public AttributeCollection AttributesToAddorUpdate { get; set; }

		/// <summary>
		/// Gets or sets the attribute names to remove.
		/// </summary>
		public Collection<string> AttributeNamesToRemove { get; set; }

		/// <summary>
		/// Gets or sets the relations to add.
		/// </summary>
		public EntityRelationCollection RelationsToAdd { get; set; }

		/// <summary>
		/// Gets or sets the relations to remove.
		/// </summary>
		public EntityRelationCollection RelationsToRemove { get; set; }

		/// <summary>
		/// Gets or sets the relations to update.
		/// </summary>
		public EntityRelationCollection RelationsToUpdate { get; set; }

		#region Entity Documentations Entities

		/// <summary>
		/// Attachments to be added to the Reason
		/// </summary>
        public System.Collections.Generic.List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

		/// <summary>
		/// Attachments to be removed from the Reason
		/// </summary>
		public EntityDocumentationCollection AttachmentsToRemove { get; set; }

		#endregion

		#endregion
		#region Operations

		/// <summary>
		/// FullUpdateReason Operation
		/// Fully Updates the reason.
		/// </summary>
		/// <returns>FullUpdateReasonOutput</returns>
		public FullUpdateReasonOutput FullUpdateReasonSync()
		{
			// A new client is built for every call. Every collection set on this input goes in the
			// same request, and the order in which the service applies them is not set here.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.FullUpdateReason(this);
		}
		#endregion
	}
}
