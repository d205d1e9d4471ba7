using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{

    /// <summary>
    /// Output for <see cref="GetStaticTypeOperations"/> action
    /// </summary>
    public class GetStaticTypeOperationsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Operations.
      /// </summary>
      public OperationCollection Operations { get; set; }
   }
}
