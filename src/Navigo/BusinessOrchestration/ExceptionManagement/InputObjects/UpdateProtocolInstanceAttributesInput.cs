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
	/// Input class for UpdateProtocolInstanceAttributes extension.
	/// </summary> 
	public class UpdateProtocolInstanceAttributesInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a attributes.
		/// </summary>
		public AttributeCollection Attributes { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes UpdateProtocolInstanceAttributes BOE
		/// </summary>
		public UpdateProtocolInstanceAttributesOutput UpdateProtocolInstanceAttributesSync()
		{
			// A new client per call, not reused or closed here; Attributes is sent as set, and
			// null or empty handling is up to the server.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults surface as exceptions.
			return proxyExceptionManagementClient.UpdateProtocolInstanceAttributes(this);
		}

		#endregion
	}
}
