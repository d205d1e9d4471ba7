/*
 * Pairs a Container with a single CurrentEntityState, held in the property named StateModel, and
 * forwards them to ContainerManagementClient.SetContainerMainStateModel. Despite the property's
 * name, its type is CurrentEntityState, not the Foundation StateModel type that
 * AdjustContainerStateInput uses.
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
    /// SetContainerMainStateModel input object
    /// </summary>
    public class SetContainerMainStateModelInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// StateModel
        /// </summary>
        public CurrentEntityState StateModel { get; set; }

        /// <summary>
        /// SetContainerMainStateModel
        /// </summary>
        public SetContainerMainStateModelOutput SetContainerMainStateModelSync()
        {
            // The client is freshly created for this call.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Returns whatever SetContainerMainStateModelOutput the client yields, without checks.
            return containerManagementClient.SetContainerMainStateModel(this);
        }

    }
}
