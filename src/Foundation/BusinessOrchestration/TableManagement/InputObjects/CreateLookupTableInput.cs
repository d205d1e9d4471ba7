using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for Create LookupTable.
    /// </summary>
    public class CreateLookupTableInput: BaseInput
    {
        /// <summary>
        /// Gets or sets LookupTable to be created.
        /// </summary>
        public LookupTable LookupTable { get; set; }

        /// <summary>
        /// It calls a method to create lookup Table in the database using sync service call
        /// </summary>
        /// <returns>OutputObject of CreateLookupTable in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.CreateLookupTableOutput CreateLookupTableSync()
        {
            // A new client is built for each call, and the LookupTable to be created is the whole
            // request.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the created LookupTable, or holds the errors.
            return client.CreateLookupTable(this);
        }
    }
}
