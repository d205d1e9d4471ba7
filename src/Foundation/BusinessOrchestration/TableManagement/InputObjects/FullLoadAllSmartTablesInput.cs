using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.SmartTables;

using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for FullLoadAllSmartTables
    /// </summary>
    public class FullLoadAllSmartTablesInput : BaseInput
    {
        /// <summary>
        ///  Gets or sets flag to indicate if properties should be loaded.
        /// </summary>
        public bool LoadProperties { get; set; }

        /// <summary>
        /// Gets or sets flag to indicate if precedence keys should be loaded.
        /// </summary>
        public bool LoadPrecedenceKeys { get; set; }

        /// <summary>
        /// Gets or sets dictionary with filters on the precedence attributes
        /// </summary>
        public Dictionary<long, long> SmartTablesDictionary { get; set; }

        /// <summary>
        /// It calls a method to Full load all Smart Tables in the database in
        /// hierarchical way using sync service call
        /// </summary>
        /// <returns>OutputObject of FullLoadAllSmartTables in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.FullLoadAllSmartTablesOutput FullLoadAllSmartTablesSync()
        {
            // Both load flags are plain bools, so any flag left unset is sent as false and that
            // part is not loaded. SmartTablesDictionary may also be left null.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks until every matching table has been loaded. The output carries them
            // as one SmartTablesCollection.
            return client.FullLoadAllSmartTables(this);
        }
    }
}
