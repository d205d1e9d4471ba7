namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for GetScheduledMaterialsForScenario. The scenario is named only by its numeric ID,
	/// not by an entity.
	/// </summary>
	public class GetScheduledMaterialsForScenarioInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the schedule scenario ID.
		/// </summary>
		public long ScheduleScenarioId { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// GetScheduledMaterialsForScenario Operation
		/// Gets the Materials scheduled for the schedule scenario
		/// </summary>
		/// <returns>GetScheduledMaterialsForScenarioOutput</returns>
		public GetScheduledMaterialsForScenarioOutput GetScheduledMaterialsForScenarioSync()
		{
			// A new client is built for every call, and this call blocks until the service
			// replies.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.GetScheduledMaterialsForScenario(this);
		}
		#endregion
	}
}
