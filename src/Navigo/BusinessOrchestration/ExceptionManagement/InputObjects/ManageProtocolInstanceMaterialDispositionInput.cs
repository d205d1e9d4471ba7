/*
 * Sends a ProtocolMaterialCollection to the ExceptionManagementClient operation of the same name
 * and returns its typed output. The caller fills the collection first, and the Sync method then
 * sends this object as the request.
 */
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
	/// Input class for ManageProtocolInstanceMaterialDisposition extension.
	/// </summary> 
	public class ManageProtocolInstanceMaterialDispositionInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets the ProtocolMaterialCollection object.
		/// </summary>
		public ProtocolMaterialCollection ProtocolMaterialCollection { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes ManageProtocolInstanceMaterialDisposition BOE
		/// </summary>
		public ManageProtocolInstanceMaterialDispositionOutput ManageProtocolInstanceMaterialDispositionSync()
		{
			// The client is created anew on every call, so repeated calls on one input do not
			// reuse a client.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Passes this whole object rather than the collection alone, so the collection must be
			// set before the call. The client's output is returned without change.
			return proxyExceptionManagementClient.ManageProtocolInstanceMaterialDisposition(this);
		}

		#endregion
	}
}
