using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="AddObjectStateModels"/> action
   /// </summary>
   public class AddObjectStateModelsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the object.
      /// </summary>
      public object Object { get; set; }
   }
}
