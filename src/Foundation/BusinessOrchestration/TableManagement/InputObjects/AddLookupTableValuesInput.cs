using Torvonix.Foundation.BusinessObjects;
using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for AddLookupTableValues
    /// </summary>
    public class AddLookupTableValuesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets LookupTable to add values to.
        /// </summary>
        public LookupTable LookupTable { get; set; }

        /// <summary>
        /// Gets or sets Values of the Lookup Table.
        /// </summary>
        public LookupTableValueCollection LookupTableValues { get; set; }

        /// <summary>
        /// It calls a method to Add lookup Table values using sync service call
        /// </summary>
        /// <returns>OutputObject of AddLookupTableValues in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns>
        public OutputObjects.AddLookupTableValuesOutput AddLookupTableValuesSync()
        {
            // LookupTableValues is sent together with the LookupTable the values are added to.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the LookupTable with the values added.
            return client.AddLookupTableValues(this);
        }
    }
}
