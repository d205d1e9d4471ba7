using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// BaseInput class with all the Input parameters for GetLookupTablesByFilter
    /// </summary>
    public class GetLookupTablesByFilterInput : BaseInput
    {     
        /// <summary>
        /// Gets or sets Filter to be used to filter the information on the lookup tables.
        /// </summary>
        public FilterCollection Filter { get; set; }

        /// <summary>
        /// It calls a method to get lookup table by filter and serialize using Sync Service Call
        /// </summary>
        /// <returns>OutputObject of GetLookupTablesByFilter in case of success call
        /// OutputObject contains the exceptions in case of errors.</returns> 
        public GetLookupTablesByFilterOutput GetLookupTablesByFilterSync()
        {
            // This input sits in the OutputObjects namespace, like the other filter inputs. Filter
            // is sent exactly as set.
            Proxy.LightweightBusinessObjects.TableManagementClient client = new Proxy.LightweightBusinessObjects.TableManagementClient();
            // The call blocks. The matches come back in the LookupTableCollection property of the
            // output.
            return client.GetLookupTablesByFilter(this);
        }
    }
}
