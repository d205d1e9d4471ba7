using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for UpdateGeneratorContexts
    /// </summary>
    public class UpdateGeneratorContextsOutput: BaseOutput
    {
        /// <summary>
        /// The GeneratorContext objects that were updated.
        /// </summary>
        public GeneratorContextCollection GeneratorContexts { get; set; }
    }
}
