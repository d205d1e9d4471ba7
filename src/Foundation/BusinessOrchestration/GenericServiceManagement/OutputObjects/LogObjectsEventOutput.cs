using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="LogObjectsEvent"/> action
   /// </summary>
   public class LogObjectsEventOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Objects.
      /// </summary>
      public Collection<object> Objects { get; set; }
   }
}
