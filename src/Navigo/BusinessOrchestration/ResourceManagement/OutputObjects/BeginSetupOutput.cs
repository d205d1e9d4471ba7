using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.BeginSetup"/> business orchestration.
    /// </summary>
    public class BeginSetupOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the resource business object
        /// </summary>
        public Resource Resource { get; set; }
    }
}
