/*
 * Carries one Container to ContainerManagementClient.MakeContainerAvailable and returns the
 * MakeContainerAvailableOutput. It has the same shape as MakeContainerUnavailableInput; only the
 * client method differs.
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
    /// MakeContainerAvailable input object
    /// </summary>
    public class MakeContainerAvailableInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// MakeContainerAvailable
        /// </summary>
        public MakeContainerAvailableOutput MakeContainerAvailableSync()
        {
            // The client is freshly built on each call.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Passes this object with its Container as set, and the client's output comes back
            // unchanged.
            return containerManagementClient.MakeContainerAvailable(this);
        }

    }
}
