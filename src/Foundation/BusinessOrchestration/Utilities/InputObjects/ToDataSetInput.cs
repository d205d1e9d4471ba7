using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the ToDataSet operation.
    /// </summary>
    public class ToDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets ngpDataSet object.
        /// </summary>
        public NgpDataSet NgpDataSet { get; set; }

        /// <summary>
        /// Method that Calls ToDataSet method of Proxy DataSetManagementClient class.
        /// </summary>
        /// <returns>ToDataSetOutput</returns>
        public ToDataSetOutput ToDataSetSync()
        {
            // This uses the DataSetManagement client, mirroring FromDataSet, with a new one built
            // per call.
            Torvonix.Proxy.LightweightBusinessObjects.DataSetManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataSetManagementClient();
            // NgpDataSet is sent without a null check. This blocks until the reply, and errors
            // propagate.
            return proxy.ToDataSet(this);
        }
    }
}
