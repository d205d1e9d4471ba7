using Torvonix.Foundation.Common;

using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectsByFilter"/> action
   /// </summary>
   public class GetObjectsByFilterOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the instance.
      /// </summary>
      /// <value>
      /// The instance.
      /// </value>
      public Collection<object> Instance { get; set; }
   }
}
