/*
 * Carries a ContainerCollection to ContainerManagementClient.RetrieveContainers and returns its
 * output. RetrieveContainerInput is the single-container form.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Proxy.LightweightBusinessObjects;
    /// <summary>
    /// RetrieveContainers input object
    /// </summary>
    public class RetrieveContainersInput : BaseInput
    {
        /// <summary>
        /// Containers
        /// </summary>
        public ContainerCollection Containers { get; set; }

        /// <summary>
        /// RetrieveContainers
        /// </summary>
        public RetrieveContainersOutput RetrieveContainersSync()
        {
            // Creates a client per call rather than sharing one across inputs.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // An empty or null Containers collection is not screened here, so it reaches the
            // client exactly as assigned.
            return containerManagementClient.RetrieveContainers(this);
        }
    }
}
