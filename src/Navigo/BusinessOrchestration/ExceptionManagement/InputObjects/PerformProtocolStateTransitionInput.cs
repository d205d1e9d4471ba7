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
	/// Input class for PerformProtocolStateTransition extension.
	/// </summary> 
	public class PerformProtocolStateTransitionInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a reference to StateModelTransition object.
		/// </summary>
		public StateModelTransition StateModelTransition { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the reason.
		/// </summary>
		public string Reason { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a role override.
		/// </summary>
		public Role NextStateOverrideRole { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes PerformProtocolStateTransition BOE
		/// </summary>
		public PerformProtocolStateTransitionOutput PerformProtocolStateTransitionSync()
		{
			// Reason and NextStateOverrideRole are optional from this side and go as null when
			// unset; whether the server requires them is decided there. A new client is made per
			// call and not closed here.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server replies; a refused transition surfaces as an exception.
			return proxyExceptionManagementClient.PerformProtocolStateTransition(this);
		}

		#endregion
	}
}
