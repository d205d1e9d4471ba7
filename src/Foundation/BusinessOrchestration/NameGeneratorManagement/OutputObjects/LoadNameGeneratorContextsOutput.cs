using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for LoadNameGeneratorContexts
    /// </summary>
    public class LoadNameGeneratorContextsOutput: BaseOutput
    {
        /// <summary>
        /// The NameGenerator with the provided contexts loaded.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
    }
}
