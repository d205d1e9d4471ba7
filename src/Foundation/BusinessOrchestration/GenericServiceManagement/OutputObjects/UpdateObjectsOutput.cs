using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="UpdateObject"/> action
   /// </summary>
   public class UpdateObjectsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the list of entities updated.
      /// </summary>
      public Collection<object> Objects { get; set; }
   }
}
