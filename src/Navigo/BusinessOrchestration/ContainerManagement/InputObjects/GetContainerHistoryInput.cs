namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: GetContainerHistory.
    /// </summary>    
    public class GetContainerHistoryInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
    }
}
