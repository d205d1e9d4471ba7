namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using System;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for GetScheduleJobsForResource. Every filter is optional, and nullable dates leave
	/// that end of the interval open.
	/// </summary>
	public class GetScheduleJobsForResourceInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the resource that works the jobs to be returned
		/// </summary>
		public Resource Resource { get; set; }

		/// <summary>
		/// Gets or sets filter by System states
		/// </summary>
        public System.Collections.ObjectModel.Collection<ScheduleJobSystemState> SystemStatesFilter { get; set; }

		/// <summary>
		/// Gets or sets filter by Material Name
		/// </summary>
		public string MaterialNameFilter { get; set; }

		/// <summary>
		/// Gets or sets the start interval of the filter
		/// </summary>
		public Nullable<DateTime> FromDateTime { get; set; }

		/// <summary>
		/// Gets or sets the end interval of the filter
		/// </summary>
		public Nullable<DateTime> ToDateTime { get; set; }

		/// <summary>
		/// Gets or sets if should include past open jobs
		/// </summary>
		public bool IncludePastOpenJobs { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// GetScheduleJobsForResource Operation
		/// Gets the schedule jobs for a resource
		/// </summary>
		/// <returns>GetScheduleJobsForResourceOutput</returns>
		public GetScheduleJobsForResourceOutput GetScheduleJobsForResourceSync()
		{
			// A new client is built for every call. The input object itself is sent as the
			// request, so every property set on it is passed to the service as it stands.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.GetScheduleJobsForResource(this);
		}
		#endregion
	}
}
