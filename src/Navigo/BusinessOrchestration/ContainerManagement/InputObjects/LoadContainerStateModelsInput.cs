/*
 * Wraps a Container, forwards it to ContainerManagementClient.LoadContainerStateModels and returns
 * the LoadContainerStateModelsOutput.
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
    /// LoadContainerStateModels input object
    /// </summary>
    public class LoadContainerStateModelsInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// LoadContainerStateModels
        /// </summary>
        public LoadContainerStateModelsOutput LoadContainerStateModelsSync()
        {
            // Each call constructs a new client rather than reusing a shared one.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Container is the only request property declared here, and an unset Container reaches
            // the client as null. Any exception thrown by the client is not caught.
            return containerManagementClient.LoadContainerStateModels(this);
        }

    }
}
