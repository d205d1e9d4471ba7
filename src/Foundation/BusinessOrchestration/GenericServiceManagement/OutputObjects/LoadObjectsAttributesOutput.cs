using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="LoadObjectsAttributes"/> action.
   /// </summary>
   public class LoadObjectsAttributesOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the objects.
      /// </summary>
      /// <value>
      /// The objects.
      /// </value>
      public Collection<object> Objects { get; set; }
   }
}
