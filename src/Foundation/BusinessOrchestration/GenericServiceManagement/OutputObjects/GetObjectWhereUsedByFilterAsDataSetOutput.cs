using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectWhereUsedByFilterAsDataSet"/> action
   /// </summary>
   public class GetObjectWhereUsedByFilterAsDataSetOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the results.
      /// </summary>
      /// <value>
      /// Results
      /// </value>
      public NgpDataSet Results { get; set; }
   }
}
