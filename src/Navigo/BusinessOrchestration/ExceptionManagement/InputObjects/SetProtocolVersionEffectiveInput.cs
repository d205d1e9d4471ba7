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
	/// Input class for SetProtocolVersionEffective extension.
	/// </summary> 
	public class SetProtocolVersionEffectiveInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating the protocol version effective.
		/// </summary>
		public Protocol Protocol { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes SetProtocolVersionEffective BOE
		/// </summary>
		public SetProtocolVersionEffectiveOutput SetProtocolVersionEffectiveSync()
		{
			// A new client per call, not reused or closed here; Protocol names the version to make
			// effective and is sent as set.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults surface as exceptions.
			return proxyExceptionManagementClient.SetProtocolVersionEffective(this);
		}

		#endregion
	}
}
