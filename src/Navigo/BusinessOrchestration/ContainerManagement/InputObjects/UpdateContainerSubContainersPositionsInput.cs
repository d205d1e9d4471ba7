/*
 * Takes a Container and three SubContainerCollection sets, for sub-containers to add, remove and
 * update, and forwards them together to
 * ContainerManagementClient.UpdateContainerSubContainersPositions. It follows the same add, remove
 * and update layout as UpdateContainerMaterialPositionsInput, with sub-containers in place of
 * material relations. Overlap between the sets is not checked here.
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
    /// UpdateContainerSubContainersPositions input object
    /// </summary>
    public class UpdateContainerSubContainersPositionsInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// SubContainersToAdd
        /// </summary>
        public SubContainerCollection SubContainersToAdd { get; set; }

        /// <summary>
        /// SubContainersToRemove
        /// </summary>
        public SubContainerCollection SubContainersToRemove { get; set; }

        /// <summary>
        /// SubContainersToUpdate
        /// </summary>
        public SubContainerCollection SubContainersToUpdate { get; set; }

        /// <summary>
        /// UpdateContainerSubContainersPositions
        /// </summary>
        public UpdateContainerSubContainersPositionsOutput UpdateContainerSubContainersPositionsSync()
        {
            // A new client is made per call and kept in no field.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The three sets reach the client in one request, each null if never set, and the
            // output passes straight back.
            return containerManagementClient.UpdateContainerSubContainersPositions(this);
        }

    }
}
