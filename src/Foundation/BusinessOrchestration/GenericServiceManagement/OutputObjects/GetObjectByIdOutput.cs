using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectById"/> action
   /// </summary>
   public class GetObjectByIdOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the instance.
      /// </summary>
      public object Instance { get; set; }
   }
}
