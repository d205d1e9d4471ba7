using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectOperationHistoryDetailsAsDataSet"/> action
   /// </summary>
   public class GetObjectOperationHistoryDetailsAsDataSetOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Native Details.
      /// </summary>
      public NgpDataSet NativeDetails { get; set; }

      /// <summary>
      /// Gets or sets the attribute detail.
      /// </summary>
      public NgpDataSet AttributeDetails { get; set; }

      /// <summary>
      /// Gets or sets the state model detail.
      /// </summary>
      public NgpDataSet StateModelDetails { get; set; }
   }
}
