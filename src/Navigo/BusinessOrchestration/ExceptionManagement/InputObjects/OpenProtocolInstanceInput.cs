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
	/// Input class for OpenProtocolInstance extension.
	/// </summary> 
	public class OpenProtocolInstanceInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets a value indicating a List of materials to associate with the ProtocolInstance.
		/// </summary>
		public MaterialCollection MaterialsToAssociate { get; set; }

		/// <summary>
		/// Gets or sets a value indicating dictionary of MaterialComments.
		/// </summary>
		public Dictionary<Material, string> MaterialComments { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a reference to Protocol object.
		/// </summary>
		public Protocol Protocol { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a Facility object.
		/// </summary>
		public Facility Facility { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a Product object.
		/// </summary>
		public Product Product { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a Flow object.
		/// </summary>
		public Flow Flow { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a Step object.
		/// </summary>
		public Step Step { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a Resource object.
		/// </summary>
		public Resource Resource { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a true/false to Inhibit Move from step.
		/// </summary>
		public bool? InhibitMoveFromStep { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a true/false to Inhibit Shipping of material.
		/// </summary>
		public bool? InhibitShip { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a DocumentsCollection object.
		/// </summary>
		public EntityDocumentationCollection Documents { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the owner Employee object.
		/// </summary>
		public Employee Owner { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the initiator Employee object.
		/// </summary>
		public Employee Initiator { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the root cause.
		/// </summary>
		public string RootCause { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the details.
		/// </summary>
		public string Details { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the conclusions.
		/// </summary>
		public string Conclusions { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the Description.
		/// </summary>
		public string Description { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes OpenProtocolInstance BOE
		/// </summary>
		public OpenProtocolInstanceOutput OpenProtocolInstanceSync()
		{
			// InhibitMoveFromStep and InhibitShip are nullable, so leaving them unset sends null
			// rather than false, and the server chooses the default. MaterialComments is keyed by
			// Material objects, so on the client side lookups depend on how Material compares for
			// equality. A new client is made for each call and not closed here.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server replies with the opened instance; faults surface as
			// exceptions.
			return proxyExceptionManagementClient.OpenProtocolInstance(this);
		}

		#endregion
	}
}
