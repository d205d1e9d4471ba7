/*
 * Names a Container, a StateModel and a state name string, and forwards all three through
 * ContainerManagementClient.AdjustContainerState. StateModel is written with its full namespace,
 * Torvonix.Foundation.BusinessObjects.StateModel. That fixes the property's type to that namespace
 * regardless of the using directives above.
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
    /// AdjustContainerState input object
    /// </summary>
    public class AdjustContainerStateInput : BaseInput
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
        /// StateModelStateName
        /// </summary>
        public string StateModelStateName { get; set; }

        /// <summary>
        /// AdjustContainerState
        /// </summary>
        public AdjustContainerStateOutput AdjustContainerStateSync()
        {
            // No client is kept between calls; this line builds one just for this request.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // StateModelStateName is passed as a plain string and is not checked against
            // StateModel here. An empty or null name goes to the client unchanged.
            return containerManagementClient.AdjustContainerState(this);
        }

    }
}
