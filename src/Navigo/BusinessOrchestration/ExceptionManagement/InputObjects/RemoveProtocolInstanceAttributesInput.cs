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
	/// Input class for RemoveProtocolInstanceAttributes extension.
	/// </summary> 
	public class RemoveProtocolInstanceAttributesInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a attribute names to remove.
		/// </summary>
		public Collection<string> AttributeNames { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes RemoveProtocolInstanceAttributes BOE
		/// </summary>
		public RemoveProtocolInstanceAttributesOutput RemoveProtocolInstanceAttributesSync()
		{
			// A new client per call, not reused or closed here; AttributeNames goes as set, and
			// null or empty handling is up to the server.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server answers; faults surface as exceptions.
			return proxyExceptionManagementClient.RemoveProtocolInstanceAttributes(this);
		}

		#endregion
	}
}
