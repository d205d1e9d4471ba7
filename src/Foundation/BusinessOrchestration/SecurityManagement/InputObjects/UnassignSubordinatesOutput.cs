using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Output for UnassignSubordinates operations.
   /// </summary>
   public class UnassignSubordinatesOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Manager.
      /// </summary>
      public User Manager { get; set; }
   }
}
