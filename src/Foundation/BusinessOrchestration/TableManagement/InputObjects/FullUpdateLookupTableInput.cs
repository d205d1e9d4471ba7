using Torvonix.Foundation.BusinessObjects;
using OutputObjects = Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for FullUpdateLookupTable
    /// </summary>
    public class FullUpdateLookupTableInput : BaseInput
    {
        /// <summary>
        /// Gets or sets LookupTable to update.
        /// </summary>
        public LookupTable LookupTable { get; set; }

        /// <summary>
        /// Gets or sets values to add to the LookupTable.
        /// </summary>
        public LookupTableValueCollection LookupTableValuesToAdd { get; set; }

        /// <summary>
        /// Gets or sets hierarchical tree of values to add to the LookupTable.
        /// </summary>
        public LookupTableValueTreeItemCollection LookupTableValuesToAddHierarchical { get; set; }

        /// <summary>
        /// Gets or sets values to update on the LookupTable.
        /// </summary>
        public LookupTableValueCollection LookupTableValuesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets values to be removed from the LookupTable.
        /// </summary>
        public LookupTableValueCollection LookupTableValuesToRemove { get; set; }

        /// <summary>
        /// Gets or sets flag to ignore the return error when there are references for the specific value.
        /// </summary>
        public bool ForceRemove { get; set; }

        /// <summary>
        /// It calls a method to process Full Update Lookup Table given using sync service call.
        /// </summary>
        /// <returns>OutputObject of FullUpdateLookupTable in case of success call.
        /// OutputObject contains the exceptions in case of errors.</returns>
        public OutputObjects.FullUpdateLookupTableOutput FullUpdateLookupTableSync()
        {
            // Flat and hierarchical additions, updates and removals all travel in one request.
            // ForceRemove is a bool, so when it is left unset it is sent as false.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the LookupTable after every change has been
            // applied.
            return client.FullUpdateLookupTable(this);
        }
    }
}
