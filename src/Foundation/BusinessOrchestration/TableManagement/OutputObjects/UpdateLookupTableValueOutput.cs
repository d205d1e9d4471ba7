using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of UpdateLookupTableValue service
    /// </summary>
    public class UpdateLookupTableValueOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Value containing the updated data
        /// </summary>
        public LookupTableValue LookupTableValue { get; set; }
    }
}
