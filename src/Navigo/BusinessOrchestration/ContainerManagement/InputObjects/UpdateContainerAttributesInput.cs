/*
 * Pairs a Container with an AttributeCollection and forwards them to
 * ContainerManagementClient.UpdateContainerAttributes. Here attributes are full objects, whereas
 * the load and remove requests name attributes by string only.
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
    /// UpdateContainerAttributes input object
    /// </summary>
    public class UpdateContainerAttributesInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// Attributes
        /// </summary>
        public AttributeCollection Attributes { get; set; }

        /// <summary>
        /// UpdateContainerAttributes
        /// </summary>
        public UpdateContainerAttributesOutput UpdateContainerAttributesSync()
        {
            // A new client is made for each call.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // The AttributeCollection is sent as the caller built it, without merging or duplicate
            // checks, and the output is returned directly.
            return containerManagementClient.UpdateContainerAttributes(this);
        }

    }
}
