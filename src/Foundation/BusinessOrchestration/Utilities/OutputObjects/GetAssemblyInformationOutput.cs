using System.Collections.Generic;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetAssemblyInformation operation.
    /// </summary>
    public class GetAssemblyInformationOutput : BaseOutput
    {
        /// <summary>
        /// Gets assembly information - AssemblyObjectInformation.
        /// </summary>
        public Dictionary<string, AssemblyInformationType> AssemblyObjectInformation { get; set; }
    }
}
