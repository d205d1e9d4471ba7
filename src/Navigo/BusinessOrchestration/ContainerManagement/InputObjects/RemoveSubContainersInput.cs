/*
 * Holds a Container and a ContainerCollection of sub-containers and sends them to
 * ContainerManagementClient.RemoveSubContainers. It matches AddSubContainersInput in shape.
 * AddContainersToContainerInput and RemoveContainersFromContainerInput form the matching pair that
 * uses SubContainerCollection.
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
    /// RemoveSubContainers input object
    /// </summary>
    public class RemoveSubContainersInput : BaseInput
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
        /// RemoveSubContainers
        /// </summary>
        public RemoveSubContainersOutput RemoveSubContainersSync()
        {
            // Each call makes a new ContainerManagementClient.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The collection travels unchanged in this object, or as null if never set. The output
            // is returned straight to the caller.
            return containerManagementClient.RemoveSubContainers(this);
        }

    }
}
