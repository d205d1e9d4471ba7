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
	/// Input class for RemoveProtocolStateDetails extension.
	/// </summary> 
	public class RemoveProtocolStateDetailsInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to Protocol object.
		/// </summary>
		public Protocol Protocol { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a ProtocolStateDetailCollection object.
		/// </summary>
		public ProtocolStateDetailCollection ProtocolStateDetails { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes RemoveProtocolStateDetails BOE
		/// </summary>
		public RemoveProtocolStateDetailsOutput RemoveProtocolStateDetailsSync()
		{
			// A fresh client per call, never closed here; the full input object travels as the
			// request, so any property left null is sent as null.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; service faults surface as exceptions to the caller
			// rather than inside the returned output.
			return proxyExceptionManagementClient.RemoveProtocolStateDetails(this);
		}

		#endregion
	}
}
