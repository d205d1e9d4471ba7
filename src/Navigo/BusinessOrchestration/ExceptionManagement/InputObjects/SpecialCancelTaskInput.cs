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
	/// Input class for SpecialCancelTask extension.
	/// </summary> 
	public class SpecialCancelTaskInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a Task object.
		/// </summary>
		public Task Task { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes SpecialCancelTask BOE
		/// </summary>
		public SpecialCancelTaskOutput SpecialCancelTaskSync()
		{
			// A new client per call, not reused or closed here; the Task goes as set.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults surface as exceptions.
			return proxyExceptionManagementClient.SpecialCancelTask(this);
		}

		#endregion
	}
}
