using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetNameGeneratorById
    /// </summary>
    public class GetNameGeneratorByIdOutput: BaseOutput
    {
        /// <summary>
        /// The NameGenerator object instance to be retrieved.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
    }
}
