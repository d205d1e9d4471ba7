using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="SetObjectPrivate"/> action
   /// </summary>
   public class SetObjectPrivateOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the object.
      /// </summary>
      public object Object { get; set; }
   }
}
