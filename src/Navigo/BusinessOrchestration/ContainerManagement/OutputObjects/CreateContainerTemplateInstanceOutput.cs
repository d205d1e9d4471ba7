namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// CreateContainerTemplateInstance output object
    /// </summary>
    public class CreateContainerTemplateInstanceOutput : BaseOutput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }
    }
}
