namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of the SynchronizeScheduleScenarioMaterials operation, holding the schedule scenario
	/// after synchronization.
	/// </summary>
	public class SynchronizeScheduleScenarioMaterialsOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the schedule scenario.
		/// </summary>
		public ScheduleScenario ScheduleScenario { get; set; }
	}
}
