namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Output for the GetScheduleScenariosKPIsComparisonExtended operation
	/// </summary>
	public class GetScheduleScenariosKPIsComparisonExtendedOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the comparison matrix KPIs NgpDataSet
		/// </summary>
		public NgpDataSet KPIsComparison { get; set; }
	}
}
