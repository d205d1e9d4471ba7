using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for GetObjectsByFilterAsDataSet action.
   /// </summary>
   public class GetObjectsByFilterAsDataSetOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the instance.
      /// </summary>
      /// <value>
      /// The instance.
      /// </value>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "instance",
          Justification = "Using the same name because we need to support the original one created in version 3.1.0")]
      public NgpDataSet Instance { get; set; }
   }
}
