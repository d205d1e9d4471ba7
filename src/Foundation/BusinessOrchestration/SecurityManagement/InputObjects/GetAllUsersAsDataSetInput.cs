/*
 * Asks the security service for all users as a data set; only inherited BaseInput state is sent,
 * since this class declares no properties.
 */
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for GetAllUsersAsDataSet operations.
   /// </summary>
   public class GetAllUsersAsDataSetInput : BaseInput
   {

      public GetAllUsersAsDataSetOutput GetAllUsersAsDataSetSync()
      {
         // Each call builds its own client, and none is shared between calls.
         SecurityManagementClient client = new SecurityManagementClient();

         return client.GetAllUsersAsDataSet(this);
      }
   }
}
