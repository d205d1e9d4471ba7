using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="CreateObjectTemplate"/> action
   /// </summary>
   public class CreateObjectTemplatesOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the list of created templates
      /// </summary>
      public Collection<object> Objects { get; set; }
   }
}
