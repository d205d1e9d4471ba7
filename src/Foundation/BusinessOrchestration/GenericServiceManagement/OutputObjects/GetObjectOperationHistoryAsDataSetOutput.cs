using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectOperationHistoryAsDataSet"/> action
   /// </summary>
   public class GetObjectOperationHistoryAsDataSetOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the result.
      /// </summary>
      /// <value>
      /// The operation history.
      /// </value>
      public NgpDataSet Result { get; set; }
   }
}
