using Torvonix.Foundation.BusinessObjects;
using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for UpdateLookupTableValue
    /// </summary>
    public class UpdateLookupTableValueInput : BaseInput
    {
        /// <summary>
        /// Gets or sets Value to be updated.
        /// </summary>
        public LookupTableValue LookupTableValue { get; set; }

        /// <summary>
        /// It calls a method to update Lookup Table Value given using sync service call.
        /// </summary>
        /// <returns>OutputObject of UpdateLookupTableValue in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns>
        public OutputObjects.UpdateLookupTableValueOutput UpdateLookupTableValueSync()
        {
            // Only the single LookupTableValue is sent. No owning LookupTable goes with it.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the updated value, not the table that holds it.
            return client.UpdateLookupTableValue(this);
        }
    }
}
