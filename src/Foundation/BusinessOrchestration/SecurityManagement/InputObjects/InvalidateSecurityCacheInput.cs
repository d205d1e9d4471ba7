/*
 * Invalidates the security cache by creating a client per call and sending this input, which holds
 * only inherited BaseInput state.
 */
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary>
    /// Input for InvalidateSecurityCache operations.
    /// </summary>
    public class InvalidateSecurityCacheInput : BaseInput
   {
      /// <summary>
      /// Invalidates the security cache synchronously.
      /// </summary>
      public InvalidateSecurityCacheOutput InvalidateSecurityCacheSync()
      {
         SecurityManagementClient client = new SecurityManagementClient();
         // There is no try block, so any output or exception from the client reaches the caller
         // unchanged.
         return client.InvalidateSecurityCache(this);
      }
   }
}
