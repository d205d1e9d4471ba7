using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the Input parameters for Resolve
    /// </summary>
    public class ResolveSmartTableInput: BaseInput
    {
        /// <summary>
        /// Gets or sets the <see cref="SmartTable"/> to be resolved
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Gets or sets keys to be used in the Smart Table row resolution.
        /// </summary>
        public NgpDataRow Values { get; set; }

        /// <summary>
        /// Gets or sets flag to indicate if just the first resolved value should be returned.
        /// </summary>
        public bool OnlyFirstRow { get; set; }

        /// <summary>
        /// It calls a method to Resolve SmartTable's data 
        /// in db using Sync Service Call
        /// </summary>
        /// <returns>OutputObject of ResolveSmartTable in case of success call
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.ResolveSmartTableOutput ResolveSync()
        {
            // Values holds the key columns the resolution is matched against. OnlyFirstRow is a
            // bool, so when it is left unset it goes as false.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The resolved values come back as a data set in the Result property
            // of the output, even when only the first row is asked for.
            return client.Resolve(this);
        }
    }
}
