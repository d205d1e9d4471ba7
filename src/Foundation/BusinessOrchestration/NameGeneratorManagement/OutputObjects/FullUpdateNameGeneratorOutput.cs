using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for FullUpdateNameGenerator
    /// </summary>
    public class FullUpdateNameGeneratorOutput: BaseOutput
    {
        /// <summary>
        /// The NameGenerator instance updated.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
    }
}
