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
	/// Input class for LoadProtocolInstanceRelations extension.
	/// </summary> 
	public class LoadProtocolInstanceRelationsInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a relation names to load.
		/// </summary>
		public Collection<string> RelationNames { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the levels to load.
		/// </summary>
		public int LevelsToLoad { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes LoadProtocolInstanceRelations BOE
		/// </summary>
		public LoadProtocolInstanceRelationsOutput LoadProtocolInstanceRelationsSync()
		{
			// LevelsToLoad is an int, so when unset it goes as zero; RelationNames goes as set,
			// null included. A new client is made per call and not closed here.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the reply arrives; faults surface as exceptions.
			return proxyExceptionManagementClient.LoadProtocolInstanceRelations(this);
		}

		#endregion
	}
}
