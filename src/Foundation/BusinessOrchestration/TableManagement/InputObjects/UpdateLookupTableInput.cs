using Torvonix.Foundation.BusinessObjects;
using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for UpdateLookupTable
    /// </summary>
    public class UpdateLookupTableInput : BaseInput
    {
        /// <summary>
        /// Gets or sets LookupTable to be updated.
        /// </summary>
        public LookupTable LookupTable { get; set; }

        /// <summary>
        /// It calls a method to update Lookup Table given using sync service call.
        /// </summary>
        /// <returns>OutputObject of UpdateLookupTable in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns>
        public OutputObjects.UpdateLookupTableOutput UpdateLookupTableSync()
        {
            // A new client is built per call, and the LookupTable passed here is the whole
            // request.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the updated LookupTable, or holds the errors.
            return client.UpdateLookupTable(this);
        }
    }
}
