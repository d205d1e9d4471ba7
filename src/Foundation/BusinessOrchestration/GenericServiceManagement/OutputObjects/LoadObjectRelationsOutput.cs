using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="LoadObjectRelations"/> action
   /// </summary>
   public class LoadObjectRelationsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the entity.
      /// </summary>
      public object Object { get; set; }
   }
}
