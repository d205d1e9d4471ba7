using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of CreateLookupTable service
    /// </summary>
    public class CreateLookupTableOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the LookupTable containing the created data
        /// </summary>
        public LookupTable LookupTable { get; set; }
    }
}
