/*
 * Carries one Container to ContainerManagementClient.RetrieveContainer and returns the
 * RetrieveContainerOutput. RetrieveContainersInput is the collection form of this request.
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
    /// RetrieveContainer input object
    /// </summary>
    public class RetrieveContainerInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// RetrieveContainer
        /// </summary>
        public RetrieveContainerOutput RetrieveContainerSync()
        {
            // A new client is made for each call.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Container is sent as set, and any exception from the client is left to the caller.
            return containerManagementClient.RetrieveContainer(this);
        }

    }
}
