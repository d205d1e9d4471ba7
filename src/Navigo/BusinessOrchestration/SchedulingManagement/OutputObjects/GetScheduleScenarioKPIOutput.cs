namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	///<summary>
	/// Output for the GetScheduleScenarioKPI operation
	///</summary>
	public class GetScheduleScenarioKPIOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the ScheduleScenario with the KPIs values
		/// </summary>
		public ScheduleScenario ScheduleScenario { get; set; }
	}
}
