using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectWhereUsedAsDataSet"/> action
   /// </summary>
   public class GetObjectWhereUsedAsDataSetOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the result.
      /// </summary>
      /// <value>
      /// The where used result.
      /// </value>
      public NgpDataSet Result { get; set; }
   }
}
