using System.Security.Cryptography.X509Certificates;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the RemoveDetailsInput operation.
    /// </summary>
    public class RemoveDetailsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the NgpDataSet.
        /// </summary>
        public NgpDataSet NgpDataSet { get; set; }

        /// <summary>
        /// Method that Calls RemoveDetails method of Proxy UtilitiesClient class.
        /// </summary>
        /// <returns>RemoveDetailsOutput</returns>
        public RemoveDetailsOutput RemoveDetailsSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient();
            // NgpDataSet is passed through without a null check. This blocks until the reply, and
            // errors reach the caller.
            return proxy.RemoveDetails(this);
        }
    }
}
