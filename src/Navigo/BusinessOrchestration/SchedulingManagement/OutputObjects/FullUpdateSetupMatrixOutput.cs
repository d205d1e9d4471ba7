namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output for the FullUpdateSetupMatrix operation
	/// </summary>
	public class FullUpdateSetupMatrixOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the newly created/updated SetupMatrix
		/// </summary>
		public SetupMatrix SetupMatrix { get; set; }

		/// <summary>
		/// Gets or sets the entity documentation collection.
		/// </summary>
		public EntityDocumentationCollection Attachments { get; set; }
	}
}
