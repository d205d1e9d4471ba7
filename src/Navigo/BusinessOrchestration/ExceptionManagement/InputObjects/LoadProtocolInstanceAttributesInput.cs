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
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
	/// <summary>
	/// Input class for LoadProtocolInstanceAttributes extension.
	/// </summary> 
	public class LoadProtocolInstanceAttributesInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a attribute names to load.
		/// </summary>
		public Collection<string> AttributeNames { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes LoadProtocolInstanceAttributes BOE
		/// </summary>
		public LoadProtocolInstanceAttributesOutput LoadProtocolInstanceAttributesSync()
		{
			// A new client per call, not reused or closed here; AttributeNames goes as set, and
			// the server decides what a null or empty list loads.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server replies; faults surface as exceptions.
			return proxyExceptionManagementClient.LoadProtocolInstanceAttributes(this);
		}

		#endregion
	}
}
