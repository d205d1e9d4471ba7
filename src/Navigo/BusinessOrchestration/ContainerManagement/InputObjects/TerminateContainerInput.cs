/*
 * Sends one Container to ContainerManagementClient.TerminateContainer and returns the
 * TerminateContainerOutput. UnterminateContainerInput has the same shape and calls
 * UnterminateContainer instead.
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
    /// TerminateContainer input object
    /// </summary>
    public class TerminateContainerInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// TerminateContainer
        /// </summary>
        public TerminateContainerOutput TerminateContainerSync()
        {
            // A new client is made per call, and none is cached.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Container is passed as set. The client's result or exception reaches the caller with
            // no handling here.
            return containerManagementClient.TerminateContainer(this);
        }

    }
}
