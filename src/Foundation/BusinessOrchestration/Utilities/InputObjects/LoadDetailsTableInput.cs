using System.Security.Cryptography.X509Certificates;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the LoadDetailsTable operation.
    /// </summary>
    public class LoadDetailsTableInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Method that Calls LoadDetailsTable method of Proxy UtilitiesClient class.
        /// </summary>
        /// <returns>LoadDetailsTableOutput</returns>
        public LoadDetailsTableOutput LoadDetailsTableSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient();
            // Filters goes out as set, and a null is not replaced with an empty collection. This
            // blocks until the reply, and errors are not caught here.
            return proxy.LoadDetailsTable(this);
        }
    }
}
