using Torvonix.Foundation;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
	/// <summary>
	/// Input class for CreateProtocolInstanceTask extension.
	/// </summary> 
	public class CreateProtocolInstanceTaskInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or indicating a reference to TaskCollection object.
		/// </summary>
		public TaskCollection Tasks { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating Protocol State Completion.
		/// </summary>
		public ProtocolStateDetail LatestProtocolStateCompletion { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes CreateProtocolInstanceTask BOE
		/// </summary>
		public CreateProtocolInstanceTaskOutput CreateProtocolInstanceTaskSync()
		{
			// Tasks, ProtocolInstance and LatestProtocolStateCompletion travel together in one
			// request; any left null go as null. A new client is made per call and not closed
			// here.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server replies; faults surface as exceptions.
			return proxyExceptionManagementClient.CreateProtocolInstanceTask(this);
		}

		#endregion
	}
}
