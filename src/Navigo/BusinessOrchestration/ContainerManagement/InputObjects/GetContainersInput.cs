namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: GetContainers.
    /// </summary>    
    public class GetContainersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
    }
}
