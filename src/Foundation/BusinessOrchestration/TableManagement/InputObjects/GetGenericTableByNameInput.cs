using System;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the GetGenericTableByNameInput method
    /// </summary>
    public class GetGenericTableByNameInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// The name of the Generic Table.
        /// </para>
        /// </summary>
        public String Name { get; set; }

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
        public GetGenericTableByNameOutput GetGenericTableByNameSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // The Name is sent exactly as set. LoadData defaults to false, so rows are requested
            // only when it is set to true. A null SortingObjectCollection goes out as null, and
            // this thread waits for the reply.
            return proxy.GetGenericTableByName(this);
        }
    }
}
