using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the FullLoadAllGenericTablesInput method
    /// </summary>
    public class FullLoadAllGenericTablesInput : BaseInput
    {
        /// <summary>
        /// <para>
        /// Load Properties (Columns)
        /// </para>
        /// </summary>
        public Boolean LoadProperties { get; set; }

        /// <summary>
        /// <para>
        /// A dictionary with the ids of the tables you want to load.
        /// </para>
        /// </summary>
        public Dictionary<long, long> GenericTablesDictionary { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public FullLoadAllGenericTablesOutput FullLoadAllGenericTablesSync()
        {
            // A new client is created on every call, so each request gets its own client instance.
            Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.TableManagementClient();
            // LoadProperties defaults to false when unset. The dictionary is sent as set on this
            // input, and a null dictionary goes out as null.
            return proxy.FullLoadAllGenericTables(this);
        }
    }
}
