/*
 * Gathers a Container, a Resource, a state model and transition for each of the two, and a reason
 * string, then forwards them through ContainerManagementClient.DockContainer. The container and
 * the resource each get their own StateModel and StateModelTransition pair, so the two sides are
 * set independently. UndockContainerInput has the same fields except Resource.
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
    /// DockContainer input object
    /// </summary>
    public class DockContainerInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// Resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// ContainerStateModel
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.StateModel ContainerStateModel { get; set; }

        /// <summary>
        /// ContainerStateModelTransition
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.StateModelTransition ContainerStateModelTransition { get; set; }

        /// <summary>
        /// ResourceStateModel
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.StateModel ResourceStateModel { get; set; }

        /// <summary>
        /// ResourceStateModelTransition
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.StateModelTransition ResourceStateModelTransition { get; set; }

        /// <summary>
        /// Reason
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// DockContainer
        /// </summary>
        public DockContainerOutput DockContainerSync()
        {
            // A new client is made per call. No field on this class keeps a client, so the same
            // input can be used for another call without shared client state.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // All seven properties travel together in this one object, and any left unset arrive
            // at the client as null. The returned DockContainerOutput is passed straight back.
            return containerManagementClient.DockContainer(this);
        }

    }
}
