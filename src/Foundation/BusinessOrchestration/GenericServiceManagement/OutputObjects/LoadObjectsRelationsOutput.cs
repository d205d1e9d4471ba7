using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="LoadObjectRelations"/> action
   /// </summary>
   public class LoadObjectsRelationsOutput : BaseOutput
   {
      /// <summary>
      /// Named Entities rather than Objects, so callers reading this output must use this name.
      /// </summary>
      public Collection<object> Entities { get; set; }
   }
}
