/*
 * Takes a Container and three MaterialContainerCollection sets, to add, to remove and to update,
 * and forwards them together to ContainerManagementClient.UpdateContainerMaterialPositions. The
 * three sets share one type, so the same material relation can be placed in more than one of them.
 * This class does not detect that or decide an order. Any set not assigned is null.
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
    /// UpdateContainerMaterialPositions input object
    /// </summary>
    public class UpdateContainerMaterialPositionsInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// MaterialContainerRelationsToAdd
        /// </summary>
        public MaterialContainerCollection MaterialContainerRelationsToAdd { get; set; }

        /// <summary>
        /// MaterialContainerRelationsToRemove
        /// </summary>
        public MaterialContainerCollection MaterialContainerRelationsToRemove { get; set; }

        /// <summary>
        /// MaterialContainerRelationsToUpdate
        /// </summary>
        public MaterialContainerCollection MaterialContainerRelationsToUpdate { get; set; }

        /// <summary>
        /// UpdateContainerMaterialPositions
        /// </summary>
        public UpdateContainerMaterialPositionsOutput UpdateContainerMaterialPositionsSync()
        {
            // Builds a client for this call only.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // All three sets travel in this one object, so the client receives them in a single
            // request. Its output is returned unchanged.
            return containerManagementClient.UpdateContainerMaterialPositions(this);
        }

    }
}
