using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for GetLookupTableByName
    /// </summary>
    public class GetLookupTableByNameInput : BaseInput
    {
        /// <summary>
        /// Gets or sets Name of the Lookup Table.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// It calls a method to Get lookup Table by Name using sync service call
        /// </summary>
        /// <returns>OutputObject of GetLookupTableByName in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns>
        public OutputObjects.GetLookupTableByNameOutput GetLookupTableByNameSync()
        {
            // Name is sent exactly as set, with nothing trimmed or checked on this side.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output carries the LookupTable loaded by that name.
            return client.GetLookupTableByName(this);
        }
    }
}
