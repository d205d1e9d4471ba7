using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.TableManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of AddLookupTableValues service
    /// </summary>
    public class AddLookupTableValuesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Lookup containing the added values data.
        /// </summary>
        public LookupTable LookupTable { get; set; }
    }
}
