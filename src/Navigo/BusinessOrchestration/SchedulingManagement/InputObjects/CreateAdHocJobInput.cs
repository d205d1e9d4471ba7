namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using System;
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for CreateAdHocJob. PlannedStartDate is not nullable, so if it is left unset the
	/// default DateTime value is sent.
	/// </summary>
	public class CreateAdHocJobInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the Material
		/// </summary>
		public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

		/// <summary>
		/// Gets or sets the Resource
		/// </summary>
		public Resource Resource { get; set; }

		/// <summary>
		/// Gets or sets the planned start date for this job
		/// </summary>
		public DateTime PlannedStartDate { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// CreateAdHocJobOperation
		/// Creates an Ad-Hoc Job for a Schedule/Schedule Scenario that is In Progress, with the information provided
		/// </summary>
		/// <returns>CreateAdHocJobOutput</returns>
		public CreateAdHocJobOutput CreateAdHocJobSync()
		{
			// A new client is built for every call. The target schedule or scenario must already
			// be In Progress, as the method summary says.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.CreateAdHocJob(this);
		}
		#endregion
	}
}
