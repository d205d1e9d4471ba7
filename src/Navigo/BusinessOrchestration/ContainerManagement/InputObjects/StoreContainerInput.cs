/*
 * Names a Container, a Resource and a position, then forwards them to
 * ContainerManagementClient.StoreContainer. The position is given as a nullable int Position and a
 * PositionName string. Because Position is int?, leaving it unset sends null rather than 0. The
 * class does not reconcile Position with PositionName when both are set.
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
    /// StoreContainer input object
    /// </summary>
    public class StoreContainerInput : BaseInput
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
        /// Position
        /// </summary>
        public int? Position { get; set; }

        /// <summary>
        /// PositionName
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// StoreContainer
        /// </summary>
        public StoreContainerOutput StoreContainerSync()
        {
            // A new client is built per call.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // This object goes to the client with all four properties as assigned, and the
            // StoreContainerOutput is returned unchanged.
            return containerManagementClient.StoreContainer(this);
        }

    }
}
