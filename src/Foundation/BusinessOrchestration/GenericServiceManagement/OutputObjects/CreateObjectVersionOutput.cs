using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="CreateObjectVersion"/> action
   /// </summary>
   public class CreateObjectVersionOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the container object value.
      /// </summary>
      public object Object { get; set; }
   }
}
