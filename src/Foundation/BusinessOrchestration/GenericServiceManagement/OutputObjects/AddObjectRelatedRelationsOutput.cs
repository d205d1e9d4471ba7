using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="AddObjectRelatedRelationsOutput"/> action
   /// </summary>
   public class AddObjectRelatedRelationsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the container object value.
      /// </summary>
      public object Object { get; set; }
   }
}
