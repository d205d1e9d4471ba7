using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary>
    /// Input for GetUsersByUserIdFilter operations.
    /// </summary>
    public class GetUsersByUserIdFilterInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the user id filter.
        /// </summary>
        public List<long> UserIdFilter { get; set; }

        /// <summary>
            /// Gets the users by user id filter synchronously
            /// </summary>
            /// <returns>A GetUsersByUserIdFilterOutput object</returns>
        public GetUsersByUserIdFilterOutput GetUsersByUserIdFilterSync()
        {
            // A new client per call; nothing here caches it.
            SecurityManagementClient client = new SecurityManagementClient();

            // Blocks until the service replies; the whole UserIdFilter list goes in one request.
            return client.GetUsersByUserIdFilter(this);
        }
    }
}
