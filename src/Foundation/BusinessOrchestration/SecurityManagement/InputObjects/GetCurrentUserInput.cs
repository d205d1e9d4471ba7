/*
 * Fetches the current user by passing this input to a new client; the input has no properties, so
 * it does not name a user itself.
 */
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for GetCurrentUser operations.
   /// </summary>
   public class GetCurrentUserInput : BaseInput
   {

      public GetCurrentUserOutput GetCurrentUserSync()
      {
         SecurityManagementClient client = new SecurityManagementClient();
         // The output comes straight back from the client without inspection.
         return client.GetCurrentUser(this);
      }
   }
}
