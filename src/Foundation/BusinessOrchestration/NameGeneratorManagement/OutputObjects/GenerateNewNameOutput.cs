using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for GenerateNewName
    /// </summary>
    public class GenerateNewNameOutput: BaseOutput
    {
        /// <summary>
        /// The new generated name
        /// </summary>
        public string NewName { get; set; }
    }
}
