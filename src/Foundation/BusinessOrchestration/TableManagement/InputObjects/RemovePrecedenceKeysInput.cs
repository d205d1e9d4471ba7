using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for RemovePrecedenceKeys
    /// </summary>
    public class RemovePrecedenceKeysInput : BaseInput
    {
        /// <summary>
        /// Gets or sets SmartTable to remove precedence keys.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Gets or sets PrecedenceKeys to remove from the SmartTable.
        /// </summary>
        public PrecedenceKeysCollection Keys { get; set; }

        /// <summary>
        /// It calls a method to remove SmartTable's precedence keys from the database
        /// using sync service call
        /// </summary>
        /// <returns>OutputObject of RemovePrecedenceKeys in case of success call.        
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.RemovePrecedenceKeysOutput RemovePrecedenceKeysSync()
        {
            // The collection is named Keys here but PrecedenceKeys on the insert-or-update input.
            // Code that fills both must use the right name for each.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The output returns the SmartTable with its modified precedence
            // keys.
            return client.RemovePrecedenceKeys(this);
        }
    }
}
