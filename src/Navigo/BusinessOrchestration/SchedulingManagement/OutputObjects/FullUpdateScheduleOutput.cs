namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output for the FullUpdateSchedule operation
	/// </summary>
	public class FullUpdateScheduleOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the newly created/updated schedule
		/// </summary>
		public Schedule Schedule { get; set; }

		/// <summary>
		/// Gets or sets the entity documentation collection.
		/// </summary>
		public EntityDocumentationCollection Attachments { get; set; }
	}
}
