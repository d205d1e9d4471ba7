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
	/// Input class for LoadProtocolStateParameters extension.
	/// </summary> 
	public class LoadProtocolStateParametersInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a index attribute indicating a reference to ProtocolStateDetail object.
		/// </summary>
		public ProtocolStateDetail ProtocolStateDetail { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes LoadProtocolStateParameters BOE
		/// </summary>
		public LoadProtocolStateParametersOutput LoadProtocolStateParametersSync()
		{
			// A new client per call, not reused or closed here; the whole input, including a null
			// ProtocolStateDetail, is sent as the request.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults from the service come back as exceptions.
			return proxyExceptionManagementClient.LoadProtocolStateParameters(this);
		}

		#endregion
	}
}
