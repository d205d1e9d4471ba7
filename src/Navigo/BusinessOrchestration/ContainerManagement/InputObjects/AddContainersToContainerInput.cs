/*
 * Pairs a Container with a SubContainerCollection and passes both, as this object, to
 * ContainerManagementClient.AddContainersToContainer. AddSubContainersInput has a SubContainers
 * property that is a plain ContainerCollection; this request instead carries
 * SubContainerCollection items.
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
    /// AddContainersToContainer input object
    /// </summary>
    public class AddContainersToContainerInput : BaseInput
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
        /// AddContainersToContainer
        /// </summary>
        public AddContainersToContainerOutput AddContainersToContainerSync()
        {
            // A new ContainerManagementClient is created for this one call and is not stored.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Returns the client's AddContainersToContainerOutput as it is. No null check or error
            // handling sits between the client and the caller.
            return containerManagementClient.AddContainersToContainer(this);
        }

    }
}
