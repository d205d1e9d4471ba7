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
	/// Input class for ApproveOrUnapproveProtocolInstanceTasks extension.
	/// </summary> 
	public class ApproveOrUnapproveProtocolInstanceTasksInput : BaseInput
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
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes ApproveOrUnapproveProtocolInstanceTasks BOE
		/// </summary>
		public ApproveOrUnapproveProtocolInstanceTasksOutput ApproveOrUnapproveProtocolInstanceTasksSync()
		{
			// The Tasks collection and the ProtocolInstance go together in one request; nulls are
			// sent as they stand. A new client is made per call.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults surface as exceptions.
			return proxyExceptionManagementClient.ApproveOrUnapproveProtocolInstanceTasks(this);
		}

		#endregion
	}
}
