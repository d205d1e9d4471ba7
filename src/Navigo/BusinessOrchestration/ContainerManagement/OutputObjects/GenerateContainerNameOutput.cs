namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// GenerateContainerName output object
    /// </summary>
    public class GenerateContainerNameOutput : BaseOutput
    {
        /// <summary>
        /// Container Name
        /// </summary>
        public string Name { get; set; }
    }
}
