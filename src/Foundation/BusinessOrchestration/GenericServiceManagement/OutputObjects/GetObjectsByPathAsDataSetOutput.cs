using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="LocateObjectsByPathAsDataSet"/> action
   /// </summary>
   public class GetObjectsByPathAsDataSetOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Objects.
      /// </summary>
      public NgpDataSet Objects { get; set; }
   }
}
