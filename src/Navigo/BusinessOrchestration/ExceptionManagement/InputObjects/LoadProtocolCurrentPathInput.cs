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
	/// Input class for LoadProtocolCurrentPath extension.
	/// </summary> 
	public class LoadProtocolCurrentPathInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a collection of protocol instances.
		/// </summary>
		public ProtocolInstanceCollection ProtocolInstanceCollection { get; set; }

		/// <summary>
		/// Gets or sets a value indicating Load the checklist of CurrentPath.
		/// </summary>
		public bool LoadChecklistOfCurrentPath { get; set; }

		/// <summary>
		/// Gets or sets a value indicating LoadEmployeesWithComments.
		/// </summary>
		public bool LoadEmployeesWithComments { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes LoadProtocolCurrentPath BOE
		/// </summary>
		public LoadProtocolCurrentPathOutput LoadProtocolCurrentPathSync()
		{
			// Both flags are plain bools, so when left unset they go as false and the checklist
			// and employees with comments are not requested. A new client is made per call.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server answers; faults surface as exceptions.
			return proxyExceptionManagementClient.LoadProtocolCurrentPath(this);
		}

		#endregion
	}
}
