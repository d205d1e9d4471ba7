using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for GetLookupTableById
    /// </summary>
    public class GetLookupTableByIdInput : BaseInput
    {
        /// <summary>
        /// Gets or sets Id of the Lookup Table.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// It calls a method to Get lookup Table by Id using sync service call
        /// </summary>
        /// <returns>OutputObject of GetLookupTableById in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns>
        public OutputObjects.GetLookupTableByIdOutput GetLookupTableByIdSync()
        {
            // Id is a long, so when it is left unset it is sent as 0.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output carries the LookupTable loaded by that Id.
            return client.GetLookupTableById(this);
        }
    }
}
