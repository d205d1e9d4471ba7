using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetLookupTableById service
    /// </summary>
    public class GetLookupTableByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the LookupTable containing the data loaded by Id
        /// </summary>
        public LookupTable LookupTable { get; set; }
    }
}
