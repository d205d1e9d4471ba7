using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of FullUpdateLookupTable service
    /// </summary>
    public class FullUpdateLookupTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the LookupTable containing the updated data
        /// </summary>
        public LookupTable LookupTable { get; set; }
    }
}
