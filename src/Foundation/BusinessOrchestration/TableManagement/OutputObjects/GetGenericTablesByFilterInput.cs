using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// BaseInput class with all the Input parameters for GetGenericTablesByFilter
    /// </summary>
    public class GetGenericTablesByFilterInput : BaseInput
    {     
        /// <summary>
        /// Gets or sets Filter to be used to filter the information on the generic table.
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// It calls a method to get generic table by filter and serialize using Sync Service Call
        /// </summary>
        /// <returns>OutputObject of GetGenericTablesByFilter in case of success call
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public GetGenericTablesByFilterOutput GetGenericTablesByFilterSync()
        {
            // This input sits in the OutputObjects namespace, so callers reach it through that
            // namespace. Filter is sent exactly as set.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The matches come back in the GenericTableCollection property of the
            // output.
            return client.GetGenericTablesByFilter(this);
        }
    }
}
