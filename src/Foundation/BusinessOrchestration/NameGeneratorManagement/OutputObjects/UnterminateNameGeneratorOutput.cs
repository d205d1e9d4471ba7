using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for UnterminateNameGenerator
    /// </summary>
    public class UnterminateNameGeneratorOutput: BaseOutput
    {
        /// <summary>
        /// The NameGenerator instance that was unterminated.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
    }
}
