using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// BaseInput class with all the Input parameters for GetSmartTablesByFilter
    /// </summary>
    public class GetSmartTablesByFilterInput : BaseInput
    {    
        /// <summary>
        /// Gets or sets Filter to be used to filter load of the SmartTable.
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// It calls a method to get SmartTable by filter and serialize using Sync Service Call
        /// </summary>
        /// <returns>OutputObject of GetSmartTablesByFilter in case of success call
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public GetSmartTablesByFilterOutput GetSmartTablesByFilterSync()
        {
            // This input also sits in the OutputObjects namespace. Filter is sent exactly as set.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The matches come back in the SmartTableCollection property of the
            // output.
            return client.GetSmartTablesByFilter(this);
        }
    }
}
