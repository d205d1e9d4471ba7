namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of AdjustSchedule, holding the adjusted schedule and every schedule job the operation
	/// returned, as a data set.
	/// </summary>
	public class AdjustScheduleOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the Schedule
		/// </summary>
		public Schedule Schedule { get; set; }

		/// <summary>
		/// Gets or sets all schedule jobs returned by operation
		/// </summary>
		public NgpDataSet AllJobs { get; set; }
	}
}
