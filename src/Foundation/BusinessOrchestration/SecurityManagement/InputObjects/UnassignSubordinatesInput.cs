using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for ManageSubordinates operations.
   /// </summary>
   public class UnassignSubordinatesInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the Manager.
      /// </summary>
      public User Manager { get; set; }

      /// <summary>
      /// Gets or sets the Subordinates.
      /// </summary>
      public UserCollection Subordinates { get; set; }
   }
}
