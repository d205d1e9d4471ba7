using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for CreateNameGenerator
    /// </summary>
    public class CreateNameGeneratorOutput: BaseOutput
    {
        /// <summary>
        /// The instance of the created Name Generator.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
    }
}
