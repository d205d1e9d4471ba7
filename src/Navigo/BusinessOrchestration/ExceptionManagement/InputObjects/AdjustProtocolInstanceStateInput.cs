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
	/// Input class for AdjustProtocolInstanceState extension.
	/// </summary> 
	public class AdjustProtocolInstanceStateInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a reference to StateModelState object.
		/// </summary>
		public StateModelState State { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the new role.
		/// </summary>
		public Role Role { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes AdjustProtocolInstanceState BOE
		/// </summary>
		public AdjustProtocolInstanceStateOutput AdjustProtocolInstanceStateSync()
		{
			// State and Role go as set, either may be null, and the server decides whether that is
			// accepted. A new client is made per call and not closed here.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults surface as exceptions.
			return proxyExceptionManagementClient.AdjustProtocolInstanceState(this);
		}

		#endregion
	}
}
