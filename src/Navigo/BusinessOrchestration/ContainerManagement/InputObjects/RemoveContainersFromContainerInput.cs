/*
 * Pairs a Container with a SubContainerCollection and forwards them to
 * ContainerManagementClient.RemoveContainersFromContainer. It mirrors
 * AddContainersToContainerInput. RemoveSubContainersInput has the same two-property shape but uses
 * a ContainerCollection.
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
    /// RemoveContainersFromContainer input object
    /// </summary>
    public class RemoveContainersFromContainerInput : BaseInput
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
        /// RemoveContainersFromContainer
        /// </summary>
        public RemoveContainersFromContainerOutput RemoveContainersFromContainerSync()
        {
            // A client is built per call and kept in no field.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Sends this object as it is and hands back the RemoveContainersFromContainerOutput.
            // Nothing here checks that the listed sub-containers belong to the container.
            return containerManagementClient.RemoveContainersFromContainer(this);
        }

    }
}
