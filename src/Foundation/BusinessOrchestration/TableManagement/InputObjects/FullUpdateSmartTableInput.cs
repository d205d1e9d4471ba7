using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for FullUpdateSmartTable
    /// </summary>
    public class FullUpdateSmartTableInput : BaseInput
    {
        /// <summary>
        /// Gets or sets SmartTable to be updated.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Gets or sets properties to remove from the SmartTable.
        /// </summary>
        public SmartTablePropertiesCollection PropertiesToRemove { get; set; }

        /// <summary>
        /// Gets or sets properties to add or update to the SmartTable.
        /// </summary>
        public SmartTablePropertiesCollection PropertiesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets precedence keys to remove from the SmartTable.
        /// </summary>
        public PrecedenceKeysCollection PrecedenceKeysToRemove { get; set; }

        /// <summary>
        /// Gets or sets precedence keys to add or update to the SmartTable.
        /// </summary>
        public PrecedenceKeysCollection PrecedenceKeysToAddOrUpdate { get; set; }

        /// <summary>
        /// It calls a method to full update SmartTable's properties and precedence keys in the database
        /// using sync service call
        /// </summary>
        /// <returns>OutputObject of FullUpdateSmartTable in case of success call.        
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.FullUpdateSmartTableOutput FullUpdateSmartTableSync()
        {
            // All four change collections travel in a single request. Any of them may be left null
            // when that kind of change is not wanted.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the SmartTable after the service has applied the
            // removals and the additions or updates.
            return client.FullUpdateSmartTable(this);
        }
    }
}
