/*
 * Sends a single Container to ContainerManagementClient.UnterminateContainer and returns the
 * UnterminateContainerOutput. It mirrors TerminateContainerInput and differs only in the client
 * method called.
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
    /// UnterminateContainer input object
    /// </summary>
    public class UnterminateContainerInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// UnterminateContainer
        /// </summary>
        public UnterminateContainerOutput UnterminateContainerSync()
        {
            // Each call constructs its own client.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Container is passed as assigned. Nothing here catches exceptions, so any exception
            // from the client propagates to the caller.
            return containerManagementClient.UnterminateContainer(this);
        }

    }
}
