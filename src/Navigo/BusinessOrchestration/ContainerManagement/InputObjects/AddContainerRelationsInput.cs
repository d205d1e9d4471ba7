/*
 * Carries a Container and an EntityRelationCollection as one request. Through
 * AddContainerRelationsSync it hands the whole object to
 * ContainerManagementClient.AddContainerRelations and returns that call's output. Beyond that
 * single call the class has no logic, and both properties start as null and are sent as they
 * stand.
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
    /// AddContainerRelations input object
    /// </summary>
    public class AddContainerRelationsInput : BaseInput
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
        /// AddContainerRelations
        /// </summary>
        public AddContainerRelationsOutput AddContainerRelationsSync()
        {
            // A fresh client is built on every call and is kept in no field, so calls share no
            // client state.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Passes this instance itself. Nothing here catches exceptions, so any exception from
            // the client reaches the caller.
            return containerManagementClient.AddContainerRelations(this);
        }

    }
}
