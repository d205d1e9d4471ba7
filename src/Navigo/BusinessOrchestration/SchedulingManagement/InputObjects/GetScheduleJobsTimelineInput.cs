namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using System;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for GetScheduleJobsTimeline. Setting ScheduleScenario limits the result to jobs
	/// overlapping that scenario's interval. The four filter collections narrow the result by
	/// resource, material, employee and tool.
	/// </summary>
	public class GetScheduleJobsTimelineInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the schedule
		/// </summary>
		public Schedule Schedule { get; set; }

		/// <summary>
		/// Gets or sets the scenario schedule . If this property is set to a scenario, the function will analyze only the jobs that overlap the scenario interval
		/// </summary>
		public ScheduleScenario ScheduleScenario { get; set; }

		/// <summary>
		/// Gets or sets the start interval of the filter
		/// </summary>
		public Nullable<DateTime> FromDateTime { get; set; }

		/// <summary>
		/// Gets or sets the end interval of the filter
		/// </summary>
		public Nullable<DateTime> ToDateTime { get; set; }

		/// <summary>
		/// Gets or sets the Resources filter.
		/// </summary>
		public FilterCollection ResourcesFilter { get; set; }

		/// <summary>
		/// Gets or sets the Materials filter.
		/// </summary>
		public FilterCollection MaterialsFilter { get; set; }

		/// <summary>
		/// Gets or sets the Employees filter.
		/// </summary>
		public FilterCollection EmployeesFilter { get; set; }

		/// <summary>
		/// Gets or sets the Tools filter.
		/// </summary>
		public FilterCollection ToolsFilter { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// GetScheduleJobsTimeline Operation
		/// </summary>
		/// <returns>GetScheduleJobsTimelineOutput</returns>
		public GetScheduleJobsTimelineOutput GetScheduleJobsTimelineSync()
		{
			// A new client is built for every call. The output splits the timeline, resources,
			// materials, employees and tools into separate data sets.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.GetScheduleJobsTimeline(this);
		}
		#endregion
	}
}
