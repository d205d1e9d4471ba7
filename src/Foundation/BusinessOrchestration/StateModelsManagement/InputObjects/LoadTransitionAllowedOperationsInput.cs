using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for LoadTransitionAllowedOperations
    /// </summary>
    public class LoadTransitionAllowedOperationsInput : BaseInput
    {
        /// <summary>
        /// StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }
    }
}
