using Torvonix.Foundation.Common;
using System.Collections.ObjectModel;
namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="LockObjects"/> action
   /// </summary>
   public class LockObjectsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Objects.
      /// </summary>
      public Collection<object> Objects { get; set; }
   }
}
