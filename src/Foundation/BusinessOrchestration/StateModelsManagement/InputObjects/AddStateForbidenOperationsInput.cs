using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for AddStateForbidenOperations
    /// </summary>
    public class AddStateForbidenOperationsInput : BaseInput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }

        /// <summary>
        /// Operations
        /// </summary>
        public OperationCollection Operations { get; set; }
    }
}
