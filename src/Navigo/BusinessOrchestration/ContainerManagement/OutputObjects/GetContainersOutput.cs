namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// GetContainers output object
    /// </summary>
    public class GetContainersOutput : BaseOutput
    {
    }
}
