using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Output for AssignSubordinate operations.
   /// </summary>
   public class AssignSubordinatesOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Manager.
      /// </summary>
      public User Manager { get; set; }
   }
}
