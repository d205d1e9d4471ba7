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
	/// Input class for UpdateProtocolInstance extension.
	/// </summary> 
	public class UpdateProtocolInstanceInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes UpdateProtocolInstance BOE
		/// </summary>
		public UpdateProtocolInstanceOutput UpdateProtocolInstanceSync()
		{
			// A new client per call, not reused or closed here; the ProtocolInstance travels as
			// set, null included.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; service faults surface as exceptions.
			return proxyExceptionManagementClient.UpdateProtocolInstance(this);
		}

		#endregion
	}
}
