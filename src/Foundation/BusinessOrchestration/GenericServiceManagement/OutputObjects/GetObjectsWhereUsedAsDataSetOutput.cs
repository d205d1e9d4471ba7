using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectsWhereUsedAsDataSet"/> action
   /// </summary>
   public class GetObjectsWhereUsedAsDataSetOutput : BaseOutput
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
