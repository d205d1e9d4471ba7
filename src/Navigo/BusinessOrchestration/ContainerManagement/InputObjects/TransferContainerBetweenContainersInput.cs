/*
 * Pairs a Container with a SubContainerCollection and forwards them to
 * ContainerManagementClient.TransferContainerBetweenContainers. Its properties match
 * AddContainersToContainerInput and RemoveContainersFromContainerInput; only the client method
 * differs.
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
    /// TransferContainerBetweenContainers input object
    /// </summary>
    public class TransferContainerBetweenContainersInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// SubContainers
        /// </summary>
        public SubContainerCollection SubContainers { get; set; }

        /// <summary>
        /// TransferContainerBetweenContainers
        /// </summary>
        public TransferContainerBetweenContainersOutput TransferContainerBetweenContainersSync()
        {
            // A client is created fresh each time this method runs.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Sends the whole object and returns the TransferContainerBetweenContainersOutput
            // directly, with no check on the sub-container entries.
            return containerManagementClient.TransferContainerBetweenContainers(this);
        }

    }
}
