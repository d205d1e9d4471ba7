using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   using System.Collections.ObjectModel;

   /// <summary>
   /// Output for <see cref="BatchExecuteOutput"/> action
   /// </summary>
   public class BatchExecuteOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the outputs.
      /// </summary>
      /// <value>The outputs.</value>
      public Collection<object> Outputs { get; set; }
   }
}
