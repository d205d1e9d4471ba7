namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// A flow step to be updated or added by the UpdateFlowSteps call
    /// (<see cref="UpdateFlowStepsInput.FlowSteps"/>).
    /// </summary>
    public class FlowStepInfo
    {
    }
}
