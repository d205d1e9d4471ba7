namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Output of GetScheduledMaterialsForScenario, holding the scheduled materials as a data set.
	/// </summary>
	public class GetScheduledMaterialsForScenarioOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the Schedule Scenario Information
		/// </summary>
		public NgpDataSet ScheduledMaterialsInformation { get; set; }
	}
}
