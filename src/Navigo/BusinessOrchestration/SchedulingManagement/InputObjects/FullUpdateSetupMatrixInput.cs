namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Updates a setup matrix, by adding new setup matrix transitions, updating or removing already existent ones
	/// </summary>
	public class FullUpdateSetupMatrixInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the setup matrix to update
		/// </summary>
		public SetupMatrix SetupMatrix { get; set; }

		/// <summary>
		/// Gets or sets the transitions to add
		/// </summary>
		public SetupMatrixTransitionCollection TransitionsToAdd { get; set; }

		/// <summary>
		/// Gets or sets the transitions to remove
		/// </summary>
		public SetupMatrixTransitionCollection TransitionsToRemove { get; set; }

		/// <summary>
		/// Gets or sets the transitions to update
		/// </summary>
		public SetupMatrixTransitionCollection TransitionsToUpdate { get; set; }

		#region Entity Documentations Entities

		/// <summary>
		/// Attachments to be added to the Setup Matrix
		/// </summary>
        public System.Collections.Generic.List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

		/// <summary>
		/// Attachments to be removed from the Setup Matrix
		/// </summary>
		public EntityDocumentationCollection AttachmentsToRemove { get; set; }

		#endregion
		#endregion Properties

		#region Operations

		/// <summary>
		/// FullUpdateSetupMatrix Operation
		/// Adds, updates or removes transitions from a setup matrix
		/// </summary>
		/// <returns>FullUpdateSetupMatrixOutput</returns>
		public FullUpdateSetupMatrixOutput FullUpdateSetupMatrixSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies. The same input carries the matrix together with the transitions and
			// attachments to add, update and remove.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.FullUpdateSetupMatrix(this);
		}
		#endregion
	}
}
