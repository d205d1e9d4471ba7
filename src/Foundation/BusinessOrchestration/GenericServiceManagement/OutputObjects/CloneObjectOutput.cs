using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="CloneObject"/> action
   /// </summary>
   public class CloneObjectOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the targets.
      /// </summary>
      public Collection<object> Targets { get; set; }
   }
}
