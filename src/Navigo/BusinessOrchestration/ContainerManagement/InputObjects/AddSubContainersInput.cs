/*
 * Holds a Container and a ContainerCollection of sub-containers and forwards them to
 * ContainerManagementClient.AddSubContainers. It differs from AddContainersToContainerInput only
 * in that its SubContainers property is a ContainerCollection rather than a
 * SubContainerCollection.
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
    /// AddSubContainers input object
    /// </summary>
    public class AddSubContainersInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// SubContainers
        /// </summary>
        public ContainerCollection SubContainers { get; set; }

        /// <summary>
        /// AddSubContainers
        /// </summary>
        public AddSubContainersOutput AddSubContainersSync()
        {
            // A client is created per call, so calling the method twice builds two separate
            // clients.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Sends the whole input, Container and SubContainers together, and hands back whatever
            // output the client returns.
            return containerManagementClient.AddSubContainers(this);
        }

    }
}
