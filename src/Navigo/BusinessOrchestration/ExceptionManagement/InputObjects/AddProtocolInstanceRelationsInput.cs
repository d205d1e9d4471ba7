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
	/// Input class for AddProtocolInstanceRelations extension.
	/// </summary> 
	public class AddProtocolInstanceRelationsInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a entity relations.
		/// </summary>
		public EntityRelationCollection Relations { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes AddProtocolInstanceRelations BOE
		/// </summary>
		public AddProtocolInstanceRelationsOutput AddProtocolInstanceRelationsSync()
		{
			// A new client per call, not reused or closed here; the Relations collection goes as
			// set, and null handling is up to the server.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server answers; faults surface as exceptions.
			return proxyExceptionManagementClient.AddProtocolInstanceRelations(this);
		}

		#endregion
	}
}
