using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for GetAllLookupTables
    /// </summary>
    public class GetAllLookupTablesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets flag to indicate if the data on the lookup tables should be loaded.
        /// </summary>
        public bool? LoadData { get; set; }

        /// <summary>
        /// It calls a method to Get all Lookup Tables using sync service call.
        /// </summary>
        /// <returns>OutputObject of GetAllLookupTables in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns>
        public OutputObjects.GetAllLookupTablesOutput GetAllLookupTablesSync()
        {
            // LoadData is a nullable bool, so three states are sent: true, false, or null when it
            // is left unset.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output carries every lookup table in one LookupTableCollection.
            return client.GetAllLookupTables(this);
        }
    }
}
