using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of TerminateLookupTable service
    /// </summary>
    public class TerminateLookupTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the LookupTable containing the terminated data
        /// </summary>
        public LookupTable LookupTable { get; set; }
    }
}
