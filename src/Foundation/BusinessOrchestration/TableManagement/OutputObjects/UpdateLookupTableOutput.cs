using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of UpdateLookupTable service
    /// </summary>
    public class UpdateLookupTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the LookupTable containing the updated data
        /// </summary>
        public LookupTable LookupTable { get; set; }
    }
}
