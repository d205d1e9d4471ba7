using Torvonix.Foundation.Common;

using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="LoadObjectsStateModels"/> action
   /// </summary>
   public class LoadObjectsStateModelsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the list of entities.
      /// </summary>
      /// <value>
      /// The objects.
      /// </value>
      public List<object> Objects { get; set; }
   }
}
