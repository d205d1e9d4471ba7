namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of CreateAdHocJob, holding the job that was created and the material it was created
	/// for.
	/// </summary>
	public class CreateAdHocJobOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the Ad-Hoc Job
		/// </summary>
		public ScheduleJob ScheduleJob { get; set; }

		/// <summary>
		/// Gets or sets the Material from the Job
		/// </summary>
		public Material Material { get; set; }
	}
}
