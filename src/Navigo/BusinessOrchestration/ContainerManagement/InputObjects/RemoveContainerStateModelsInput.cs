/*
 * Carries a Container and a StateModelCollection and passes them to
 * ContainerManagementClient.RemoveContainerStateModels. The state models to remove are a
 * StateModelCollection, while AddContainerStateModelsInput uses a CurrentEntityStateCollection.
 * FullUpdateContainerInput splits its add and remove sets the same way.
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
    /// RemoveContainerStateModels input object
    /// </summary>
    public class RemoveContainerStateModelsInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// StateModels
        /// </summary>
        public StateModelCollection StateModels { get; set; }

        /// <summary>
        /// RemoveContainerStateModels
        /// </summary>
        public RemoveContainerStateModelsOutput RemoveContainerStateModelsSync()
        {
            // A new client is made for each call.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Returns the client's result directly, with the StateModels collection sent as
            // assigned and no exception handling in between.
            return containerManagementClient.RemoveContainerStateModels(this);
        }

    }
}
