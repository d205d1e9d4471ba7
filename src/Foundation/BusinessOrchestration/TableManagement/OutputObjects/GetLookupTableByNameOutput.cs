using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetLookupTableByName service
    /// </summary>
    public class GetLookupTableByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the LookupTable containing the data loaded by name
        /// </summary>
        public LookupTable LookupTable { get; set; }
    }
}
