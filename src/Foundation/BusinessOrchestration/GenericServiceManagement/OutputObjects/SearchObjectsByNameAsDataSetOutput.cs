using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="SearchObjectsByNameAsDataSet"/> action
   /// </summary>
   public class SearchObjectsByNameAsDataSetOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the result.
      /// </summary>
      /// <value>
      /// The objects found.
      /// </value>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "ingredient",
          Justification = "Using the same name because we need to support the original one created in version 3.1.0")]
      public NgpDataSet Results { get; set; }
   }
}
