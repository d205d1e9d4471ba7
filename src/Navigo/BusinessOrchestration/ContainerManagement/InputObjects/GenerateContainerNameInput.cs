namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: GenerateContainerName.
    /// </summary>    
    public class GenerateContainerNameInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
    }
}
