using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for GetDataGroupsForUser operations.
   /// </summary>
   public class GetDataGroupsForUserInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the user whose dataGroups will be loaded.
      /// </summary>
      public User User { get; set; }
   }
}
