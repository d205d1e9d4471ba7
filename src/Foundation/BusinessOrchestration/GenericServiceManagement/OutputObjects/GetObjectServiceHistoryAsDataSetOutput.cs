using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectServiceHistoryAsDataSet"/> action
   /// </summary>
   public class GetObjectServiceHistoryAsDataSetOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the result.
      /// </summary>
      /// <value>
      /// The service history.
      /// </value>
      public NgpDataSet Result { get; set; }
   }
}
