using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="CreateObject"/> action
   /// </summary>
   public class CreateObjectsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the list of entities created.
      /// </summary>
      public Collection<object> Objects { get; set; }
   }
}
