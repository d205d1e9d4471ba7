/*
 * Names a Container together with a StateModel and a StateModelTransition, both written with the
 * full Torvonix.Foundation.BusinessObjects name, and forwards them to
 * ContainerManagementClient.LogContainerEvent. Unlike DockContainerInput, it carries a single
 * model and transition and no Reason.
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
    /// LogContainerEvent input object
    /// </summary>
    public class LogContainerEventInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// StateModel
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.StateModel StateModel { get; set; }

        /// <summary>
        /// StateModelTransition
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// LogContainerEvent
        /// </summary>
        public LogContainerEventOutput LogContainerEventSync()
        {
            // Builds one client for this call only.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The model and transition are sent as given, with no check here that they belong
            // together. The output is returned directly.
            return containerManagementClient.LogContainerEvent(this);
        }

    }
}
