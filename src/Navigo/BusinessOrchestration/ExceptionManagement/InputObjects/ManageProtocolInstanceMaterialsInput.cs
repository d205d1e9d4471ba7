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
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
	/// <summary>
	/// Input class for ManageProtocolInstanceMaterials extension.
	/// </summary> 
	public class ManageProtocolInstanceMaterialsInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a List of materials to Add with the ProtocolInstance.
		/// </summary>
		public MaterialCollection MaterialsToAdd { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a List of materials to Remove with the ProtocolInstance.
		/// </summary>
		public MaterialCollection MaterialsToRemove { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object, this protocol instance must have materials.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating dictionary of MaterialComments.
		/// </summary>
		public Dictionary<Material, string> MaterialComments { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes ManageProtocolInstanceMaterials BOE
		/// </summary>
		public ManageProtocolInstanceMaterialsOutput ManageProtocolInstanceMaterialsSync()
		{
			// Adds, removes and comments go in one request; any left null are sent as null.
			// MaterialComments is keyed by Material objects, so client-side lookups depend on
			// Material equality. The summary above asks that ProtocolInstance carry its materials.
			// A new client per call.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults surface as exceptions.
			return proxyExceptionManagementClient.ManageProtocolInstanceMaterials(this);
		}

		#endregion
	}
}
