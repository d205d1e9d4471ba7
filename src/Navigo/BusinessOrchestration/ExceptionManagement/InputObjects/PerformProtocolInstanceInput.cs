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
	/// Input class for PerformProtocolInstance extension.
	/// </summary> 
	public class PerformProtocolInstanceInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a collection of checklist item input parameters to override.
		/// </summary>
		public PerformImmediateInputParameters ChecklistItemInputParameters { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes PerformProtocolInstance BOE
		/// </summary>
		public PerformProtocolInstanceOutput PerformProtocolInstanceSync()
		{
			// Takes a single PerformImmediateInputParameters, unlike the collection form in the
			// ParameterCollection request; it goes as null if unset. A new client is made per
			// call.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server answers; faults surface as exceptions.
			return proxyExceptionManagementClient.PerformProtocolInstance(this);
		}

		#endregion
	}
}
