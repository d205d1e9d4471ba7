using Torvonix.Foundation.BusinessObjects.SmartTables;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects
{
    /// <summary>
    /// BaseInput class with all the input parameters for InsertOrUpdatePrecedenceKeys
    /// </summary>
    public class InsertOrUpdatePrecedenceKeysInput : BaseInput
    {
        /// <summary>
        /// Gets or sets SmartTable to add/update precedence keys.
        /// </summary>
        public SmartTable SmartTable { get; set; }

        /// <summary>
        /// Gets or sets PrecedenceKeys to add/update to the SmartTable.
        /// </summary>
        public PrecedenceKeysCollection PrecedenceKeys { get; set; }

        /// <summary>
        /// It calls a method to insert or update SmartTable's precedence keys in the database
        /// using sync service call
        /// </summary>
        /// <returns>OutputObject of InsertOrUpdatePrecedenceKeys in case of success call.        
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public OutputObjects.InsertOrUpdatePrecedenceKeysOutput InsertOrUpdatePrecedenceKeysSync()
        {
            // A new client is built per call. SmartTable and PrecedenceKeys are sent together as
            // one request.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The service decides whether each key is inserted or updated. The output returns the
            // SmartTable with those changes applied.
            return client.InsertOrUpdatePrecedenceKeys(this);
        }
    }
}
