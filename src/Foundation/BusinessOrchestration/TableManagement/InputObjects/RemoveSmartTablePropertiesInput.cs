using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for RemoveSmartTableProperties
    /// </summary>
    public class RemoveSmartTablePropertiesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets SmartTable to remove properties from.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Gets or sets the collection of properties to remove from the SmartTable.
        /// </summary>
        public SmartTablePropertiesCollection Properties { get; set; }

        /// <summary>
        /// It calls a method to remove SmartTable's properties from the database
        /// using sync service call
        /// </summary>
        /// <returns>OutputObject of RemoveSmartTableProperties in case of success call.        
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.RemoveSmartTablePropertiesOutput RemoveSmartTablePropertiesSync()
        {
            // A new client is built per call. Properties lists what is to be removed from
            // SmartTable.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the SmartTable with its modified properties, or
            // the errors.
            return client.RemoveSmartTableProperties(this);
        }
    }
}
