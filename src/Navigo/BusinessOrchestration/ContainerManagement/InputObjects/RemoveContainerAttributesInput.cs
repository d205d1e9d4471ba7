/*
 * Pairs a Container with a Collection<string> of attribute names and submits them to
 * ContainerManagementClient.RemoveContainerAttributes. Here attributes are named by string, while
 * UpdateContainerAttributesInput carries full attributes in an AttributeCollection.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using System.Collections.ObjectModel;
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
    /// RemoveContainerAttributes input object
    /// </summary>
    public class RemoveContainerAttributesInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// AttributeNames
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// RemoveContainerAttributes
        /// </summary>
        public RemoveContainerAttributesOutput RemoveContainerAttributesSync()
        {
            // A client is made for this request and is not reused.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Names are sent exactly as listed, with no duplicate removal or existence check in
            // this class. The output is returned directly.
            return containerManagementClient.RemoveContainerAttributes(this);
        }

    }
}
