/*
 * Invalidates the services cache: each call builds a new client and sends this input, which
 * declares no properties of its own.
 */
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
   /// <summary>
   /// Input for InvalidateServicesCache operations.
   /// </summary>
   public class InvalidateServicesCacheInput : BaseInput
   {
      /// <summary>
      /// Invalidates the service cache synchronously.
      /// </summary>
      public InvalidateServicesCacheOutput InvalidateServicesCacheSync()
      {
         SecurityManagementClient client = new SecurityManagementClient();
         // There is no try block here, so exceptions from the client reach the caller.
         return client.InvalidateServicesCache(this);
      }

   }
}
