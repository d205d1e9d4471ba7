using System.Data;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the FromDataSet operation.
    /// </summary>
    public class FromDataSetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets DataSet object.
        /// </summary>
        public DataSet DataSet { get; set; }

        /// <summary>
        /// Method that Calls FromDataSet method of Proxy DataSetManagementClient class.
        /// </summary>
        /// <returns>FromDataSetOutput</returns>
        public FromDataSetOutput FromDataSetSync()
        {
            // Unlike most utilities, this uses the DataSetManagement client rather than
            // UtilitiesClient, with a new one built per call.
            Torvonix.Proxy.LightweightBusinessObjects.DataSetManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DataSetManagementClient();
            // DataSet is sent unchecked. This blocks until the reply, and errors reach the caller.
            return proxy.FromDataSet(this);
        }
    }
}
