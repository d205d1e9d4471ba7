using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for LoadObjectAttributes action.
   /// </summary>
   public class LoadObjectAttributesOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the entity.
      /// </summary>
      public object Entity { get; set; }

      /// <summary>
      /// Gets or sets the attributes to hide.
      /// </summary>
      public Collection<string> AttributesToHide { get; set; }
   }
}
