namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Information used to generate a schedule scenario
	/// </summary>
	public class GenerateScheduleScenarioInformationForGenerationOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the file path.
		/// </summary>
		public string FilePath { get; set; }

		/// <summary>
		/// Gets or sets the time round.
		/// </summary>
		public int Timeround { get; set; }

		/// <summary>
		/// Gets or sets the  Start Date
		/// </summary>
		public System.DateTime StartDate { get; set; }

		/// <summary>
		/// Gets or sets the  Number of Days
		/// </summary>
		public int NumberOfDays { get; set; }
	}
}
