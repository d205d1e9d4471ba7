/*
 * Wraps a single Container, sends it to ContainerManagementClient.EmptyContainer and returns the
 * EmptyContainerOutput it produces.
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
    /// EmptyContainer input object
    /// </summary>
    public class EmptyContainerInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// EmptyContainer
        /// </summary>
        public EmptyContainerOutput EmptyContainerSync()
        {
            // The client is created fresh on each call rather than shared.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Container is the only property declared here. It goes to the client as set, or as
            // null if never assigned.
            return containerManagementClient.EmptyContainer(this);
        }

    }
}
