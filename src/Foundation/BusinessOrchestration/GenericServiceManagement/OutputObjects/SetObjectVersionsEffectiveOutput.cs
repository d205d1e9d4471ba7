using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="SetObjectVersionsEffectiveOutput"/> action
   /// </summary>
   public class SetObjectVersionsEffectiveOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the objects.
      /// </summary>
      /// <value>
      /// The collection with the updated object definitions.
      /// </value>
      public Collection<object> Objects { get; set; }
   }
}
