using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Output for Outtrack Materials component
    /// </summary>
    public class TrackOutMaterialsOutput : BaseOutput
    {
        /// <summary>
        /// Materials that were outtracked.
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// The future actions that were performed.
        /// </summary>
        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
