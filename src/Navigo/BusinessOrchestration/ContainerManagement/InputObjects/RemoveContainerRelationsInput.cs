/*
 * Holds a Container and an EntityRelationCollection and forwards them to
 * ContainerManagementClient.RemoveContainerRelations. It has the same shape as
 * AddContainerRelationsInput, so one relation collection type serves both adding and removing.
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
    /// RemoveContainerRelations input object
    /// </summary>
    public class RemoveContainerRelationsInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// RelationCollection
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }

        /// <summary>
        /// RemoveContainerRelations
        /// </summary>
        public RemoveContainerRelationsOutput RemoveContainerRelationsSync()
        {
            // Constructs a new client on every call.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The input object itself is the argument, with RelationCollection as the caller left
            // it. The RemoveContainerRelationsOutput goes back unchanged.
            return containerManagementClient.RemoveContainerRelations(this);
        }

    }
}
