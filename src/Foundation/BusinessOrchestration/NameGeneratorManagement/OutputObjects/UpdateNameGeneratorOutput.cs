using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for UpdateNameGenerator
    /// </summary>
    public class UpdateNameGeneratorOutput: BaseOutput
    {
        /// <summary>
        /// The instance of the updated Name Generator.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
    }
}
