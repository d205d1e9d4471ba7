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
	/// Input class for LoadProtocolStateDetail extension.
	/// </summary> 
	public class LoadProtocolStateDetailInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to Protocol object.
		/// </summary>
		public Protocol Protocol { get; set; }

		/// <summary>
		/// Gets or sets a index attribute indicating a reference to StateModelState object.
		/// </summary>
		public StateModelState State { get; set; }

		/// <summary>
		/// Gets or sets a index attribute indicating the levels to load.
		/// </summary>
		public int LevelsToLoad { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes LoadProtocolStateDetail BOE
		/// </summary>
		public LoadProtocolStateDetailOutput LoadProtocolStateDetailSync()
		{
			// LevelsToLoad is an int, so when unset it goes as zero rather than being omitted. A
			// new client is made per call and not closed here.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server replies; faults surface as exceptions.
			return proxyExceptionManagementClient.LoadProtocolStateDetail(this);
		}

		#endregion
	}
}
