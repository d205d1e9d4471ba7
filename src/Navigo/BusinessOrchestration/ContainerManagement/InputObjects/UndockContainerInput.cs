/*
 * Gathers a Container, separate state model and transition pairs for the container and for a
 * resource, and a Reason string, then forwards them through
 * ContainerManagementClient.UndockContainer. It matches DockContainerInput field for field except
 * that it has no Resource property. The resource state model and transition are therefore supplied
 * without naming a Resource here.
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
    /// UndockContainer input object
    /// </summary>
    public class UndockContainerInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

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
        /// UndockContainer
        /// </summary>
        public UndockContainerOutput UndockContainerSync()
        {
            // A new client is constructed for each call and is not stored on the input.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The six properties travel together in this object, and unset ones arrive as null.
            // The UndockContainerOutput is handed back as it is.
            return containerManagementClient.UndockContainer(this);
        }

    }
}
