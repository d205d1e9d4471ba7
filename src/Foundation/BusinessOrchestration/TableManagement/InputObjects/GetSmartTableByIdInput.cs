using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GetSmartTableByIdInput method
    /// </summary>
    public class GetSmartTableByIdInput : BaseInput
    {
        /// <summary>
        /// Id of the chosen SMARTTable.
        /// </summary>
        public long SmartTableId { get; set; }

        /// <summary>
        /// FilterCollection to filter the table.
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Defines if the rows of the table should also be loaded or not. The default value is false.
        /// </summary>
        public bool LoadData { get; set; }

        /// <summary>
        /// <para>
        /// The criteria for sorting the data on the SmartTable object.
        /// </para>
        /// </summary>
        public SortingObjectCollection SortingObjectCollection { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetSmartTableByIdOutput GetSmartTableByIdSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // SmartTableId, Filters, LoadData and sorting are all sent together. LoadData defaults
            // to false, so rows are requested only when it is set to true. An unset SmartTableId
            // goes out as 0.
            return proxy.GetSmartTableById(this);
        }
    }
}
