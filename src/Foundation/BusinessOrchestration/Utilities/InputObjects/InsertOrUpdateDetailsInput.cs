using System.ServiceModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the InsertOrUpdateDetailsInput operation.
    /// </summary>
    public class InsertOrUpdateDetailsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the NgpDataSet.
        /// </summary>
        public NgpDataSet NgpDataSet { get; set; }

        /// <summary>
        /// Method that Calls InsertOrUpdateDetails method of Proxy UtilitiesClient class.
        /// </summary>
        /// <returns>InsertOrUpdateDetailsOutput</returns>
        public InsertOrUpdateDetailsOutput InsertOrUpdateDetailsSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient();
            // NgpDataSet is sent unchecked, so a null reaches the service. This blocks until the
            // reply, and errors propagate.
            return proxy.InsertOrUpdateDetails(this);
        }
    }
}
