using Torvonix.Foundation.BusinessObjects;
using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for TerminateLookupTable
    /// </summary>
    public class TerminateLookupTableInput : BaseInput
    {
        /// <summary>
        /// Gets or sets LookupTable to be terminated.
        /// </summary>
        public LookupTable LookupTable { get; set; }

        /// <summary>
        /// It calls a method to Terminate Lookup Table given using sync service call
        /// </summary>
        /// <returns>OutputObject of TerminateLookupTable in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns>
        public OutputObjects.TerminateLookupTableOutput TerminateLookupTableSync()
        {
            // Only the LookupTable is sent, so the request holds no other options.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the terminated LookupTable.
            return client.TerminateLookupTable(this);
        }
    }
}
