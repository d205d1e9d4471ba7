using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    /// <summary> GetUsersByUserAccountFilterInput class </summary>
    public class GetUsersByUserAccountFilterInput : BaseInput
    {
        /// <summary> UserAccountFilter value </summary>
        public List<string> UserAccountFilter { get; set; }

        /// <summary> GetUsersByUserAccountFilterSync method </summary>
        /// <returns> GetUsersByUserAccountFilterOutput </returns>
        public GetUsersByUserAccountFilterOutput GetUsersByUserAccountFilterSync() => new SecurityManagementClient().GetUsersByUserAccountFilter(this);
    }
}
