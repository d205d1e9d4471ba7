using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.SmartTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GetSmartTableWithFilterInput method
    /// </summary>
    public class GetSmartTableWithFilterInput : BaseInput
    {
        /// <summary>
        /// Property that stores the SmartTable object to be retrieved.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// A collection of filters.
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// The value LoadData determines whether the rows of the smart table must be loaded as well.
        /// </summary>
        public bool LoadData { get; set; }

        /// <summary>
        /// <para>
        /// The criteria for sorting the data on the SmartTable object..
        /// </para>
        /// </summary>
        public SortingObjectCollection SortingObjectCollection { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetSmartTableWithFilterOutput GetSmartTableWithFilterSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The table is identified by the SmartTable object rather than by an Id or name.
            // LoadData defaults to false, so rows are requested only when it is set to true, and
            // filters and sorting go out with it.
            return proxy.GetSmartTableWithFilter(this);
        }
    }
}
