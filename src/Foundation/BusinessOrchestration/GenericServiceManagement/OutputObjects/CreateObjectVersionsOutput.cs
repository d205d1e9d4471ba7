using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="CreateObjectVersion"/> action
   /// </summary>
   public class CreateObjectVersionsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the list of created versions
      /// </summary>
      public Collection<object> Objects { get; set; }
   }
}
