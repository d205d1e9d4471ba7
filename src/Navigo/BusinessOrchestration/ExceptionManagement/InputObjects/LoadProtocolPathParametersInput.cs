/*
 * Sends a ProtocolPath to the ExceptionManagementClient operation of the same name and returns its
 * typed output. The caller sets ProtocolPath first, and the Sync method then sends this object.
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
	/// Input class for LoadProtocolPathParameters extension.
	/// </summary> 
	public class LoadProtocolPathParametersInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a ProtocolPath object.
		/// </summary>
		public ProtocolPath ProtocolPath { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes LoadProtocolPathParameters BOE
		/// </summary>
		public LoadProtocolPathParametersOutput LoadProtocolPathParametersSync()
		{
			// A separate client instance is made per call, and none is kept on this input object.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// The input object itself is the argument, so ProtocolPath has to be assigned
			// beforehand. The result is passed straight back.
			return proxyExceptionManagementClient.LoadProtocolPathParameters(this);
		}

		#endregion
	}
}
