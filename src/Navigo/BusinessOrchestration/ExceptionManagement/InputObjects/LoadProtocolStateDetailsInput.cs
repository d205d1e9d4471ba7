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
	/// Input class for LoadProtocolStateDetails extension.
	/// </summary> 
	public class LoadProtocolStateDetailsInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to Protocol object.
		/// </summary>
		public Protocol Protocol { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a ProtocolPath object.
		/// </summary>
		public ProtocolPath ProtocolPath { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the levels to load.
		/// </summary>
		public int LevelsToLoad { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes LoadProtocolStateDetails BOE
		/// </summary>
		public LoadProtocolStateDetailsOutput LoadProtocolStateDetailsSync()
		{
			// LevelsToLoad is an int, so when left unset it is sent as zero rather than omitted;
			// the server decides what zero means. A new client is made on each call and never
			// closed here.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server replies; both Protocol and ProtocolPath go as they stand,
			// null or not.
			return proxyExceptionManagementClient.LoadProtocolStateDetails(this);
		}

		#endregion
	}
}
