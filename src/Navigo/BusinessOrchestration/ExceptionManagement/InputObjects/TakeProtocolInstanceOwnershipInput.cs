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
	/// Input class for TakeProtocolInstanceOwnership extension.
	/// </summary> 
	public class TakeProtocolInstanceOwnershipInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a collection of protocol instances .
		/// </summary>
		public ProtocolInstanceCollection ProtocolInstanceCollection { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes TakeProtocolInstanceOwnership BOE
		/// </summary>
		public TakeProtocolInstanceOwnershipOutput TakeProtocolInstanceOwnershipSync()
		{
			// The whole collection goes in one request, so one call covers many instances; null or
			// empty handling is up to the server. A new client is made per call.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server answers; faults surface as exceptions.
			return proxyExceptionManagementClient.TakeProtocolInstanceOwnership(this);
		}

		#endregion
	}
}
