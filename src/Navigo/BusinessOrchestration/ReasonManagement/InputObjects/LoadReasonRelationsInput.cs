namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
	using System.Collections.ObjectModel;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for LoadReasonRelations. LevelsToLoad is an int, so if it is left unset 0 is sent.
	/// </summary>
	public class LoadReasonRelationsInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the Reason.
		/// </summary>
		public Reason Reason { get; set; }

		/// <summary>
		/// Gets or sets the relation names.
		/// </summary>
		public Collection<string> RelationNames { get; set; }

		/// <summary>
		/// Gets or sets the levels to load.
		/// </summary>
		public int LevelsToLoad { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// LoadReasonRelations Operation.
		/// Load Reason Relations
		/// </summary>
		/// <returns>LoadReasonRelationsOutput</returns>
		public LoadReasonRelationsOutput LoadReasonRelationsSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies.
			ReasonManagementClient proxy = new ReasonManagementClient();
			return proxy.LoadReasonRelations(this);
		}

		#endregion
	}
}
