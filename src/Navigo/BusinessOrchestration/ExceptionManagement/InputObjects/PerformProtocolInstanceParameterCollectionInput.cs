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
	/// Input class for PerformProtocolInstanceParameterCollection extension.
	/// </summary> 
	public class PerformProtocolInstanceParameterCollectionInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a PerformImmediateInputParametersCollection object.
		/// </summary>
		public PerformImmediateInputParametersCollection ChecklistItemInputParameters { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes PerformProtocolInstanceParameterCollection BOE
		/// </summary>
		public PerformProtocolInstanceParameterCollectionOutput PerformProtocolInstanceParameterCollectionSync()
		{
			// Takes a collection of parameter sets, unlike the single set in
			// PerformProtocolInstanceInput; it goes as null if unset. A new client is made per
			// call and not closed here.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults surface as exceptions.
			return proxyExceptionManagementClient.PerformProtocolInstanceParameterCollection(this);
		}

		#endregion
	}
}
