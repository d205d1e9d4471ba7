using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="SetObjectPublic"/> action
   /// </summary>
   public class SetObjectPublicOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the object.
      /// </summary>
      public object Object { get; set; }
   }
}
