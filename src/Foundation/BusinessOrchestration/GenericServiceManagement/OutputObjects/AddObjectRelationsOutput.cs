using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="AddObjectRelations"/> action
   /// </summary>
   public class AddObjectRelationsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the container object value.
      /// </summary>
      public object Object { get; set; }
   }
}
