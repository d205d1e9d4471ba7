using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for GetUserById operations.
   /// </summary>
   public class GetUserByIdInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the UserId.
      /// </summary>
      public long Id { get; set; }

      /// <summary>
      /// Sends Id in a synchronous request; the client is built per call.
      /// </summary>
      public GetUserByIdOutput GetUserByIdSync()
      {
         SecurityManagementClient client = new SecurityManagementClient();
         return client.GetUserById(this);
      }
   }
}
