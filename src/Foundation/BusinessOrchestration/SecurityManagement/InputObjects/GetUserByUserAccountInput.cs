using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for GetUserByUserAccount operations.
   /// </summary>
   public class GetUserByUserAccountInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the user account.
      /// </summary>
      public string UserAccount { get; set; }

      /// <summary>
      /// Gets the user by user account synchronously
      /// </summary>
      /// <returns>A GetUserByUserAccountOutput object</returns>
      public GetUserByUserAccountOutput GetUserByUserAccountSync()
      {
         // A fresh client per call; it is not closed or reused here.
         SecurityManagementClient client = new SecurityManagementClient();

         // Blocks until the service replies, sending UserAccount as the request.
         return client.GetUserByUserAccount(this);
      }
   }
}
