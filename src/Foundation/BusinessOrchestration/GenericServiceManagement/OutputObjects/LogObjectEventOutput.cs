using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="LogObjectEvent"/> action
   /// </summary>
   public class LogObjectEventOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the container object value.
      /// </summary>
      public object Object { get; set; }
   }
}
