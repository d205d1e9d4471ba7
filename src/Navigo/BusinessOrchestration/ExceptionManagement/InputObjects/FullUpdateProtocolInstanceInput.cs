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
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
	/// <summary>
	/// Input class for FullUpdateProtocolInstance extension.
	/// </summary> 
	public class FullUpdateProtocolInstanceInput : BaseInput
	{
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating a reference to ProtocolInstance object.
		/// This protocol instance must have relations information
		/// </summary>
		public ProtocolInstance ProtocolInstance { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a collection of specific relations to add.
		/// </summary>
		public EntityRelationCollection RelationsToAdd { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a collection of specific relations to remove.
		/// </summary>
		public EntityRelationCollection RelationsToRemove { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a collection of specific relations to update.
		/// </summary>
		public EntityRelationCollection RelationsToUpdate { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a collection of attributes to add/Update.
		/// </summary>
		public AttributeCollection AttributesToAddOrUpdate { get; set; }

		/// <summary>
		/// Gets or sets a value indicating Attribute name collection to remove.
		/// </summary>
		public Collection<string> AttributeNamesToRemove { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a collection of attachments to add from the source attachments collection.
		/// </summary>
		public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

		/// <summary>
		/// Gets or sets a value indicating a collection of attachments to be removed from the ProtocolInstance.
		/// </summary>
		public EntityDocumentationCollection AttachmentsToRemove { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Executes FullUpdateProtocolInstance BOE
		/// </summary>
		public FullUpdateProtocolInstanceOutput FullUpdateProtocolInstanceSync()
		{
			// All add, remove and update collections plus the attachment lists travel together in
			// this one request; any left null are sent as null, and how the server combines them
			// is decided there. The summary above asks that ProtocolInstance carry its relations.
			// A new client is made per call.
			var proxyExceptionManagementClient = new ExceptionManagementClient();
			// Blocks until the server replies; faults surface as exceptions.
			return proxyExceptionManagementClient.FullUpdateProtocolInstance(this);
		}

		#endregion
	}
}
