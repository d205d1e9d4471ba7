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
	/// Input class for UpdateProtocolStateDetails extension.
	/// </summary> 
	public class UpdateProtocolStateDetailsInput : BaseInput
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
		/// Executes UpdateProtocolStateDetails BOE
		/// </summary>
		public UpdateProtocolStateDetailsOutput UpdateProtocolStateDetailsSync()
		{
			// A new client is built on every call and never closed or reused, so each call opens
			// its own channel; callers sending many requests should expect that cost. The whole
			// input object, including any unset properties, is passed as the request.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// The call blocks until the server replies, and any service fault surfaces here as an
			// exception rather than in the output.
			return proxyExceptionManagementClient.UpdateProtocolStateDetails(this);
		}

		#endregion
	}
}
