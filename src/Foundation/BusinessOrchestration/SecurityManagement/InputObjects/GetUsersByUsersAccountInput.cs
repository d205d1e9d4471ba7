using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for GetUsersByUsersAccount operations.
   /// </summary>
   public class GetUsersByUsersAccountInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the users account.
      /// </summary>
      public List<string> UsersAccount { get; set; }

      /// <summary>
      /// Gets the users by users account synchronously
      /// </summary>
      /// <returns>A GetUsersByUsersAccountOutput object</returns>
      public GetUsersByUsersAccountOutput GetUsersByUsersAccountSync()
      {
         // Each call builds its own client, which is not closed here.
         SecurityManagementClient client = new SecurityManagementClient();

         // Blocks until the service replies; the whole UsersAccount list goes in one request.
         return client.GetUsersByUsersAccount(this);
      }
   }
}
