/*
 * Sends a single Container to ContainerManagementClient.MakeContainerUnavailable and returns its
 * output. It mirrors MakeContainerAvailableInput and differs only in the client method called.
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
    /// MakeContainerUnavailable input object
    /// </summary>
    public class MakeContainerUnavailableInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// MakeContainerUnavailable
        /// </summary>
        public MakeContainerUnavailableOutput MakeContainerUnavailableSync()
        {
            // No client is held across calls; a new one is made here each time.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Container goes to the client as assigned, or as null if never set. Any exception
            // from the client passes through to the caller.
            return containerManagementClient.MakeContainerUnavailable(this);
        }

    }
}
