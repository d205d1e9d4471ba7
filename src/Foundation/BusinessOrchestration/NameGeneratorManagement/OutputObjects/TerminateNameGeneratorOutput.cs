using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for TerminateNameGenerator
    /// </summary>
    public class TerminateNameGeneratorOutput: BaseOutput
    {
        /// <summary>
        /// The NameGenerator instance that was terminated.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
    }
}
