using System;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GetGenericTableByIdInput method
    /// </summary>
    public class GetGenericTableByIdInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The id of the Generic Table for data retrieval.
        /// </para>
        /// </summary>
        public Int64 Id { get; set; }

        /// <summary>
        /// <para>
        /// If true, the generic table is returned with its data.
        /// </para>
        /// </summary>
        public Boolean LoadData { get; set; }

        /// <summary>
        /// <para>
        /// The criteria for sorting the data on the GenericTable object..
        /// </para>
        /// </summary>
        public SortingObjectCollection SortingObjectCollection { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetGenericTableByIdOutput GetGenericTableByIdSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The Id, LoadData and SortingObjectCollection are all sent with the request. LoadData
            // defaults to false, so rows are requested only when it is set to true. An unset Id
            // goes out as 0, and a null sorting collection goes out as null.
            return proxy.GetGenericTableById(this);
        }
    }
}
