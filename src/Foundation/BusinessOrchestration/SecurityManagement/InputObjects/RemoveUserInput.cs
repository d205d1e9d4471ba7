using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for RemoveUser operations.
   /// </summary>
   public class RemoveUserInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the User.
      /// </summary>
      public User User { get; set; }

      /// <summary>
      /// Sends User in a synchronous request; a new client is built for each call.
      /// </summary>
      public RemoveUserOutput RemoveUserSync()
      {
         SecurityManagementClient client = new SecurityManagementClient();

         return client.RemoveUser(this);
      }
   }
}
