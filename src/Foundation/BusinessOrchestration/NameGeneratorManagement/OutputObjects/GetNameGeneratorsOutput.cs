using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetNameGenerators
    /// </summary>
    public class GetNameGeneratorsOutput: BaseOutput
    {
        /// <summary>
        /// Collection of the NameGenerators that match the input filters.
        /// </summary>
        public NameGeneratorCollection NameGenerators { get; set; }
    }
}
