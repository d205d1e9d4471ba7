using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetLookupTablesByFilter service
    /// </summary>
    public class GetLookupTablesByFilterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Lookup Table collection containing the data loaded with the filter
        /// </summary>
        public LookupTableCollection LookupTableCollection { get; set; }
    }
}
