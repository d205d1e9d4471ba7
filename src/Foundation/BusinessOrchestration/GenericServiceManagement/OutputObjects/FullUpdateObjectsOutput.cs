using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="FullUpdateObjects"/> action
   /// </summary>
   public class FullUpdateObjectsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the list of entities updated.
      /// </summary>
      public Collection<object> Objects { get; set; }
      /// <summary>
      /// Gets or sets the object ids with attachments.
      /// </summary>
      public Dictionary<long, EntityDocumentationCollection> Attachments { get; set; }
   }
}
