/*
 * Bundles a Container with a CurrentEntityStateCollection named StateModels and forwards the
 * bundle to ContainerManagementClient.AddContainerStateModels. It returns the
 * AddContainerStateModelsOutput that comes back. Nothing here checks the properties, so an unset
 * collection reaches the client as null.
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
    /// AddContainerStateModels input object
    /// </summary>
    public class AddContainerStateModelsInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// StateModels
        /// </summary>
        public CurrentEntityStateCollection StateModels { get; set; }

        /// <summary>
        /// AddContainerStateModels
        /// </summary>
        public AddContainerStateModelsOutput AddContainerStateModelsSync()
        {
            // Each call constructs its own client rather than reusing one, so repeated calls do
            // not share a client.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The client receives this same object, so the property values held at the moment of
            // the call are the ones sent. The output is returned without inspection.
            return containerManagementClient.AddContainerStateModels(this);
        }

    }
}
