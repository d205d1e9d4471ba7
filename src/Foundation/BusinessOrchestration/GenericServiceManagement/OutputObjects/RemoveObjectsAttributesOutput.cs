using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="RemoveObjectsAttributes"/> action
   /// </summary>
   public class RemoveObjectsAttributesOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the list of entities.
      /// </summary>
      public Collection<object> Objects { get; set; }
   }
}
