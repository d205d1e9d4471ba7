using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="UpdateObjectsRelations"/> action
   /// </summary>
   public class UpdateObjectsRelationsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the list of entities.
      /// </summary>
      public Collection<object> Entities { get; set; }
   }
}
